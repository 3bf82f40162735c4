/*
 * A read-only event log for one source document: it loads that document's events at the current
 * location and shows them in a grid. The four-argument constructor stores the document's type,
 * name, ID and code, then calls InitData. InitData creates the data access object and an empty
 * DataSet, fills the header boxes and calls Search, then binds the grid. The first Search fetches
 * rows from the database; later calls only narrow the loaded rows with a filter on the binding
 * source.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using HX.PublicModule;

namespace P001.M050
{
    public class F001 : FormBase
    {

        #region 窗体内部变量
        /// <summary>
        /// Sits between ds and the grid, so Search can narrow the shown rows through its Filter
        /// without querying again.
        /// </summary>
        BindingSource bsMain = new BindingSource();

        /// <summary>
        /// 源单据类别
        /// </summary>
        string sheettypeid = "";
        /// <summary>
        /// 源单据名称
        /// </summary>
        string sheettypename = "";
        /// <summary>
        /// 源单据ID号
        /// </summary>
        int sheetid = -1;
        /// <summary>
        /// 编号
        /// </summary>
        string sheetcode = "";
        #endregion

        #region 构造函数
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public F001()
        {
            // Only builds the controls: no fields are set and InitData is not called, so the grid
            // stays unbound.
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// The fields must be set before InitData, because Search reads sheettypeid and sheetid.
        /// </summary>
        public F001(string sheettypeid, string sheettypename, int sheetid, string sheetcode)
        {
            InitializeComponent();
            this.sheettypeid = sheettypeid;
            this.sheettypename = sheettypename;
            this.sheetid = sheetid;
            this.sheetcode = sheetcode;

            InitData();
        }
        #endregion

        #region 初始化数据
        public override void InitData()
        {

            // Any exception here is swallowed, which leaves the grid empty with no message
            // shown. Search shows its own errors.
            try
            {
                SheetName = "1051、事件查看器";
                Name = "F001";

                //修改数据集名称
                MainTableName = "BP_SheetEvent";
                //创建数据库访问代理
                da = ClientSys.User.RemotingFactory.CreatePDataAccess();
                // A fresh DataSet has no tables, which makes the Search call below take its
                // database branch.
                ds = new DataSet();

                txt_LocName.Text = ClientSys.User.LocationName;
                txt_SheetCode.Text = sheetcode;
                txt_SheetTypeName.Text = sheettypename;

                // The designer leaves the operator picker's DisplayMember and FieldsList empty;
                // they are set here so the picker shows operator names, which the OperatorName
                // filter in Search matches against.
                pceb_OperatorName.DisplayMember = "OperatorName";
                pceb_OperatorName.FieldsList = new M010.Fields[]{
                   new M010.Fields("OperatorID","UserID"),
                   new M010.Fields("OperatorName","UserName")};
                pceb_OperatorName.PopupTypeStyle = M010.PopupType.用户;


                // Search runs before the binding, so bsMain is pointed at MainTableName only after
                // the loaded table has been merged into ds.
                Search();

                bsMain.DataSource = ds;
                bsMain.DataMember = MainTableName;
                ////设置表格数据
                gc.DataSource = bsMain;
            }
            catch { }

        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// 构建SQL语句
        /// </summary>
        public override void Search()
        {
            try
            {
                // With no table in ds yet, the rows are loaded from the database; once a table is
                // there, every later call only filters in memory.
                if (ds.Tables.Count == 0)
                {
                    string SQL = "Select BP_SheetEvent.*,FOT_User.UserName AS OperatorName ,FOT_Location.LocName AS LocName " +
                                 "from BP_SheetEvent  " +
                                 "left join FOT_User on BP_SheetEvent.OperatorID = FOT_User.UserID " +
                                 " left join FOT_Location on FOT_Location.LocID = BP_SheetEvent.LocID " +
                                 "where ";
                    // Each single quote is doubled, so a value with a quote stays inside its SQL
                    // string literal.
                    SQL += " BP_SheetEvent.LocID = '" + (Convert.ToString(ClientSys.User.LocationID) ?? "").Replace("'", "''") + "' and ";
                    SQL += " BP_SheetEvent.SheetTypeID = '" + (sheettypeid ?? "").Replace("'", "''") + "' and ";
                    // sheetid is an int, so it needs no escaping.
                    SQL += " BP_SheetEvent.SheetID = '" + sheetid + "'";
                
                    // Merge copies the returned tables into ds, so the next Search finds a table
                    // and goes to the filter branch.
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, SQL));
                }
                else
                {
                    // Each condition that is set adds a clause ending in "and". The last clause
                    // has no "and", so the filter always ends with a complete test.
                    string filter = "";
                    if (pceb_OperatorName.Text != "")
                    {
                        filter += " OperatorName like '%" + pceb_OperatorName.Text.Replace("'", "''") + "%' and ";
                    }
                    // -1 is the "全部" item, which applies no action test. This is also the editor's
                    // starting value.
                    if (Convert.ToInt32(icbe_ActionID.EditValue) > -1)
                    {
                        filter += " ActionID = " + Convert.ToInt32(icbe_ActionID.EditValue) + " and ";

                    }
                    // A cleared date editor has a null EditValue and adds no bound. A set one is
                    // compared using the editor's display text.
                    if (de_StartDate.EditValue != null)
                    {
                        filter += " OperateDate > ='" + de_StartDate.Text + "' and ";
                    }
                    if (de_EndDate.EditValue != null)
                    {
                        filter += " OperateDate < ='" + de_EndDate.Text + "' and ";

                    }
                    // Example: operator text "ab", action 2, no dates, sheetid 15 gives "
                    // OperatorName like '%ab%' and  ActionID = 2 and  SheetID = 15".
                    filter += " SheetID = " + sheetid;

                    bsMain.Filter = filter;
                    
                }
            }
            catch (Exception ex)
            {
                // Errors from the query or from a bad filter expression are shown to the user
                // here.
                MessageBox.Show(ex.Message);
            }
             
                
           
        }
        #endregion

        #region 窗体设计器生成代码
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSheetCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricb_ActionID = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colOperatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pceb_OperatorName = new P001.M010.PopupContainerEditSearchBase();
            this.icbe_ActionID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txt_LocName = new DevExpress.XtraEditors.TextEdit();
            this.txt_SheetCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_SheetTypeName = new DevExpress.XtraEditors.TextEdit();
            this.de_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.de_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_ActionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_OperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_ActionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 52);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricb_ActionID});
            this.gc.Size = new System.Drawing.Size(980, 454);
            this.gc.TabIndex = 14;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocName,
            this.colSheetTypeName,
            this.colSheetCode,
            this.colActionID,
            this.colOperatorName,
            this.colOperateDate,
            this.colRemark});
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsBehavior.Editable = false;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            // 
            // colLocName
            // 
            this.colLocName.Caption = "地点";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 0;
            // 
            // colSheetTypeName
            // 
            this.colSheetTypeName.Caption = "源单据";
            this.colSheetTypeName.FieldName = "SheetTypeName";
            this.colSheetTypeName.Name = "colSheetTypeName";
            this.colSheetTypeName.Visible = true;
            this.colSheetTypeName.VisibleIndex = 1;
            // 
            // colSheetCode
            // 
            this.colSheetCode.Caption = "编号";
            this.colSheetCode.FieldName = "SheetCode";
            this.colSheetCode.Name = "colSheetCode";
            this.colSheetCode.Visible = true;
            this.colSheetCode.VisibleIndex = 2;
            // 
            // colActionID
            // 
            this.colActionID.Caption = "行动";
            this.colActionID.ColumnEdit = this.ricb_ActionID;
            this.colActionID.FieldName = "ActionID";
            this.colActionID.Name = "colActionID";
            this.colActionID.Visible = true;
            this.colActionID.VisibleIndex = 5;
            // 
            // ricb_ActionID
            // 
            this.ricb_ActionID.AutoHeight = false;
            this.ricb_ActionID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricb_ActionID.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("创建", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("修改", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("取消", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消取消", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("转换", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("恢复", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("完成", 8, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("发货确认", 9, -1)});
            this.ricb_ActionID.Name = "ricb_ActionID";
            // 
            // colOperatorName
            // 
            this.colOperatorName.Caption = "执行者";
            this.colOperatorName.FieldName = "OperatorName";
            this.colOperatorName.Name = "colOperatorName";
            this.colOperatorName.Visible = true;
            this.colOperatorName.VisibleIndex = 4;
            // 
            // colOperateDate
            // 
            this.colOperateDate.Caption = "日期";
            this.colOperateDate.DisplayFormat.FormatString = "G";
            this.colOperateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOperateDate.FieldName = "OperateDate";
            this.colOperateDate.Name = "colOperateDate";
            this.colOperateDate.Visible = true;
            this.colOperateDate.VisibleIndex = 3;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 6;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pceb_OperatorName);
            this.panelControl2.Controls.Add(this.icbe_ActionID);
            this.panelControl2.Controls.Add(this.txt_LocName);
            this.panelControl2.Controls.Add(this.txt_SheetCode);
            this.panelControl2.Controls.Add(this.txt_SheetTypeName);
            this.panelControl2.Controls.Add(this.de_EndDate);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.de_StartDate);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(980, 52);
            this.panelControl2.TabIndex = 13;
            this.panelControl2.Text = "panelControl2";
            // 
            // pceb_OperatorName
            // 
            this.pceb_OperatorName.DataMember = "";
            this.pceb_OperatorName.DisplayMember = "";
            this.pceb_OperatorName.FieldsList = null;
            this.pceb_OperatorName.FilterString = "";
            this.pceb_OperatorName.InitDataSet = null;
            this.pceb_OperatorName.Location = new System.Drawing.Point(507, 4);
            this.pceb_OperatorName.Name = "pceb_OperatorName";
            this.pceb_OperatorName.PopupTypeStyle = P001.M010.PopupType.区域;
            this.pceb_OperatorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_OperatorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_OperatorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_OperatorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_OperatorName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_OperatorName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_OperatorName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_OperatorName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_OperatorName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_OperatorName.Properties.PopupSizeable = false;
            this.pceb_OperatorName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_OperatorName.Properties.ShowPopupCloseButton = false;
            this.pceb_OperatorName.Properties.ShowPopupShadow = false;
            this.pceb_OperatorName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_OperatorName.Size = new System.Drawing.Size(150, 21);
            this.pceb_OperatorName.TabIndex = 30;
            this.pceb_OperatorName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_OperatorName.ValueList")));
            this.pceb_OperatorName.WhereString = "";
            // 
            // icbe_ActionID
            // 
            this.icbe_ActionID.EditValue = -1;
            this.icbe_ActionID.Location = new System.Drawing.Point(733, 4);
            this.icbe_ActionID.Name = "icbe_ActionID";
            this.icbe_ActionID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_ActionID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_ActionID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_ActionID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_ActionID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbe_ActionID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("创建", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("修改", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("取消", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消取消", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("转换", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("恢复", 7, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("完成", 8, -1)});
            this.icbe_ActionID.Size = new System.Drawing.Size(150, 21);
            this.icbe_ActionID.TabIndex = 27;
            // 
            // txt_LocName
            // 
            this.txt_LocName.Location = new System.Drawing.Point(65, 4);
            this.txt_LocName.Name = "txt_LocName";
            this.txt_LocName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_LocName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_LocName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_LocName.Properties.ReadOnly = true;
            this.txt_LocName.Size = new System.Drawing.Size(364, 21);
            this.txt_LocName.TabIndex = 14;
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(282, 27);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(147, 21);
            this.txt_SheetCode.TabIndex = 14;
            // 
            // txt_SheetTypeName
            // 
            this.txt_SheetTypeName.Location = new System.Drawing.Point(65, 27);
            this.txt_SheetTypeName.Name = "txt_SheetTypeName";
            this.txt_SheetTypeName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetTypeName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetTypeName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetTypeName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetTypeName.Properties.ReadOnly = true;
            this.txt_SheetTypeName.Size = new System.Drawing.Size(175, 21);
            this.txt_SheetTypeName.TabIndex = 14;
            // 
            // de_EndDate
            // 
            this.de_EndDate.EditValue = null;
            this.de_EndDate.Location = new System.Drawing.Point(733, 27);
            this.de_EndDate.Name = "de_EndDate";
            this.de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_EndDate.Size = new System.Drawing.Size(150, 21);
            this.de_EndDate.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(459, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "执行者：";
            // 
            // de_StartDate
            // 
            this.de_StartDate.EditValue = null;
            this.de_StartDate.Location = new System.Drawing.Point(507, 27);
            this.de_StartDate.Name = "de_StartDate";
            this.de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_StartDate.Size = new System.Drawing.Size(150, 21);
            this.de_StartDate.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(697, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "行动：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(709, 30);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "到：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "地点：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(246, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "编号：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(483, 30);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "从：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(41, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "源：";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(980, 506);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelControl2);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricb_ActionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_OperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_ActionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LocName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_StartDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colActionID;
        /// <summary>
        /// Maps the stored ActionID codes to captions in the grid. Its list has one more item (9)
        /// than the action filter combo.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_ActionID;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatorName;
        private DevExpress.XtraGrid.Columns.GridColumn colOperateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colLocName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetTypeName;
        private M010.PopupContainerEditSearchBase pceb_OperatorName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_ActionID;
        private DevExpress.XtraEditors.TextEdit txt_LocName;
        private DevExpress.XtraEditors.TextEdit txt_SheetTypeName;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
