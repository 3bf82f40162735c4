using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;

namespace Client
{
    /// <summary>The start: signs in as the user named in the settings (no password dialog) and shows the main window.</summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (Start(ConfigurationManager.AppSettings)) Application.Run(User.ParentForm);
        }

        /// <summary>Shows errors of the UI thread (ShowError), signs in, registers the lookups and creates the main window (User.ParentForm); on failure shows the message and returns false.</summary>
        public static bool Start(NameValueCollection settings)
        {
            Application.ThreadException -= ShowError;
            Application.ThreadException += ShowError;
            try
            {
                SignIn(settings);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            RegisterModules();
            User.ParentForm = new MainForm();
            return true;
        }

        // An error in a handler is shown and the client keeps running, as a WinForms program does.
        static void ShowError(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            if (e.Exception is System.Threading.ThreadAbortException) return; // the UI thread is ended as the process unloads
            MessageBox.Show(e.Exception.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Fills ClientSys.User from the database for settings["UserCode"] at settings["LocationCode"]; throws with a clear message when either is unknown.</summary>
        public static void SignIn(NameValueCollection settings)
        {
            RemotingFactory f = User.RemotingFactory;
            f.DataServerType = settings["DataServerType"];
            f.DownLoadFileType = settings["DownLoadFileType"];
            f.ConnectionString = settings["ConnectionString"];
            f.TemplateFolder = settings["TemplateFolder"];
            IRDataAccess da = f.CreatePDataAccess();

            string userCode = settings["UserCode"], locCode = settings["LocationCode"];
            DataRow u = Find(da, "select UserID, UserCode, UserName, IsSys, LocID, StoID from FOT_User where IsDeleted = 0", "UserCode", userCode);
            if (u == null) throw new ApplicationException("用户编码 '" + userCode + "' 不存在，无法登录。");
            DataRow l = string.IsNullOrEmpty(locCode)
                ? Find(da, "select LocID, LocCode, LocName, OrgID from FOT_Location", "LocID", u["LocID"])
                : Find(da, "select LocID, LocCode, LocName, OrgID from FOT_Location", "LocCode", locCode);
            if (l == null) throw new ApplicationException("地点编码 '" + locCode + "' 不存在，无法登录。");
            string stoSql = "select StoID, StoCode, StoName, LocID from FOT_Storage where IsDeleted = 0";
            DataRow s = Find(da, stoSql, "StoID", u["StoID"]) ?? Find(da, stoSql, "LocID", l["LocID"]);

            User.UserID = u["UserID"];
            User.UserCode = u["UserCode"].ToString();
            User.UserName = u["UserName"].ToString();
            User.IsSys = u["IsSys"] is bool && (bool)u["IsSys"];
            User.LocationID = l["LocID"];
            User.LocationCode = l["LocCode"].ToString();
            User.LocationName = l["LocName"].ToString();
            User.OrganizationID = l["OrgID"];
            User.StorageID = s == null ? null : s["StoID"];
            User.StorageCode = s == null ? "" : s["StoCode"].ToString();
            User.StorageName = s == null ? "" : s["StoName"].ToString();
            User.DDate = da.GetSystemDateTime().Date;
            User.Date = User.DDate;
            User.IsSyncData = false;
            var ds = new DataSet();
            ds.Merge(da.DataSetLoad(User.HostName, "SYS_ReportTemplateMain", "select ID, Name from SYS_ReportTemplateMain"));
            ds.Merge(da.DataSetLoad(User.HostName, "SYS_ReportTemplate", "select ID, ENName, CHName, ShowOrder from SYS_ReportTemplate order by ID, ShowOrder"));
            User.DSReportTemplate = ds;
        }

        // The row whose column equals the value (compared here, so no value enters the SQL).
        static DataRow Find(IRDataAccess da, string sql, string column, object value)
        {
            foreach (DataRow r in da.DataSetLoad(User.HostName, "Table", sql).Tables[0].Rows)
                if (string.Equals(Convert.ToString(r[column]), Convert.ToString(value), StringComparison.OrdinalIgnoreCase)) return r;
            return null;
        }

        /// <summary>The lookup registries of P001 (they paste the signed-in user's ids, so they run after each sign-in).</summary>
        public static void RegisterModules()
        {
            P001.M010.ModulesRegister.Register();
            if (P001.M030.ModulesFormRegister.ModulesFormInfoList.Count == 0) P001.M030.ModulesFormRegister.Register();
        }
    }
}
