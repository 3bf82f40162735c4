/*
 * Hosts a two-page tab control and gives each page its own module control, which is built only the
 * first time that page is selected. Both controls receive the form's data access object and
 * dataset, which InitData creates, so InitData must run before any page is selected. SelectPage
 * stores the active control in mc, and the form's Search and Print calls are passed on to
 * whichever control mc holds.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using RemotingUtility;

namespace P020.M085
{
    /// <summary>
    /// 存货预留查询
    /// </summary>
    public class F001 : HX.PublicModule.FormBase
    {
        #region 创建对象
        /// <summary>
        /// Control of the active page. It stays null until SelectPage runs, and Search and Print
        /// act on it.
        /// </summary>
        private HX.PublicModule.ModuleControl mc = null;
        F001C001 c1 = null;
        F001C002 c2 = null;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {
            SheetName = "20085、存货预留查询";
            this.Name = "F001";
            base.FormCheckOut = false;//设置是否质控
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();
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
            // InitializeComponent already selects this page, so the explicit SelectPage call makes
            // sure the first control is created and shown when the form loads.
            xtraTabControl.SelectedTabPage = PF001C001;
            SelectPage();
        }

        /// <summary>
        /// 选择页面
        /// </summary>
        private void SelectPage()
        {
            // Pages are matched by the Name strings set in InitializeComponent, so renaming a page
            // there breaks this lookup.
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                // Each control is built once and then reused, so its grid state survives switching
                // tabs.
                if (c1 == null)
                {
                    // Both pages are given the same da and ds instances.
                    c1 = new F001C001(this.da, this.ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c1);
                }
                mc = c1;
            }
            else if (this.xtraTabControl.SelectedTabPage.Name == "PF001C002")
            {
                if (c2 == null)
                {
                    c2 = new F001C002(this.da, this.ds);
                    this.xtraTabControl.SelectedTabPage.Controls.Add(c2);
                }
                mc = c2;
            }
            mc.ShowControl();
        }

        /// <summary>
        ///  查找
        /// </summary>
        public override void Search()
        {
            if (mc != null)
            {
                mc.Search();
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        public override void Print()
        {
            mc.Print();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PF001C001 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();

            this.PF001C002 = new DevExpress.XtraTab.XtraTabPage();


            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // PF001C001
            // 
            this.PF001C001.Name = "PF001C001";
            this.PF001C001.Size = new System.Drawing.Size(484, 395);
            this.PF001C001.Text = "选择仓库查询范围";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.PF001C001;
            this.xtraTabControl.Size = new System.Drawing.Size(488, 420);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PF001C001,this.PF001C002});
            this.xtraTabControl.Text = "仓库查询";
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(836, 577);
            this.PF001C002.Text = "存货预留查询";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(488, 420);
            this.Controls.Add(this.xtraTabControl);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
    }
}
