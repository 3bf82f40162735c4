/*
 * Lists inventory adjustment sheet headers for browsing, filtered by sheet code, status, storage
 * and date range. InitData sets the table names, creates the remote data access object and a fresh
 * dataset, and binds the grid to the main table through bsMain. LoadForm attaches the button
 * handlers. Search sends the filter values and the current user's context to the "Search_20021"
 * query and replaces the dataset's contents with the result. The OK button passes that same
 * dataset and binding source to sheet "20020".
 */
using System;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using P001.M010;

namespace P020.M020
{
    public class F002 : HX.PublicModule.FormBase
    {
        private DSF001 dsTemp;
        private BindingSource bsTemp;
        /// <summary>
        /// Created at field initialization so it exists before InitData assigns its DataSource; it
        /// drives both the grid and the current row handed on by btn_OK_Click.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusID;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_StatusID;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private System.ComponentModel.IContainer components = null;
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
        private PopupContainerEditSearchBase pceb_SendStorage;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;

        public F002()
        {
            InitializeComponent();

            InitData();
        }

        /// <summary>
        /// InitData runs first because it creates this.ds, which the Merge below needs.
        /// DataSet.Merge copies the caller's rows into the form's own dataset rather than sharing
        /// it.
        /// </summary>
        public F002(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();

            try
            {
                InitData();

                this.ds.Merge(ds);
                dsTemp = ds;
                bsTemp = bs;
            }
            catch { }
        }


        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "20021、库存盘点调整单浏览";
            this.Name = "F002";
            MainTableName = "BST_InventoryAdjustSheet";
            DetailTableName = "BST_InventoryAdjustDetail";
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // A new dataset replaces any earlier one, so bsMain and the grid are rebound to it on
            // the next lines.
            ds = new DSF001();
            bsMain.DataSource = ds;
            this.bsMain.DataMember = MainTableName;
            this.gc.DataSource = this.bsMain;

            pceb_SendStorage.DisplayMember = "InveStoName";
            pceb_SendStorage.FieldsList = new Fields[] 
            { 
                new Fields("InveStoID", "StoID"),
                new Fields("InveStoName","StoName")
            };
            pceb_SendStorage.PopupTypeStyle = PopupType.Stock;

            // Start and end both default to the same user date, so a first search covers only that
            // single date.
            this.de_StartDate.EditValue = ClientSys.User.DDate;
            this.de_EndDate.EditValue = ClientSys.User.DDate;

            // Widens the row indicator so the row numbers drawn by
            // gridView1_CustomDrawRowIndicator fit.
            gridView1.IndicatorWidth = 30;
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// Shows 1-based row numbers, so RowHandle 0 displays "1" and 4 displays "5". Negative
        /// handles keep their default text, and ImageIndex -1 suppresses the indicator glyph on
        /// every row.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int index = e.RowHandle;
            if (index >= 0)
            {
                index = index + 1;
                e.Info.DisplayText = (index).ToString();
            }
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Each call adds another subscription, so a second call would run every handler twice per
        /// click.
        /// </summary>
        public override void LoadForm()
        {
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_Copy.Click += new EventHandler(btn_Copy_Click);
            btn_CopyHeader.Click += new EventHandler(btn_CopyHeader_Click);
            btn_Report.Click += new EventHandler(btn_Report_Click);
        }


        public override void Search()
        {
            try
            {
                // paraName and paraValue are parallel lists matched by position. Every branch
                // below adds its name, so the query always receives the same eight names in the
                // same order, with "" standing for no filter.
                System.Collections.ArrayList paraName = new System.Collections.ArrayList();
                System.Collections.ArrayList paraValue = new System.Collections.ArrayList();

                if (this.txtSheetID.Text.Trim() != "")
                {
                    paraName.Add("@SheetID");
                    paraValue.Add(this.txtSheetID.Text.Trim());
                }
                else
                {
                    paraName.Add("@SheetID");
                    paraValue.Add("");
                }



                // The "全部" item has value -1 and sends "". Choosing the item with value 1 sends
                // "1".
                if (Convert.ToInt32(this.icbe_Status.EditValue) >= 0)
                {
                    paraName.Add("@Status");
                    paraValue.Add(this.icbe_Status.EditValue.ToString());
                }
                else
                {
                    paraName.Add("@Status");
                    paraValue.Add("");
                }
                if (this.pceb_SendStorage.EditValue != null)
                {
                    paraName.Add("@StoName");
                    paraValue.Add(this.pceb_SendStorage.EditValue.ToString());
                }
                else
                {
                    paraName.Add("@StoName");
                    paraValue.Add("");
                }

                if (this.de_StartDate.EditValue != null)
                {
                    paraName.Add("@StartDate");
                    // The date goes out as the editor's display text, so its format follows the
                    // editor's format rather than a fixed one.
                    paraValue.Add(this.de_StartDate.Text);
                }
                else
                {
                    paraName.Add("@StartDate");
                    paraValue.Add("");
                }

                if (this.de_EndDate.EditValue != null)
                {
                    paraName.Add("@EndDate");
                    paraValue.Add(this.de_EndDate.Text);
                }
                else
                {
                    paraName.Add("@EndDate");
                    paraValue.Add("");
                }

                // User context is appended unconditionally after the filters.
                paraName.Add("@LocationID");
                paraValue.Add(ClientSys.User.LocationID);

                paraName.Add("@IsSys");
                paraValue.Add(ClientSys.User.IsSys.ToString());

                paraName.Add("@UserID");
                paraValue.Add(ClientSys.User.UserID);

                // Clearing first makes the result replace the previous search instead of
                // accumulating rows alongside it.
                ds.Clear();
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_20021", paraName, paraValue));

            }
            catch (Exception ex)
            {
                // Any failure while building parameters or loading is shown in a message box
                // captioned with SheetName, and the grid keeps whatever the dataset holds at that
                // point.
                MessageBox.Show(ex.Message, this.SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void btn_OK_Click(object sender, EventArgs e)
        {
            // Nothing opens when the last search returned no header rows.
            if (ds.Tables[MainTableName].Rows.Count > 0)
            {
                // The opened sheet receives references to this form's dataset and binding source,
                // so it works on the same rows and current position shown here.
                object[] SheetItem = new object[] { ds, bsMain };
                ClientUtility.SheetManage.Open("20020", SheetItem, this.MdiParent);
            }
        }

        void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btn_Copy_Click(object sender, EventArgs e)
        {

        }

        void btn_CopyHeader_Click(object sender, EventArgs e)
        {

        }

        void btn_Report_Click(object sender, EventArgs e)
        {

        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports what gridView1 currently shows through the base form's helper, under code
            // "20021".
            this.ExportDetailToExcel(gridView1, "20021");
        }

        private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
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
        /// Builds the layout. icbe_Status starts at -1, so Search sends an empty status by default.
        /// ricb_StatusID turns the grid's StatusID values 0 to 7 into captions, and the grid's
        /// columns are all read-only.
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("锁定", 7, -1)});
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
            this.pceb_SendStorage.Location = new System.Drawing.Point(284, 7);
            this.pceb_SendStorage.Name = "pceb_SendStorage";
            this.pceb_SendStorage.PopupTypeStyle = P001.M010.PopupType.Stock;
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
            this.pceb_SendStorage.TabIndex = 73;
            this.pceb_SendStorage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SendStorage.ValueList")));
            this.pceb_SendStorage.WhereString = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(248, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 72;
            this.labelControl5.Text = "仓库：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.EditValue = -1;
            this.icbe_Status.Location = new System.Drawing.Point(508, 7);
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("锁定", 7, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(150, 21);
            this.icbe_Status.TabIndex = 27;
            // 
            // txtSheetID
            // 
            this.txtSheetID.Location = new System.Drawing.Point(68, 7);
            this.txtSheetID.Name = "txtSheetID";
            this.txtSheetID.Size = new System.Drawing.Size(150, 21);
            this.txtSheetID.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(284, 34);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(68, 34);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(448, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "单据状态：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(260, 37);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(44, 37);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 10);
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
    }
}
