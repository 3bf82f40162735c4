/*
 * Browses cost adjustment sheets. Filter controls are turned into a named-parameter list, a remote
 * data access object runs the "Search_20031" query, and the result is merged into ds, which the
 * DevExpress grid shows through bsMain. InitData builds the dataset, binding and editor defaults.
 * LoadForm attaches the button handlers. Search refills ds in place, so the grid binding set up
 * once stays valid. The OK button hands ds and bsMain to sheet "20030". The grid's context menu
 * exports the view to Excel or clears its styling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Services.BaseFormBusiness;
using ClientSys.UIEditor.Lib;
using ClientSys.UIEditor;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using ClientUtility;
using HX.PublicModule;
using System.Collections;
using AppInstance;
namespace P020.M030
{
    public class F002 : FormBase
    {
        private DSF001 dsTemp;
        private BindingSource bsTemp;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtSheetID;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.SimpleButton btn_Report;
        private DevExpress.XtraEditors.SimpleButton btn_CopyHeader;
        private DevExpress.XtraEditors.SimpleButton btn_Copy;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private P001.M010.PopupContainerEditSearchBase pceb_SendStorage;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        /// <summary>
        /// Binds the grid to the MainTableName table of ds; btn_OK_Click passes this same instance
        /// on, so the receiving sheet shares the grid's current position.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public F002()
        {
            // Default initialize
            InitializeComponent();
            // InitData must follow InitializeComponent because it uses gc, gridView1,
            // pceb_SendStorage and the date editors, which are created there.
            InitData();
        }

        public F002(DSF001 ds, System.Windows.Forms.BindingSource bs)
        {
            // Default initialize
            InitializeComponent();
            InitData();
            // Runs after InitData because ds is created there; merging the caller's dataset into
            // it makes the grid open already showing those rows.
            this.ds.Merge(ds);
            dsTemp = ds;
            bsTemp = bs;
        }

        #endregion Constructors

        public override void InitData()
        {
            this.SheetName = "20031、成本调整单浏览";
            this.Name = "F002";
            // MainTableName chooses the table the grid displays and the table whose row count
            // gates btn_OK_Click.
            MainTableName = "BST_CostAdjustSheet";
            DetailTableName = "BST_CostAdjustDetail";
            ////数据源
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ////本地数据集
            ds = new DSF001();
            // The binding is set to ds itself, not to a copy, so later Clear and Merge calls on ds
            // show up in the grid without rebinding.
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            gc.DataSource = bsMain;
            pceb_SendStorage.DisplayMember = "DefaultStoName";
            pceb_SendStorage.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("DefaultStoID", "StoID"), new P001.M010.Fields("DefaultStoName", "StoName") };
            pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.Warehouse;
            // Both date filters start at ClientSys.User.DDate, so a search with untouched dates
            // covers that single day.
            de_StartDate.EditValue = ClientSys.User.DDate;
            de_EndDate.EditValue = ClientSys.User.DDate;

            // The indicator column is widened to 30 pixels to fit the row numbers drawn by
            // gridView1_CustomDrawRowIndicator.
            gridView1.IndicatorWidth = 30;
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        private void gridView1_CustomDrawRowIndicator(object sender,
            DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            Int32 iRow = e.RowHandle;
            // Only non-negative handles are numbered, so rows with negative handles keep their
            // default text; handle 0 becomes "1", handle 9 becomes "10".
            if (iRow >= 0)
            {
                iRow++;
                e.Info.DisplayText = iRow.ToString();
            }
            // Runs for every row, so no indicator icon is drawn, not even the focused-row arrow.
            e.Info.ImageIndex = -1;
        }

        public override void LoadForm()
        {
            // Each call adds another subscription, so if this ran twice, each click would run its
            // handler twice.
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            this.btn_CopyHeader.Click += new System.EventHandler(this.btn_CopyHeader_Click);
            this.btn_Report.Click += new System.EventHandler(this.btn_Report_Click);
        }

        public override void Search()
        {
            try
            {
                // AF holds parameter names and AC their values at matching positions. Every branch
                // below adds its name, sending "" when a filter is unset, so the query always gets
                // the same six parameters in the same order.
                ArrayList AF = new ArrayList();
                ArrayList AC = new ArrayList();
                //编号
                if (txtSheetID.Text.Trim() != "")
                {
                    AF.Add("@SheetID");
                    AC.Add(txtSheetID.Text.Trim());
                }
                else
                {
                    AF.Add("@SheetID");
                    AC.Add("");
                }
                //单据状态
                if (Convert.ToInt32(icbe_Status.EditValue) >= 0)
                {
                    AF.Add("@Status");
                    AC.Add(icbe_Status.EditValue.ToString());
                }
                else
                {
                    AF.Add("@Status");
                    AC.Add("");
                }
                //仓库
                if (pceb_SendStorage.EditValue != null)
                {
                    // The warehouse editor's EditValue is sent as a string; its DisplayMember is
                    // "DefaultStoName", the same field the colStoName grid column shows.
                    AF.Add("@StoName");
                    AC.Add(pceb_SendStorage.EditValue.ToString());
                }
                else
                {
                    AF.Add("@StoName");
                    AC.Add("");
                }
                if (de_StartDate.EditValue != null)
                {
                    // The date is sent as the editor's display Text, not as a DateTime, so its
                    // format follows the DateEdit's display settings.
                    AF.Add("@StartDate");
                    AC.Add(de_StartDate.Text);
                }
                else
                {
                    AF.Add("@StartDate");
                    AC.Add("");
                }
                if (de_EndDate.EditValue != null)
                {
                    AF.Add("@EndDate");
                    AC.Add(de_EndDate.Text);
                }
                else
                {
                    AF.Add("@EndDate");
                    AC.Add("");
                }
                AF.Add("@LocationID");
                // The user's LocationID is always appended, so results are limited to the current
                // location whatever the other filters hold.
                AC.Add(ClientSys.User.LocationID);
                ds.Clear();
                // Clearing before the merge keeps rows from an earlier search from mixing with the
                // new result set. If LoadDS throws, the catch shows the error message to the user.
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_20031", AF, AC));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Nothing opens when the search returned no rows. The array holds a DSF001 and a
            // BindingSource, the same types as this class's second constructor.
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
                object[] para;
                para = new object[] { ds, bsMain };
                ClientUtility.SheetManage.Open("20030", para, MdiParent);
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_CopyHeader_Click(object sender, System.EventArgs e)
        {
        }

        private void btn_Report_Click(object sender, EventArgs e)
        {
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports what gridView1 currently shows, using "20031" as the sheet code.
            ExportDetailToExcel(gridView1 , "20031");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the grid and panels are
            // children in Controls and are handled by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_StatusID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMakerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pceb_SendStorage = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtSheetID = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Report = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CopyHeader = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.ContextMenuStrip = this.cms;
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 58);
            this.gc.MainView = this.gridView1;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_StatusID});
            this.gc.Size = new System.Drawing.Size(891, 544);
            this.gc.TabIndex = 12;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(143, 48);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // 清除表格样式ToolStripMenuItem
            // 
            this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
            this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
            this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSheetCode,
            this.colSheetDate,
            this.colStatusID,
            this.colMakerName,
            this.colAuditorName,
            this.colStoName,
            this.colRemark});
            this.gridView1.GridControl = this.gc;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.OptionsColumn.ReadOnly = true;
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 0;
            // 
            // colSheetDate
            // 
            this.colSheetDate.Caption = "制单日期";
            this.colSheetDate.FieldName = "SheetDate";
            this.colSheetDate.Name = "colSheetDate";
            this.colSheetDate.OptionsColumn.ReadOnly = true;
            this.colSheetDate.Visible = true;
            this.colSheetDate.VisibleIndex = 1;
            // 
            // colStatusID
            // 
            this.colStatusID.Caption = "状态";
            this.colStatusID.ColumnEdit = this.ricb_StatusID;
            this.colStatusID.FieldName = "StatusID";
            this.colStatusID.Name = "colStatusID";
            this.colStatusID.OptionsColumn.ReadOnly = true;
            this.colStatusID.Visible = true;
            this.colStatusID.VisibleIndex = 2;
            // 
            // ricb_StatusID
            // 
            this.ricb_StatusID.AutoHeight = false;
            this.ricb_StatusID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_StatusID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.ricb_StatusID.Name = "ricb_StatusID";
            // 
            // colMakerName
            // 
            this.colMakerName.Caption = "制单人";
            this.colMakerName.FieldName = "MakerName";
            this.colMakerName.Name = "colMakerName";
            this.colMakerName.OptionsColumn.ReadOnly = true;
            this.colMakerName.Visible = true;
            this.colMakerName.VisibleIndex = 3;
            // 
            // colAuditorName
            // 
            this.colAuditorName.Caption = "审核人";
            this.colAuditorName.FieldName = "AuditorName";
            this.colAuditorName.Name = "colAuditorName";
            this.colAuditorName.OptionsColumn.ReadOnly = true;
            this.colAuditorName.Visible = true;
            this.colAuditorName.VisibleIndex = 4;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库";
            this.colStoName.FieldName = "DefaultStoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 5;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pceb_SendStorage);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.icbe_Status);
            this.panelControl2.Controls.Add(this.txtSheetID);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(891, 58);
            this.panelControl2.TabIndex = 11;
            this.panelControl2.Text = "panelControl2";
            // 
            // pceb_SendStorage
            // 
            this.pceb_SendStorage.DataMember = "";
            this.pceb_SendStorage.DisplayMember = "";
            this.pceb_SendStorage.FieldsList = null;
            this.pceb_SendStorage.FilterString = "";
            this.pceb_SendStorage.InitDataSet = null;
            this.pceb_SendStorage.IsQuery = false;
            this.pceb_SendStorage.Location = new System.Drawing.Point(68, 33);
            this.pceb_SendStorage.Name = "pceb_SendStorage";
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.Warehouse;
            this.pceb_SendStorage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SendStorage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SendStorage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SendStorage.Properties.CloseOnOuterMouseClick = false;
            this.pceb_SendStorage.Properties.PopupSizeable = false;
            this.pceb_SendStorage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SendStorage.Properties.ShowPopupCloseButton = false;
            this.pceb_SendStorage.Properties.ShowPopupShadow = false;
            this.pceb_SendStorage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SendStorage.Size = new System.Drawing.Size(150, 21);
            this.pceb_SendStorage.TabIndex = 75;
            this.pceb_SendStorage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SendStorage.ValueList")));
            this.pceb_SendStorage.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(32, 37);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 74;
            this.labelControl5.Text = "仓库：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(714, 10);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(150, 21);
            this.icbe_Status.TabIndex = 27;
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(68, 10);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(470, 10);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(263, 10);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(654, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(446, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(233, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Report);
            this.panelControl1.Controls.Add(this.btn_CopyHeader);
            this.panelControl1.Controls.Add(this.btn_Copy);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(891, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(120, 602);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_Report
            // 
            this.btn_Report.Location = new System.Drawing.Point(10, 142);
            this.btn_Report.Name = "btn_Report";
            this.btn_Report.Size = new System.Drawing.Size(100, 23);
            this.btn_Report.TabIndex = 17;
            this.btn_Report.Text = "打印报表";
            // 
            // btn_CopyHeader
            // 
            this.btn_CopyHeader.Location = new System.Drawing.Point(10, 113);
            this.btn_CopyHeader.Name = "btn_CopyHeader";
            this.btn_CopyHeader.Size = new System.Drawing.Size(100, 23);
            this.btn_CopyHeader.TabIndex = 17;
            this.btn_CopyHeader.Text = "复制表头";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Location = new System.Drawing.Point(10, 84);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(100, 23);
            this.btn_Copy.TabIndex = 16;
            this.btn_Copy.Text = "整单复制";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(10, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 23);
            this.btn_OK.TabIndex = 15;
            this.btn_OK.Text = "确认";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(10, 35);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 15;
            this.btn_Cancel.Text = "取消";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 6;
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 602);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_StatusID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SendStorage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
