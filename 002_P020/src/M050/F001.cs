/*
 * Hosts two tab pages in one form, each filled on demand with a query control that shares one
 * data-access object and one DSF001 dataset. The constructor builds the layout and creates that
 * data access and dataset, and LoadForm then hooks column changes on FOT_Storage and shows the
 * first page. Switching tabs goes through SelectPage, which builds a page's control once, records
 * it as the active control and calls ShowControl. Toolbar Search and Print go to whichever control
 * is active.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;
using DevReport;
using HX.PublicModule.ObjModel.Core;
using ClientSys;
using ClientSys.Utility.CommonClass;
using ClientSys.SPs;
using ClientSys.ClientEvents.SystemEvents;
using ClientSys.SystemEvents;
using ClientSys.SPs.P001;
using ClientSys.SPs.P006;
using ClientSys.SPs.P020;
using RemotingUtility.SPs.P000;
using RemotingUtility.SPs.P006;
using RemotingUtility.SPs.P020;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using HX.PublicModule;
using HX.PublicModule.UI.WcfClient;
using ClientUtility;
using ClientUtility.DBPool;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ClientSys.Utility;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid;
using DevExpress.Data;
using RemotingUtility.SPs;

namespace P020.M050
{
    /// <summary>
    /// F001 的摘要说明
    /// </summary>
    public class F001 : FormBase
    {
        private DevExpress.XtraTab.XtraTabPage PF001C001;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage PF001C002;
        private string openReportCode = "";
        private string openParam = "";
        /// <summary>
        /// Active page control that Search and Print go to; it stays null until SelectPage first
        /// runs.
        /// </summary>
        HX.PublicModule.ModuleControl mc = null;
        F001C001 c1 = null;
        P020.EVREFEN.F001C002 c2 = null;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public F001()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Runs after InitializeComponent, so da and ds exist before LoadForm uses the dataset
            // and SelectPage passes both to the page controls.
            InitData();
        }

        #endregion 构造

        #region 窗体同步创建同步对象

        /// <summary>
        ///简单的表单数据

        /// </summary>
        public override void InitData()
        {
            this.SheetName = "20050、库存数量查询";
            this.Name = "F001";

            //是否检查单据被其他人打开
            this.FormCheckOut = false; //设为True单据未保存时其他人不能打开

            //数据集赋值
            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
        }

        /// <summary>
        /// 加载窗体模型: 总的调用方法,初始化显示
        /// </summary>
        public override void LoadForm()
        {

            // Attached in LoadForm rather than the constructor, once the form is being loaded; the
            // handler is not defined in this class.
            ds.Tables["FOT_Storage"].ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.GridColumnChanged);

            xtraTabControl.SelectedTabPage = this.PF001C001;
            // Called directly so the first page's control is built and shown on load, not only
            // after a tab switch.
            SelectPage();
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            SelectPage();
        }

        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
          
        }

        private void SelectPage()
        {
            // The page named PF001C001 receives the EVREFEN F001C002 control, and PF001C002
            // receives F001C001.
            if (this.xtraTabControl.SelectedTabPage.Name == "PF001C001")
            {
                // Each control is created on its page's first selection only and then reused, so
                // its contents survive switching back and forth.
                if (c2 == null)
                {
                    c2 = new P020.EVREFEN.F001C002(da, ds);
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

        #region 工具栏与菜单

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Skips the call when no page control has been chosen yet.
            if (mc != null)
            {
                mc.Search();
            }
        }
        public override void Print()
        {
            mc.Print();
        }

        #endregion


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.PF001C001,this.PF001C002});
            this.xtraTabControl.Text = "仓库查询";
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // PF001C002
            // 
            this.PF001C002.Name = "PF001C002";
            this.PF001C002.Size = new System.Drawing.Size(522, 356);
            this.PF001C002.Text = "库存数量查询";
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

        #endregion 表单设计代码
    }

}
