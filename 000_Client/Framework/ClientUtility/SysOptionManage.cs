using System.Collections;
using System.Data;
using ClientSys;

namespace ClientUtility
{
    /// <summary>System options (table SYS_Option), read once per session.</summary>
    public static class SysOptionManage
    {
        private static Hashtable options;

        public static string GetStringOption(string optionId)
        {
            if (options == null)
            {
                Hashtable h = new Hashtable();
                DataTable t = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "SYS_Option",
                    "select OptionID,OptionValue from SYS_Option").Tables["SYS_Option"];
                foreach (DataRow r in t.Rows) h[r["OptionID"].ToString()] = r["OptionValue"].ToString();
                options = h;
            }
            return (string)options[optionId] ?? "";
        }

        /// <summary>Number of decimals of that option, -1 when missing.</summary>
        public static int GetOption(string optionId)
        {
            int n;
            return int.TryParse(GetStringOption(optionId), out n) ? n : -1;
        }

        /// <summary>Footer format with the option's decimals (2 when missing), e.g. "{0:n2}".</summary>
        public static string GetSumFormat(string decimalType)
        {
            int n = GetOption(decimalType);
            return "{0:n" + (n < 0 ? 2 : n) + "}";
        }
    }
}
