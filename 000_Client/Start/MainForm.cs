/*
 * Builds the main MDI window, titled with the signed-in user and location, and fills one menu with
 * an entry per row of the module query. Each entry opens its sheet through SheetManage with this
 * window as parent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;

namespace Client
{
    /// <summary>Main MDI window: a menu of the sheets in SYS_Module (IsMenu = 1, by ShowOrder).</summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            Text = "客户端 - " + User.UserName + " @ " + User.LocationName;
            IsMdiContainer = true;
            Size = new Size(1024, 768);
            WindowState = FormWindowState.Maximized;
            var menu = new MenuStrip();
            var sheets = new ToolStripMenuItem("单据");
            DataTable t = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "SYS_Module",
                "select ModuleCode, Caption from SYS_Module where IsMenu = 1 order by ShowOrder").Tables[0];
            foreach (DataRow r in t.Rows)
            {
                // code is declared inside the loop, so each click handler captures its own module
                // code and not the last row's.
                string code = r["ModuleCode"].ToString();
                var item = new ToolStripMenuItem(r["Caption"].ToString()) { Name = "menu" + code, Tag = code };
                item.Click += (s, e) => ClientUtility.SheetManage.Open(code, null, this);
                sheets.DropDownItems.Add(item);
            }
            menu.Items.Add(sheets);
            MainMenuStrip = menu;
            Controls.Add(menu);
        }
    }
}
