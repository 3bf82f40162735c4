/*
 * Hosts a two-tab stock cost query screen. InitData creates the remote data access object and a
 * DSF001 dataset, LoadForm hooks column changes on the FOT_Storage table and shows the first tab,
 * and each tab change builds that tab's query control once and makes it the active one. Both
 * controls get the same data access object and dataset, so they work on shared data. Toolbar
 * Search and Print are forwarded to whichever control is active.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;
namespace P020.EVREFEN
{
    public class F001 : FormBase
    {
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        /// <summary>
        /// Control of the selected tab, which Search and Print delegate to; null until SelectPage
        /// first runs.
        /// </summary>
        ModuleControl mc = null;
        F001C001 c1 = null;
        F001C002 c2 = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        public F001()
        {
            InitializeComponent();
            InitData();
        }
        public override void InitData()
        {
            //菜单名
            SheetName = "20070、库存成本查询";
            Name = "F001";
            FormCheckOut = false;
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
        }


        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
        }

        public override void LoadForm()
        {
            // Subscribed here rather than in InitData, so it is attached once per form load.
            ds.Tables["FOT_Storage"].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // The designer already selects this page, so the assignment alone need not raise
            // SelectedPageChanged; SelectPage is called directly so the first tab still gets its
            // control.
            this.xtraTabControl.SelectedTabPage = PF001C001;
            SelectPage();
        }
        private void SelectPage()
        {
            // Page PF001C001 hosts an F001C002 instance and PF001C002 an F001C001 instance; each
            // is built on its first visit, added to its page and reused afterwards.
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                if (c2 == null)
                {
                    c2 = new F001C002(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                mc = c2;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                if (c1 == null)
                {
                    c1 = new F001C001(da, ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            mc.ShowControl();
        }
        /// <summary>
        /// 工具栏 查找 重载函数
        /// </summary>
        public override void Search()
        {
            // Search does nothing until a tab control exists.
            if (mc != null)
            {
                mc.Search();
            }
        }

        public override void Print()
        {
            mc.Print();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.PF001C002 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // PF001C001
            // 
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new System.Drawing.Size(522, 356);
            this.PF001C001.Text = "选择仓库查询范围";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new System.Drawing.Size(531, 388);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF001C001,
            this.PF001C002});
            this.xtraTabControl.Text = "仓库查询";
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(522, 356);
            this.PF001C002.Text = "仓库查询";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(531, 388);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
