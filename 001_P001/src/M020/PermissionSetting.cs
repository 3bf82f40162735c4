/*
 * Runs a two-pane WinForms control in which the user moves rows between a left table of available
 * items and a right table of chosen ones, then writes the choice back. On Load, InitControl builds
 * the working tables dtLeft and dtRight and both grid views from the column arrays the caller
 * supplied. SetTable then splits the rows of StartLeftTable by whether their key appears in
 * DRResult. The four arrow buttons copy the StrAddMove columns into a new row on the other side
 * and remove the source row, and the search buttons step focus through matching rows. GetTable
 * adds new right-side rows to StartRightTable, updates changed columns of matched DRResult rows
 * and deletes DRResult rows no longer on the right.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace P001.M020
{
	/// <summary>
	/// Callers must set the column, table, result-row and field-name properties before the control
	/// loads and before calling SetTable. InitControl reads the column arrays only during Load, and
	/// SetTable, GetTable and the move buttons read the rest without null checks.
	/// </summary>
	public class PermissionSetting : XtraUserControl
	{
        /// <summary>
        /// 源数据表，左边
        /// </summary>
        DataColumn[] dcLefts = null;

        /// <summary>
        /// 目标表格，右边
        /// </summary>
        DataColumn[] dcRights = null;

        /// <summary>
        /// Grid display column, left
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn[] gridLeftColumns = null;

        /// <summary>
        /// Grid columns for the right view; InitControl replaces the view's columns with these only
        /// when the array is non-empty.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn[] gridRightColumns = null;

        /// <summary>
        /// Passed to SetGridControl during Load.
        /// </summary>
        public bool GridControlReadonly = true;

        /// <summary>
        /// 左边的源数据表
        /// </summary>
        DataTable dtStartLeft = null;

        /// <summary>
        /// 右边的源数据表
        /// </summary>
        DataTable dtStartRight = null;


        /// <summary>
        /// Column names copied when rows are moved.
        /// </summary>
        private string[] straddmove = null;

        /// <summary>
        /// Search box column name
        /// </summary>
        private string strLeftFiled = null;
        /// <summary>
        /// Search box column name
        /// </summary>
        private string strRightFiled = null;

        /// <summary>
        /// The rows of the result table that are compared directly.
        /// </summary>
        private DataRow[] drResult = null;

        /// <summary>
        /// While true, both focus-changed handlers return at once without recording the new row
        /// handle.
        /// </summary>
        private bool AutoClick = false;
        /// <summary>
        /// Last row handle focused by the user in the left view, written by
        /// gridViewLeft_FocusedRowChanged.
        /// </summary>
        private int lefti = 0;
        /// <summary>
        /// Last row handle focused by the user in the right view, written by
        /// gridViewRight_FocusedRowChanged.
        /// </summary>
        private int righti = 0;
        private DevExpress.XtraGrid.GridControl gcLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraGrid.GridControl gcRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraEditors.SimpleButton sbSingleToRight;
        private DevExpress.XtraEditors.SimpleButton sbSingleToLeft;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToRight;
        private DevExpress.XtraEditors.SimpleButton sbMultipleToLeft;
        private DevExpress.XtraEditors.PanelControl cpButtons;


		#region Form Variables and Methods

        /// <summary>
        /// Sits between dtLeft and gcLeft; the single-move button reads and removes its Current
        /// row, and the search button checks that a current row exists.
        /// </summary>
        private BindingSource bsLeft = new BindingSource();

        /// <summary>
        /// Working copy of the left side. Its columns come from TableLeftColumns, SetTable fills
        /// its rows, and the move buttons add and delete rows in it.
        /// </summary>
        private DataTable dtLeft = new DataTable();

        /// <summary>
        /// Working copy of the right side, which is the result list. GetTable compares its rows
        /// against DRResult to decide what to add, update or delete.
        /// </summary>
        private DataTable dtRight = new DataTable();

        private BindingSource bsRight = new BindingSource();

		#endregion

        /// <summary>
        /// Holds designer-created components such as imageList1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissionSetting));
            this.gcLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ceRowSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbSingleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbSingleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToRight = new DevExpress.XtraEditors.SimpleButton();
            this.sbMultipleToLeft = new DevExpress.XtraEditors.SimpleButton();
            this.cpButtons = new DevExpress.XtraEditors.PanelControl();
            this.groupControlLeft = new DevExpress.XtraEditors.GroupControl();
            this.ceLeftSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlRight = new DevExpress.XtraEditors.GroupControl();
            this.ceRightSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.pcLeftSearch = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonLeft = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLeft = new DevExpress.XtraEditors.TextEdit();
            this.panelControlRight = new DevExpress.XtraEditors.PanelControl();
            this.pcRightSearch = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRight = new DevExpress.XtraEditors.SimpleButton();
            this.textEditRight = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).BeginInit();
            this.cpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).BeginInit();
            this.groupControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).BeginInit();
            this.groupControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).BeginInit();
            this.pcLeftSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).BeginInit();
            this.panelControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).BeginInit();
            this.pcRightSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcLeft
            // 
            this.gcLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcLeft.EmbeddedNavigator
            // 
            this.gcLeft.EmbeddedNavigator.Name = "";
            this.gcLeft.Location = new System.Drawing.Point(2, 21);
            this.gcLeft.MainView = this.gridViewLeft;
            this.gcLeft.Name = "gcLeft";
            this.gcLeft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceRowSelect});
            this.gcLeft.Size = new System.Drawing.Size(346, 360);
            this.gcLeft.TabIndex = 0;
            this.gcLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLeft.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLeft.GridControl = this.gcLeft;
            this.gridViewLeft.Images = this.imageList1;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeft.OptionsFilter.AllowFilterEditor = false;
            this.gridViewLeft.OptionsView.ShowDetailButtons = false;
            this.gridViewLeft.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.OptionsView.ShowIndicator = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // ceRowSelect
            // 
            this.ceRowSelect.AutoHeight = false;
            this.ceRowSelect.Name = "ceRowSelect";
            // 
            // gcRight
            // 
            this.gcRight.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcRight.EmbeddedNavigator
            // 
            this.gcRight.EmbeddedNavigator.Name = "";
            this.gcRight.Location = new System.Drawing.Point(2, 21);
            this.gcRight.MainView = this.gridViewRight;
            this.gcRight.Name = "gcRight";
            this.gcRight.Size = new System.Drawing.Size(346, 360);
            this.gcRight.TabIndex = 1;
            this.gcRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewRight.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewRight.GridControl = this.gcRight;
            this.gridViewRight.Images = this.imageList1;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRight.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRight.OptionsView.ShowDetailButtons = false;
            this.gridViewRight.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.OptionsView.ShowIndicator = false;
            // 
            // sbSingleToRight
            // 
            this.sbSingleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToRight.Appearance.Options.UseFont = true;
            this.sbSingleToRight.Location = new System.Drawing.Point(10, 70);
            this.sbSingleToRight.Name = "sbSingleToRight";
            this.sbSingleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToRight.TabIndex = 2;
            this.sbSingleToRight.Text = ">";
            this.sbSingleToRight.Click += new System.EventHandler(this.sbSingleToRight_Click);
            // 
            // sbSingleToLeft
            // 
            this.sbSingleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbSingleToLeft.Appearance.Options.UseFont = true;
            this.sbSingleToLeft.Location = new System.Drawing.Point(10, 119);
            this.sbSingleToLeft.Name = "sbSingleToLeft";
            this.sbSingleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbSingleToLeft.TabIndex = 3;
            this.sbSingleToLeft.Text = "<";
            this.sbSingleToLeft.Click += new System.EventHandler(this.sbSingleToLeft_Click);
            // 
            // sbMultipleToRight
            // 
            this.sbMultipleToRight.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToRight.Appearance.Options.UseFont = true;
            this.sbMultipleToRight.Location = new System.Drawing.Point(10, 198);
            this.sbMultipleToRight.Name = "sbMultipleToRight";
            this.sbMultipleToRight.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToRight.TabIndex = 4;
            this.sbMultipleToRight.Text = ">>";
            this.sbMultipleToRight.Click += new System.EventHandler(this.sbMultipleToRight_Click);
            // 
            // sbMultipleToLeft
            // 
            this.sbMultipleToLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbMultipleToLeft.Appearance.Options.UseFont = true;
            this.sbMultipleToLeft.Location = new System.Drawing.Point(10, 246);
            this.sbMultipleToLeft.Name = "sbMultipleToLeft";
            this.sbMultipleToLeft.Size = new System.Drawing.Size(50, 25);
            this.sbMultipleToLeft.TabIndex = 5;
            this.sbMultipleToLeft.Text = "<<";
            this.sbMultipleToLeft.Click += new System.EventHandler(this.sbMultipleToLeft_Click);
            // 
            // cpButtons
            // 
            this.cpButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpButtons.Controls.Add(this.sbMultipleToLeft);
            this.cpButtons.Controls.Add(this.sbMultipleToRight);
            this.cpButtons.Controls.Add(this.sbSingleToLeft);
            this.cpButtons.Controls.Add(this.sbSingleToRight);
            this.cpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpButtons.Location = new System.Drawing.Point(350, 0);
            this.cpButtons.Name = "cpButtons";
            this.cpButtons.Size = new System.Drawing.Size(70, 420);
            this.cpButtons.TabIndex = 6;
            this.cpButtons.Text = "panelControl1";
            // 
            // groupControlLeft
            // 
            this.groupControlLeft.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLeft.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLeft.Controls.Add(this.ceLeftSelectAll);
            this.groupControlLeft.Controls.Add(this.gcLeft);
            this.groupControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlLeft.Location = new System.Drawing.Point(0, 37);
            this.groupControlLeft.Name = "groupControlLeft";
            this.groupControlLeft.Size = new System.Drawing.Size(350, 383);
            this.groupControlLeft.TabIndex = 8;
            // 
            // ceLeftSelectAll
            // 
            this.ceLeftSelectAll.Location = new System.Drawing.Point(3, 1);
            this.ceLeftSelectAll.Name = "ceLeftSelectAll";
            this.ceLeftSelectAll.Properties.Caption = "全选";
            this.ceLeftSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceLeftSelectAll.TabIndex = 1;
            this.ceLeftSelectAll.CheckedChanged += new System.EventHandler(this.ceLeftSelectAll_CheckedChanged);
            // 
            // groupControlRight
            // 
            this.groupControlRight.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlRight.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlRight.Controls.Add(this.ceRightSelectAll);
            this.groupControlRight.Controls.Add(this.gcRight);
            this.groupControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlRight.Location = new System.Drawing.Point(0, 37);
            this.groupControlRight.Name = "groupControlRight";
            this.groupControlRight.Size = new System.Drawing.Size(350, 383);
            this.groupControlRight.TabIndex = 9;
            // 
            // ceRightSelectAll
            // 
            this.ceRightSelectAll.Location = new System.Drawing.Point(4, 1);
            this.ceRightSelectAll.Name = "ceRightSelectAll";
            this.ceRightSelectAll.Properties.Caption = "全选";
            this.ceRightSelectAll.Size = new System.Drawing.Size(75, 19);
            this.ceRightSelectAll.TabIndex = 1;
            this.ceRightSelectAll.CheckedChanged += new System.EventHandler(this.ceRightSelectAll_CheckedChanged);
            // 
            // panelControlLeft
            // 
            this.panelControlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLeft.Controls.Add(this.groupControlLeft);
            this.panelControlLeft.Controls.Add(this.pcLeftSearch);
            this.panelControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlLeft.Location = new System.Drawing.Point(0, 0);
            this.panelControlLeft.Name = "panelControlLeft";
            this.panelControlLeft.Size = new System.Drawing.Size(350, 420);
            this.panelControlLeft.TabIndex = 10;
            this.panelControlLeft.Text = "panelControlLeft";
            // 
            // pcLeftSearch
            // 
            this.pcLeftSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcLeftSearch.Controls.Add(this.simpleButtonLeft);
            this.pcLeftSearch.Controls.Add(this.textEditLeft);
            this.pcLeftSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcLeftSearch.Location = new System.Drawing.Point(0, 0);
            this.pcLeftSearch.Name = "pcLeftSearch";
            this.pcLeftSearch.Size = new System.Drawing.Size(350, 37);
            this.pcLeftSearch.TabIndex = 9;
            this.pcLeftSearch.Text = "panelControl3";
            // 
            // simpleButtonLeft
            // 
            this.simpleButtonLeft.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonLeft.Location = new System.Drawing.Point(272, 8);
            this.simpleButtonLeft.Name = "simpleButtonLeft";
            this.simpleButtonLeft.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonLeft.TabIndex = 1;
            this.simpleButtonLeft.Text = "查找";
            this.simpleButtonLeft.Click += new System.EventHandler(this.simpleButtonLeft_Click);
            // 
            // textEditLeft
            // 
            this.textEditLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditLeft.Location = new System.Drawing.Point(5, 8);
            this.textEditLeft.Name = "textEditLeft";
            this.textEditLeft.Size = new System.Drawing.Size(261, 21);
            this.textEditLeft.TabIndex = 0;
            // 
            // panelControlRight
            // 
            this.panelControlRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRight.Controls.Add(this.groupControlRight);
            this.panelControlRight.Controls.Add(this.pcRightSearch);
            this.panelControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlRight.Location = new System.Drawing.Point(420, 0);
            this.panelControlRight.Name = "panelControlRight";
            this.panelControlRight.Size = new System.Drawing.Size(350, 420);
            this.panelControlRight.TabIndex = 11;
            this.panelControlRight.Text = "panelControlRight";
            // 
            // pcRightSearch
            // 
            this.pcRightSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRightSearch.Controls.Add(this.simpleButtonRight);
            this.pcRightSearch.Controls.Add(this.textEditRight);
            this.pcRightSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcRightSearch.Location = new System.Drawing.Point(0, 0);
            this.pcRightSearch.Name = "pcRightSearch";
            this.pcRightSearch.Size = new System.Drawing.Size(350, 37);
            this.pcRightSearch.TabIndex = 10;
            this.pcRightSearch.Text = "panelControl4";
            // 
            // simpleButtonRight
            // 
            this.simpleButtonRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonRight.Location = new System.Drawing.Point(272, 6);
            this.simpleButtonRight.Name = "simpleButtonRight";
            this.simpleButtonRight.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRight.TabIndex = 3;
            this.simpleButtonRight.Text = "查找";
            this.simpleButtonRight.Click += new System.EventHandler(this.simpleButtonRight_Click);
            // 
            // textEditRight
            // 
            this.textEditRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditRight.Location = new System.Drawing.Point(6, 8);
            this.textEditRight.Name = "textEditRight";
            this.textEditRight.Size = new System.Drawing.Size(260, 21);
            this.textEditRight.TabIndex = 2;
            // 
            // PermissionSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cpButtons);
            this.Controls.Add(this.panelControlRight);
            this.Controls.Add(this.panelControlLeft);
            this.Name = "PermissionSetting";
            this.Size = new System.Drawing.Size(770, 420);
            this.SizeChanged += new System.EventHandler(this.PermissionSetting_SizeChanged);
            this.Load += new System.EventHandler(this.PermissionSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRowSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpButtons)).EndInit();
            this.cpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLeft)).EndInit();
            this.groupControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceLeftSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRight)).EndInit();
            this.groupControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceRightSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).EndInit();
            this.panelControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcLeftSearch)).EndInit();
            this.pcLeftSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRight)).EndInit();
            this.panelControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcRightSearch)).EndInit();
            this.pcRightSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditRight.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControlLeft;
        private DevExpress.XtraEditors.CheckEdit ceLeftSelectAll;
        private DevExpress.XtraEditors.GroupControl groupControlRight;
        private DevExpress.XtraEditors.CheckEdit ceRightSelectAll;
        private DevExpress.XtraEditors.PanelControl panelControlLeft;
        private DevExpress.XtraEditors.PanelControl pcLeftSearch;
        private DevExpress.XtraEditors.PanelControl panelControlRight;
        private DevExpress.XtraEditors.PanelControl pcRightSearch;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLeft;
        private DevExpress.XtraEditors.TextEdit textEditLeft;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRight;
        private DevExpress.XtraEditors.TextEdit textEditRight;
        /// <summary>
        /// Check-box editor registered in gcLeft's repository items.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceRowSelect;
        /// <summary>
        /// Image list shared by both grid views.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

		public PermissionSetting()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			//
			InitializeComponent();
		}

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call (disposing is true), not
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PermissionSetting_SizeChanged(object sender, EventArgs e)
        {
            // Re-lays out the panels and arrow buttons whenever the control is resized.
            SetSize();
        }
        /// <summary>
        /// 设置网格显示权限
        /// </summary>
        /// <param name="flag">true为可修改</param>
        public void SetGridControl(bool flag)
        {
            // Columns[0] must exist in both views, which InitControl provides from GridLeftColumns
            // and GridRightColumns; an empty view throws here.
            this.gridViewLeft.Columns[0].OptionsColumn.ReadOnly = false;
            this.gridViewRight.Columns[0].OptionsColumn.ReadOnly = false;
          
        }
        private void PermissionSetting_Load(object sender, EventArgs e)
        {
            // The order matters: InitControl must add the grid columns before SetGridControl
            // indexes Columns[0].
            SetSize();
            InitControl();
            SetGridControl(GridControlReadonly);

            // Focus handlers are attached only after the views are built, so row changes during
            // setup are not recorded.
            this.gridViewLeft.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewLeft_FocusedRowChanged);
            this.gridViewRight.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewRight_FocusedRowChanged);
          

        }

        private void gridViewLeft_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (AutoClick)
                return;
            // Stores the new handle only when it differs from the one already recorded.
            if (lefti != e.FocusedRowHandle)
                lefti = e.FocusedRowHandle;
        }
        private void gridViewRight_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (AutoClick)
                return;
            // Same rule as the left view: store the handle unless AutoClick is set.
            if (righti != e.FocusedRowHandle)
                righti = e.FocusedRowHandle;
        }

        /// <summary>
        /// 窗体中的网格控件初始化
        /// </summary>
        private void InitControl()
        {
          


            // A DataColumn can belong to only one DataTable, so the supplied columns must not
            // already sit in another table; Clear first lets a repeat call re-add the same
            // columns.
            if (dcLefts != null && dcLefts.Length > 0)
            {
                dtLeft.Columns.Clear();
                dtLeft.Columns.AddRange(this.dcLefts);
            }

            if (dcRights != null && dcRights.Length > 0)
            {
                dtRight.Columns.Clear();
                dtRight.Columns.AddRange(this.dcRights);
            }

            // GridColumn objects are added as given, so their FieldName values must match dtLeft
            // column names for the grid to show data once bound.
            if (gridLeftColumns != null && gridLeftColumns.Length > 0)
            {
                this.gridViewLeft.Columns.Clear();
                this.gridViewLeft.Columns.AddRange(this.gridLeftColumns);
            }

            if (gridRightColumns != null && gridRightColumns.Length > 0)
            {
                this.gridViewRight.Columns.Clear();
                this.gridViewRight.Columns.AddRange(this.gridRightColumns);
            }
        }
        private void SetSize()
        {
            int iHeight = this.Height;
            int iWidth = this.Width;

            // Keeps a fixed 70-pixel button strip in the middle and splits the rest evenly. For a
            // width of 770, each side panel gets (770 - 70) / 2 = 350. The guard avoids negative
            // panel widths on very narrow controls.
            if (iWidth > 70)
            {
                this.cpButtons.Width = 70;
                this.panelControlLeft.Width = (iWidth - 70) / 2;
                this.panelControlRight.Width = (iWidth - 70) / 2;
            }

            // Above 100 pixels, the quarter-height offset (h*0.25 - 25) is positive, so each pair
            // of 25-pixel buttons sits symmetrically around its anchor line.
            if (iHeight > 100)
            {
                //Single buttons

                this.sbSingleToRight.Left = 10;
                // The single-move pair is centred on a quarter of the height. For h = 420: quarter
                // = 105, offset = (105 - 25) * 0.25 = 20, so '>' gets Top 105 - 45 = 60 and '<'
                // gets Top 125, leaving a 40-pixel gap.
                this.sbSingleToRight.Top = (int)(iHeight * 0.25 - ((iHeight * 0.25 - 25) * 0.25 + 25));
                this.sbSingleToLeft.Left = 10;
                this.sbSingleToLeft.Top = (int)(iHeight * 0.25 + ((iHeight * 0.25 - 25) * 0.25));

                //all buttons
                this.sbMultipleToRight.Left = 10;
                // The multi-move pair uses the same offset around three quarters of the height.
                // For h = 420 that line is 315, so '>>' gets Top 270 and '<<' gets Top 335.
                this.sbMultipleToRight.Top = (int)(iHeight * 0.75 - ((iHeight * 0.25 - 25) * 0.25 + 25));
                this.sbMultipleToLeft.Left = 10;
                this.sbMultipleToLeft.Top = (int)(iHeight * 0.75 + ((iHeight * 0.25 - 25) * 0.25));
            }

        }

        #region 属性

        /// <summary>
        /// The columns of the source table, left
        /// </summary>
        public DataColumn[] TableLeftColumns
        {
            set
            {
                // Read only by InitControl during Load; the columns must include every name used
                // by StrAddMove, SetTable's left list and, for the '>>' button, an IsSelected
                // boolean column.
                this.dcLefts = value;
            }
            get
            {
                return this.dcLefts;
            }
        }

        /// <summary>
        /// The columns of the target table, to the right
        /// </summary>
        public DataColumn[] TableRightColumns
        {
            set
            {
                // Read only by InitControl during Load; needs the same names as the left side for
                // StrAddMove plus an IsSelected column for the '<<' button.
                this.dcRights = value;
            }
            get
            {
                return this.dcRights;
            }
        }

        /// <summary>
        /// Grid display column, left
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn[] GridLeftColumns
        {
            set
            {
                this.gridLeftColumns = value;
            }
            get
            {
                return this.gridLeftColumns;
            }
        }

        public DevExpress.XtraGrid.Columns.GridColumn[] GridRightColumns
        {
            set
            {
                this.gridRightColumns = value;
            }
            get
            {
                return this.gridRightColumns;
            }
        }
        /// <summary>
        /// 为左边的数据源属性赋值
        /// </summary>
        public DataTable StartLeftTable
        {
            set
            {
                // SetTable loops over every row of this table, so it must be set before that call.
                this.dtStartLeft = value;
            }
            get
            {
                return this.dtStartLeft;
            }
        }
        /// <summary>
        /// 为右边的数据源属性赋值
        /// </summary>
        public DataTable StartRightTable
        {
            set
            {
                // GetTable adds a new row here for each right-side row whose key is not in
                // DRResult; the rows are added but not accepted, so they stay in the Added state
                // for the caller.
                this.dtStartRight = value;
            }
            get
            {
                return this.dtStartRight;
            }

        }
        /// <summary>
        /// 左边分组框的标题
        /// </summary>
        public string LeftCaption
        {
            set
            {
                // Writes straight to the group caption, so it takes effect at once, before or
                // after Load.
                this.groupControlLeft.Text = value;
            }
            get
            {
                return this.groupControlLeft.Text;
            }
        }

        /// <summary>
        /// 右边分组框的标题
        /// </summary>
        public string RightCaption
        {
            set
            {
                this.groupControlRight.Text = value;
            }
            get
            {
                return this.groupControlRight.Text;
            }

        }
        /// <summary>
        /// 鼠标左右移动的时候被移动的列名
        /// 源数据表列名必须小于等于移动目标表格列名
        /// </summary>
        public string[] StrAddMove
        {
            set
            {
                // Column names copied by all four move buttons; each name must exist in both
                // dtLeft and dtRight, and any other column of a moved row is left at its default
                // on the other side.
                this.straddmove = value;
            }
            get
            {
                return this.straddmove;
            }

        }

        /// <summary>
        /// 源表格查找列名
        /// </summary>
        public string StrLeftFiled
        {
            set
            {
                // Used both as a DataRow column name and as a grid column key by the left search,
                // so it must exist in dtLeft and among the left grid columns.
                this.strLeftFiled = value;
            }
            get
            {
                return this.strLeftFiled;
            }

        }

        /// <summary>
        /// 目标表格查找列名
        /// </summary>
        public string StrRightFiled
        {
            set
            {
                // Same rule as the left search field, against dtRight and the right grid columns.
                this.strRightFiled = value;
            }
            get
            {
                return this.strRightFiled;
            }

        }

        /// <summary>
        /// 直接比较的datatable的结果
        /// </summary>
        public DataRow[] DRResult
        {
            get
            {
                return drResult;
            }
            set
            {
                // SetTable reads these rows to decide which source rows go right, and GetTable
                // updates them in place or calls Delete on them, so they should be rows of a table
                // the caller later saves.
                drResult = value;
            }
        }
        #endregion

        #region 公开的方法

        /// <summary>
        /// 设置两个表格的数据
        /// 通过此方法，将源数据表的数据和目标数据表的数据进行匹配
        /// 一个在左边，一个在右边，右边是结果表
        /// </summary>
        /// <param name="id">源数据表和目标数据表进行比较使用的列名</param>
        /// <param name="strLeftColumns">需要为左列表显示数据指定列名</param>
        /// <param name="strRightColumns">需要为右列表显示数据指定列名</param>
        public void SetTable(string id, string[] strLeftColumns, string[] strRightColumns)
        {
            // Only rows are cleared; the columns built by InitControl stay, so Load must have run
            // first.
            dtLeft.Clear();
            dtRight.Clear();

            // Both grids are unbound while the tables are refilled and rebound at the end of the
            // method.
            bsLeft.DataSource = null;
            this.gcLeft.DataSource = null;
            bsRight.DataSource = null;
            this.gcRight.DataSource = null;

            bool isTemp = false;
            //giving the data of source data table to the left table of the form.

            foreach (DataRow starttableRow in dtStartLeft.Rows)
            {
                isTemp = false;
                int j;
                // j is declared outside the loop so that, after break, the else branch below can
                // read the matched result row drResult[j].
                for (j = 0; j < drResult.Length; j++)
                {
     
                    // Keys are compared as strings, so an int 7 and a string "7" match. A source
                    // row whose key is found in no result row goes left, and result rows with no
                    // matching source row are never shown.
                    if (starttableRow[id].ToString() == drResult[j][id].ToString())
                    {
                        isTemp = true;
                        break;
                    }
                }
                
                if (!isTemp)
                {
                    //创建一个新行,并通过循环指定列名将源数据表的数据给左边的表格
                    DataRow temprow = dtLeft.NewRow();
                    //循环的次要目的是让源数据表和目标数据表的列名可以不相同
                    //左列表的列名要小于等于右列标的列名
                    for (int i = 0; i < strLeftColumns.Length; i++)
                    {
                        // Left rows take their values from the source table, while right rows take
                        // them from the matched result row, so a matched row shows the saved
                        // values rather than the source ones.
                        temprow[strLeftColumns[i]] = starttableRow[strLeftColumns[i]];
                    }
                    dtLeft.Rows.Add(temprow);
                }
                else
                {
                    //创建一个新行,并通过循环指定列名将结果数据给右边的表格，即目标数据表
                    DataRow temprow = dtRight.NewRow();
                    //循环的次要目的是让源数据表和目标数据表的列名可以不相同
                    //左列表的列名要小于等于右列标的列名
                    for (int i = 0; i < strRightColumns.Length; i++)
                    {
                        // Every name in strRightColumns must exist in both the result rows and
                        // dtRight.
                        temprow[strRightColumns[i]] = drResult[j][strRightColumns[i]];
                    }
                    dtRight.Rows.Add(temprow);
                }
            }
            // Rebinding through the BindingSource lets the move buttons use bsLeft.Current and
            // RemoveCurrent on the new data.
            bsLeft.DataSource = dtLeft;
            this.gcLeft.DataSource = bsLeft;
            bsRight.DataSource = dtRight;
            this.gcRight.DataSource = bsRight;
        }

        /// <summary>
        /// 保存数据，主要是删除row、row状态的问题
        /// </summary>
        /// <param name="id">直接比较数据表的关键列</param>
        /// <param name="fileds">数据表所有的表头</param>
        /// <param name="modifyfileds">当目标数据表和源数据表的id相同，需要修改的列名数组</param>
        public void GetTable(string id, string[] fileds, string[] modifyfileds )
        {
            //结束对gridControl的编辑
            this.gridViewRight.CloseEditor();
            //将正在处理的内容写入内存
            this.gridViewRight.UpdateCurrentRow();
            // Before this point, CloseEditor and UpdateCurrentRow push any pending cell edit into
            // dtRight, so the loop below sees what the user last typed.
            bool isTemp = false;

            //对右边的表格中的数据遍历循环
            for (int index = 0; index < dtRight.Rows.Count; index++)
            {
                isTemp = false;
                int j;
                for (j = 0; j < drResult.Length; j++)
                {
                    // Same string-based key match as in SetTable; a right row whose key is in no
                    // result row is treated as newly chosen.
                    if (dtRight.Rows[index][id].ToString() == drResult[j][id].ToString())
                    {
                        isTemp = true;
                        break;
                    }
                }
                if (!isTemp)//未找到相同的id，把dtright中的数据加入到dtstartright中，
                {
                    // Only the columns listed in fileds are copied, so each of them must exist in
                    // both dtRight and StartRightTable.
                    DataRow row = dtStartRight.NewRow();
                    //子循环是逐个处理fileds中的列
                    for (int i = 0; i < fileds.Length; i++)
                    {
                        string tempTop = fileds[i];
                        row[tempTop] = dtRight.Rows[index][tempTop];
                    }
                    dtStartRight.Rows.Add(row);

                }
                else//找到了相同id的情况，检查是否有需要更新的列
                {
                    // A null modifyfileds means matched rows are left as they are.
                    if (modifyfileds != null)
                    {
                        // 从窗体的右边表格复制数据到数据集
                        foreach (string tempTop in modifyfileds)
                        {

                            // Values are compared with Equals and written only when they differ,
                            // so result rows the user did not change are not assigned to.
                            if (!drResult[j][tempTop].Equals(dtRight.Rows[index][tempTop]))
                            {
                                drResult[j][tempTop] = dtRight.Rows[index][tempTop];
                            }
                        }
                    }
                }
            }

            for (int index = 0; index < drResult.Length; index++)
            {
                // Builds a filter such as id='O''Brien' for the key O'Brien, doubling single
                // quotes so the value stays inside the literal. The key is always quoted as text.
                DataRow[] drTemp = dtRight.Select(id + "='" + drResult[index][id].ToString().Replace("'", "''") + "'");
                if (drTemp.Length == 0)
                {
                    // A result row whose key no longer appears on the right is marked deleted
                    // rather than removed, so the caller's save can see the deletion; this method
                    // calls no AcceptChanges.
                    drResult[index].Delete();
                }
            }
        }
        #endregion

        #region 左指右>
        private void sbSingleToRight_Click(object sender, EventArgs e)
        {
            // Does nothing when the left grid has no current row, such as an empty table.
            if (this.bsLeft.Current != null)
            {
                //从左边的表格中取出当前行
                DataRowView dr = (DataRowView)this.bsLeft.Current;
                DataRow temprow = dtRight.NewRow();
                ////动态的通过数组的大小来安排数据
                foreach (string tempTop in straddmove)
                {
                    // Copies only the StrAddMove columns from the row behind the current
                    // DataRowView.
                    temprow[tempTop] = dr.Row[tempTop];
                }
                //最后的右边的表格添加
                dtRight.Rows.Add(temprow);

                //原来的源数据表格
                this.bsLeft.RemoveCurrent();
            }
            // Accepting changes commits the added row and finalises the deletion, so the working
            // tables never carry pending row states between moves. This runs even when nothing was
            // moved.
            this.dtRight.AcceptChanges();
            this.dtLeft.AcceptChanges();
        }
        #endregion

        #region 右指左<
        private void sbSingleToLeft_Click(object sender, EventArgs e)
        {
            // Mirror of the '>' button: takes the right grid's current row, copies the StrAddMove
            // columns into a new left row, then removes the source.
            if (this.bsRight.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsRight.Current;
                DataRow temprow = dtLeft.NewRow();
                ////动态的通过数组的大小来安排数据

                foreach (string tempTop in straddmove)
                {
                    temprow[tempTop] = dr.Row[tempTop];
                }
                dtLeft.Rows.Add(temprow);
                this.bsRight.RemoveCurrent();
            }
            // Commits both tables as in the '>' handler.
            this.dtRight.AcceptChanges();
            this.dtLeft.AcceptChanges();
        }
        #endregion

        #region 左指右>>
        private void sbMultipleToRight_Click(object sender, EventArgs e)
        {
            //性能的改善
            DataRow[] tempRows = dtLeft.Select("IsSelected=true");

            for (int index = 0; index < tempRows.Length; index++)
            {
                DataRow temprow = dtRight.NewRow();
                ////动态的通过数组的大小来安排数据
                foreach (string tempTop in straddmove)
                {
                    temprow[tempTop] = tempRows[index][tempTop];
                }
                dtRight.Rows.Add(temprow);
                // Delete only marks the row; AcceptChanges below removes it from dtLeft.
                tempRows[index].Delete();
            }

            this.dtRight.AcceptChanges();
            this.dtLeft.AcceptChanges();
            // Clearing the select-all box raises its CheckedChanged handler if it was ticked,
            // which sets IsSelected to false on every row still in dtLeft.
            ceLeftSelectAll.Checked = false;

        }
        #endregion

        #region 右指左<<
        private void sbMultipleToLeft_Click(object sender, EventArgs e)
        {
            //性能的改善
            DataRow[] tempRows = dtRight.Select("IsSelected=true");

            for (int index = 0; index < tempRows.Length; index++)
            {
                DataRow temprow = dtLeft.NewRow();
                ////动态的通过数组的大小来安排数据

                foreach (string tempTop in straddmove)
                {
                    temprow[tempTop] = tempRows[index][tempTop];
                }
                dtLeft.Rows.Add(temprow);
                tempRows[index].Delete();
            }

            this.dtRight.AcceptChanges();
            this.dtLeft.AcceptChanges();
            // As on the left side, unticking select-all raises its handler and clears IsSelected
            // on the remaining right rows.
            ceRightSelectAll.Checked = false;

        }
        #endregion

        #region CheckEdit AllSelectCheckEdit

        private void ceLeftSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelect = false;
            // The box state is copied to every row's IsSelected, ticking or clearing them all.
            if (ceLeftSelectAll.Checked)
            {
                isSelect = true;
            }
            for (int index = 0; index < dtLeft.Rows.Count; index++)
            {
                // Writes go straight to dtLeft rows, and the bound grid shows the change.
                dtLeft.Rows[index]["IsSelected"] = isSelect;
            }
        }

        private void ceRightSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelect = false;
            // Same as the left handler, applied to dtRight.
            if (ceRightSelectAll.Checked)
            {
                isSelect = true;
            }
            for (int index = 0; index < dtRight.Rows.Count; index++)
            {
                dtRight.Rows[index]["IsSelected"] = isSelect;
            }
        }
        #endregion

        #region Search
        private void simpleButtonLeft_Click(object sender, EventArgs e)
        {
            // A null Current means the grid is empty, so there is nothing to search.
            if (bsLeft.Current == null)
                return;
            // Whitespace-only text counts as empty for this check, but the untrimmed text is what
            // gets matched below.
            if (textEditLeft.Text.ToUpper().Trim() == "")
                return;
            int current = this.gridViewLeft.FocusedRowHandle;
            gridViewLeft.ClearSelection();
            // Starts from the row after the focused one and wraps with modulo, so repeated clicks
            // step through the matches and each row is tried once. With 5 rows and row 3 focused,
            // the order is 4, 0, 1, 2, 3.
            for (int i = 0; i < this.gridViewLeft.RowCount; i++)
            {
                current++;
                current %= gridViewLeft.RowCount;
                DataRow dr = gridViewLeft.GetDataRow(current);
                string forcompare = dr[strLeftFiled].ToString();
                // A case-insensitive substring match, done by upper-casing both sides.
                if (forcompare.ToUpper().IndexOf(textEditLeft.Text.ToUpper()) >= 0)
                {
                    gridViewLeft.FocusedRowHandle = current;
                    // Focuses the matching row and selects its search-column cell, so the next
                    // click continues from this match.
                    this.gridViewLeft.FocusedColumn = gridViewLeft.Columns[strLeftFiled];
                    this.gridViewLeft.SelectCell(current, gridViewLeft.Columns[strLeftFiled]);
                    return;
                }
            }

        }

        private void simpleButtonRight_Click(object sender, EventArgs e)
        {
            // Mirror of the left search, using dtRight's rows through gridViewRight and
            // StrRightFiled.
            if (bsRight.Current == null)
                return;
            if (textEditRight.Text.ToUpper().Trim() == "")
                return;
            int current = this.gridViewRight.FocusedRowHandle;
            gridViewRight.ClearSelection();
            // Same wrap-around order as the left search: from the row after the focused one back
            // round to the focused row itself.
            for (int i = 0; i < this.gridViewRight.RowCount; i++)
            {
                current++;
                current %= gridViewRight.RowCount;
                DataRow dr = gridViewRight.GetDataRow(current);
                string forcompare = dr[strRightFiled].ToString();
                if (forcompare.ToUpper().IndexOf(textEditRight.Text.ToUpper()) >= 0)
                {
                    // On a match, focuses and selects the search-column cell, then stops.
                    gridViewRight.FocusedRowHandle = current;
                    this.gridViewRight.FocusedColumn = gridViewRight.Columns[strRightFiled];
                    this.gridViewRight.SelectCell(current, gridViewRight.Columns[strRightFiled]);
                    return;
                }
            }
        }
        #endregion
     
	}
}
