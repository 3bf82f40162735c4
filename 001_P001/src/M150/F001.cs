/*
 * Shows, in a read-only grid, the rows a stored procedure returns for one sheet id, and lets the
 * user open any listed sheet. The constructor stores the procedure name and id, builds the
 * controls, then runs InitData, which creates the data-access object and hooks the row button.
 * LoadForm calls the procedure and binds the resulting table to the grid through a BindingSource.
 * Clicking a row's ellipsis button reads that row's SheetTypeID and SheetID and passes them to
 * SheetManage.Open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using Button = DevExpress.XtraEditors.SimpleButton;

namespace P001.M150
{
    public class F001 : HX.PublicModule.FormBase
    {
        private DevExpress.XtraGrid.GridControl gc_excel;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_excel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraGrid.Columns.GridColumn colDataColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colExcelColumns;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLocCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colYourRef;
        private DevExpress.XtraGrid.Columns.GridColumn colMyRef;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_Status;
        string spName = "";
        int sheetid = -1;
        DataTable dt = null;
        /// <summary>
        /// The grid is bound through this source so that the click handler can read the focused row
        /// from bs.Current.
        /// </summary>
        BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public F001(string spName,int sheetid)
        {
            // Must run before InitData, because InitData subscribes to btn_Easy, which is only
            // created here.
            InitializeComponent();
            this.spName = spName;
            this.sheetid = sheetid;
            InitData();
        }
        public override void InitData()
        {
            SheetName = "1500、单据追踪";
            this.Name = "F001";
            FormCheckOut = false;
            // LoadForm calls LoadSP on this object, so InitData must have run before any load.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            btn_Easy.Click += new EventHandler(btn_Easy_Click);
        }

        private void btn_Easy_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid there is no current row, and nothing opens.
                if (bs.Current != null)
                {
                    DataRowView _row = (DataRowView)bs.Current;
                    // Missing columns throw here, and the empty catch swallows the error without
                    // any message.
                    string SheetTypeID = _row["SheetTypeID"].ToString();
                    string SheetID = _row["SheetID"].ToString();
                    object[] Openparam = new object[] { SheetID };
                    ClientUtility.SheetManage.Open(SheetTypeID, Openparam, MdiParent);
                }
                
            }
            catch { }
        }

        public override void LoadForm()
        {
            try
            {
                ArrayList key = new ArrayList();
                key.Add("@SheetID");
                ArrayList val = new ArrayList();
                val.Add(sheetid);
                // Keys and values are matched by position, so @SheetID gets sheetid.
                dt = da.LoadSP(ClientSys.User.HostName, "Table", spName, key, val);

                // Detaching the grid first means it is bound again only after bs holds the new
                // table.
                gc_excel.DataSource = null;
                bs.DataSource = dt;
                gc_excel.DataSource = bs;
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The status column shows stored codes 0 to 6 as text labels through ricb_Status, and the
        /// last column is the ellipsis button, with text entry disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_excel = new DevExpress.XtraGrid.GridControl();
            this.gv_excel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYourRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMyRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_Status = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSheetBtn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDataColumns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcelColumns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            this.cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_excel
            // 
            this.gc_excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_excel.EmbeddedNavigator.Name = "";
            this.gc_excel.Location = new System.Drawing.Point(0, 0);
            this.gc_excel.MainView = this.gv_excel;
            this.gc_excel.Name = "gc_excel";
            this.gc_excel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.ricb_Status});
            this.gc_excel.Size = new System.Drawing.Size(824, 549);
            this.gc_excel.TabIndex = 5;
            this.gc_excel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_excel});
            // 
            // gv_excel
            // 
            this.gv_excel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_excel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_excel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetTypeName,
            this.colSheetCode,
            this.colSheetDate,
            this.colLocCode,
            this.colLocName,
            this.colYourRef,
            this.colMyRef,
            this.colStatusID,
            this.colSheetBtn});
            this.gv_excel.GridControl = this.gc_excel;
            this.gv_excel.Name = "gv_excel";
            this.gv_excel.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_excel.OptionsView.ShowDetailButtons = false;
            this.gv_excel.OptionsView.ShowGroupPanel = false;
            this.gv_excel.OptionsView.ShowIndicator = false;
            // 
            // colSheetTypeName
            // 
            this.colSheetTypeName.Caption = "单据类型";
            this.colSheetTypeName.FieldName = "SheetTypeName";
            this.colSheetTypeName.Name = "colSheetTypeName";
            this.colSheetTypeName.OptionsColumn.ReadOnly = true;
            this.colSheetTypeName.Visible = true;
            this.colSheetTypeName.VisibleIndex = 0;
            this.colSheetTypeName.Width = 97;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 1;
            this.colSheetCode.Width = 97;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 2;
            this.colSheetDate.Width = 97;
            // 
            // colLocCode
            // 
            this.colLocCode.Caption = "地点编号";
            this.colLocCode.FieldName = "LocCode";
            this.colLocCode.Name = "colLocCode";
            this.colLocCode.OptionsColumn.ReadOnly = true;
            this.colLocCode.Visible = true;
            this.colLocCode.VisibleIndex = 3;
            this.colLocCode.Width = 97;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点名称";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 4;
            this.colLocName.Width = 97;
            // 
            // colYourRef
            // 
            this.colYourRef.Caption = "你方参考";
            this.colYourRef.FieldName = "YourRef";
            this.colYourRef.Name = "colYourRef";
            this.colYourRef.OptionsColumn.ReadOnly = true;
            this.colYourRef.Visible = true;
            this.colYourRef.VisibleIndex = 5;
            this.colYourRef.Width = 97;
            // 
            // colMyRef
            // 
            this.colMyRef.Caption = "我方参考";
            this.colMyRef.FieldName = "MyRef";
            this.colMyRef.Name = "colMyRef";
            this.colMyRef.OptionsColumn.ReadOnly = true;
            this.colMyRef.Visible = true;
            this.colMyRef.VisibleIndex = 6;
            this.colMyRef.Width = 97;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_Status;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 7;
            this.colStatusID.Width = 101;
            // 
            // ricb_Status
            // 
            this.ricb_Status.AutoHeight = false;
            this.ricb_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_Status.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.ricb_Status.Name = "ricb_Status";
            // 
            // colSheetBtn
            // 
            this.colSheetBtn.ColumnEdit = this.btn_Easy;
            this.colSheetBtn.Name = "colSheetBtn";
            this.colSheetBtn.OptionsColumn.AllowSize = false;
            this.colSheetBtn.OptionsColumn.FixedWidth = true;
            this.colSheetBtn.Visible = true;
            this.colSheetBtn.VisibleIndex = 8;
            this.colSheetBtn.Width = 30;
            // 
            // btn_Easy
            // 
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colDataColumns
            // 
            this.colDataColumns.Name = "colDataColumns";
            // 
            // colExcelColumns
            // 
            this.colExcelColumns.Name = "colExcelColumns";
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导入Excel";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 549);
            this.Controls.Add(this.gc_excel);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            this.cms.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
