/*
 * Runs the edit form for a goods location maintenance sheet on top of FormBillEdit, with one
 * header row that names a storage and detail rows that move a goods group from an old location to
 * a new one. InitData hands the base class its sheet codes, the SQL templates, the table names and
 * the form's controls, then binds the header editors to bsMain and attaches selection popups. Each
 * constructor runs InitializeComponent and InitData first, then fills the dataset in its own way:
 * left blank, merged from another dataset, read by sheet ID, or copied from a header row and a
 * detail table. A ColumnChanged handler copies the first new location a user picks into the detail
 * rows that have none yet. Before saving, CheckData merges duplicate detail rows and CheckOK
 * rejects a sheet with no storage, no detail rows or an incomplete row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using HX.PublicModule;
using ClientSys;
using DsFOrder;
using Repository;
using Repository.Domain;
using Repository.Temp;
using Repository.Report.Sta;
using Repository.Basis;


namespace P020.M075
{
    /// <summary>
    /// 商品货位维护单。
    /// </summary>
    public class F001 : HX.PublicModule.FormBillEdit
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        /// <summary>
        /// Shows StoName and takes StoCode as input; its SDI is set to the storage popup on bsMain
        /// inside InitData.
        /// </summary>
        private HX.PublicModule.TextEditEx txt_StoName;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        /// <summary>
        /// The grid's field names HelpCode and DomainName match the dictSMI keys set in InitData,
        /// which attach the selection popups to those two columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShowOrder;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHelpCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGoodsGroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOldDomainName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDomainName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemark;
        /// <summary>
        /// Bound to StatusID; its items map 0 to 6 to status captions, so the StatusID of 0 set in
        /// NewSheet shows as 活动.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;

        /// <summary>
        /// Guards against re-entry: while F001_ColumnChanged writes DomainID and DomainName into
        /// other rows, the ColumnChanged events those writes raise return at once.
        /// </summary>
        bool flag = false;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens a blank sheet; any new header row comes from InitData, which calls NewSheet when
        /// the user holds the permission.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();

            btn_UndoOK.Visible = false;
        }

        /// <summary>
        /// 单据复制
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="bs"></param>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();

            // The form's own DSF001 is cleared first so that a header row created by NewSheet
            // inside InitData is not left beside the merged rows.
            this.ds.Clear();
            this.ds.Merge(ds);

            // Puts the same header row the caller had selected in front before ReadDetail runs.
            this.bsMain.Position = bs.Position; 
            ReadDetail();

            btn_UndoOK.Visible = false;
        }

        /// <summary>
        /// 按单据ID打开单据
        /// </summary>
        /// <param name="SheetID"></param>
        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();

            ReadHeader(SheetID);

            btn_UndoOK.Visible = false;
        }

        /// <summary>
        /// 由表头、表身数据复制生成单据
        /// </summary>
        /// <param name="drvMain">表头信息</param>
        /// <param name="dtDetail">表身信息</param>
        public F001(DataRowView drvMain, DataTable dtDetail)
        {
            InitializeComponent();
            InitData();

            // Unlike the other constructors, this one leaves btn_UndoOK visible.
            Copy(drvMain, dtDetail);
        }

        #region 初始化数据

        /// <summary>
        /// The settings and the new DSF001 are assigned before base.InitData() runs; the bindings,
        /// popups and ColumnChanged handler are attached after it, against the ds created here.
        /// </summary>
        public override void InitData()
        {
            SheetCode = "20075";
            SheetNameNoCode = "商品货位维护单";
            // Gives "20075、商品货位维护单".
            SheetName = SheetCode + "、" + SheetNameNoCode;
            SheetListCode = "20076";

            Name = "F001";

            // {0} takes the sheet ID; the joins add MakerName, AuditorName, StoCode and StoName to
            // the header row so the text bindings below have those columns.
            SheetSQLFormat = @" select BST_GoodsDomainSheet.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,Storage.StoCode,Storage.StoName from BST_GoodsDomainSheet
                        left join FOT_User AS Maker on BST_GoodsDomainSheet.MakerID = Maker.UserID 
                        left join FOT_User AS Auditor on BST_GoodsDomainSheet.AuditorID = Auditor.UserID 
                        left join FOT_Storage AS Storage on BST_GoodsDomainSheet.StoID=Storage.StoID
                        where SheetID = '{0}' Order by BST_GoodsDomainSheet.SheetID desc";

            // The joins supply HelpCode, GoodsGroupName, DomainName and OldDomainName, which are
            // the field names of the grid columns.
            DetailSQLFormat = @"Select GoodsDomain.*,gg.HelpCode,gg.GoodsGroupName,Domain.Name DomainName,OldDomain.Name OldDomainName from BST_GoodsDomainDetail GoodsDomain
                        left join FGT_GoodsGroup gg on GoodsDomain.GoodsGroupID=gg.GoodsGroupID
                        left join FOT_Domain Domain on GoodsDomain.DomainID=Domain.ID
                        left join FOT_Domain OldDomain on GoodsDomain.OldDomainID=OldDomain.ID
                        where SheetID = '{0}' Order by GoodsDomain.SheetID desc";
            GridFirstEditFieldName = "HelpCode";
            ReportTemplateName = "";
            SheetSumFieldFormat = "";
            StoIDFieldName="StoID";
            // Pairs the header field StoID with the caption 仓库.
            SheetMastField = "StoID|仓库";
            IsShowStoWarning = false;
            ischeckColor = "NO";
            txt_SheetCodeControl = this.txt_SheetCode;
            icbe_StatusControl = this.icbe_Status;
            gc_DetailControl = this.gc_Detail;
            gv_DetailControl = this.gv_Detail;
            FormCheckOut = true;
            // Lists BP_SheetEvent along with the header and detail tables.
            Tables = new string[] { "BST_GoodsDomainSheet", "BST_GoodsDomainDetail", "BP_SheetEvent" };
            MainTableName = "BST_GoodsDomainSheet";
            DetailTableName = "BST_GoodsDomainDetail";

            ds = new DSF001();
            // Detail rows are reached through this relation name in DSF001.
            bsDetail.DataMember = "BST_GoodsDomainSheet_BST_GoodsDomainDetail";
            base.InitData();

            de_SheetDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "SheetDate", true));
            icbe_Status.DataBindings.Add(new Binding("EditValue", this.bsMain, "StatusID", true));
            txt_Remark.DataBindings.Add(new Binding("Text", this.bsMain, "Remarks", true));
            txt_SheetCode.DataBindings.Add(new Binding("Text", this.bsMain, "SheetCode", true));
            txt_MakerName.DataBindings.Add(new Binding("Text", this.bsMain, "MakerName", true));
            txt_AuditorName.DataBindings.Add(new Binding("Text", this.bsMain, "AuditorName", true));

            #region 弹出界面初始化

            // The keys are grid field names: HelpCode opens the goods group popup and DomainName
            // opens the location popup, both working on bsDetail and bsMain.
            dictSMI["HelpCode"] = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.FGT_GoodsGroup, this.bsDetail, this.bsMain);
            dictSMI["DomainName"] = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.FOT_Domain, this.bsDetail, this.bsMain);

            this.txt_StoName.SDI = new HX.PublicModule.SelectDataInfo(HX.PublicModule.SelectPopupType.FOT_Storage, this.bsMain, "");
            
            #endregion
            ds.Tables[DetailTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(F001_ColumnChanged);

            #region 默认生成新的货位维护单
            // With SheetCode "20075" the permission code checked is "20075999"; without it, no
            // blank header row is created here.
            if (ClientUtility.PermissionManage.Permission(SheetCode + "999", false) == true)
                NewSheet();
            #endregion
        }

        /// <summary>
        /// When a detail row gets a non-empty DomainName, every detail row whose DomainName is null
        /// or empty receives that row's current DomainID and DomainName. Example: rows 1 to 3 are
        /// blank and the user picks location A on row 1, so rows 2 and 3 become A. If row 2 is then
        /// changed to B, rows 1 and 3 keep A because they are no longer blank.
        /// </summary>
        void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (flag)
                return;

            if (e.Column.ColumnName == "DomainName")
            {
                if (e.Row["DomainName"].ToString() != "")
                {
                    flag = true;
                    DataRow[] drDetail = ds.Tables[DetailTableName].Select("DomainName is null or DomainName=''");
                    foreach (DataRow dr in drDetail)
                    {
                        dr["DomainID"] = e.Row["DomainID"];
                        dr["DomainName"] = e.Row["DomainName"];
                    }
                }
            }
            // Cleared after the loop so that later user edits are handled again.
            flag = false;
        }

        /// <summary>
        /// 增加表头表身数据，绑定表头表身控件
        /// </summary>
        /// <returns></returns>
        public override bool NewSheet()
        {
            // Acts only when the header table is empty; otherwise it returns true and changes
            // nothing. Any exception makes it return false.
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow newRow = ds.Tables[MainTableName].NewRow();
                    newRow["SheetID"] = -1;
                    newRow["SheetCode"] = "";
                    // Takes the date typed in de_SheetDate if there is one, otherwise User.DDate.
                    if ((de_SheetDate.EditValue != null) && (de_SheetDate.Text.Trim() != ""))
                    {
                        newRow["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else
                        newRow["SheetDate"] = User.DDate;
                    newRow["AccDate"] = DBNull.Value;
                    newRow["MakerID"] = User.UserID;
                    newRow["MakerName"] = User.UserName;
                    newRow["AuditorID"] = -1;
                    newRow["AuditorName"] = "";
                    newRow["SheetLocID"] = User.LocationID;
                    newRow["StatusID"] = 0; //状态为活动
                    newRow["Remarks"] = txt_Remark.Text.Trim();

                    ds.Tables[MainTableName].Rows.Add(newRow);

                    // The header row is added before AddNewDetail is called.
                    AddNewDetail();
                 }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Switches the date, maker and storage editors between read-only and editable, then lets
        /// the base class set the rest.
        /// </summary>
        protected override void SetControlEditStatus(bool canedit)
        {
            this.de_SheetDate.Properties.ReadOnly = !canedit;
            this.txt_MakerName.Properties.ReadOnly = !canedit;
            this.txt_StoName.Properties.ReadOnly = !canedit;
            base.SetControlEditStatus(canedit);
        }
        #endregion

        #region 检查数据

        /// <summary>
        /// Before the base checks run, detail rows with the same GoodsGroupID and ColorID are
        /// merged, with Quantity listed as the field to combine. An exception here returns false
        /// and skips base.CheckData().
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                if (ds != null)
                {
                    //进入单据之前做检查，看其中是否有需要合并相同的条目。
                    MergeRepeatDetail(new string[] { "GoodsGroupID", "ColorID" }, new string[] { "Quantity"});
                }
            }
            catch
            {
                return false;
            }

            return base.CheckData();
        }


        /// <summary>
        /// Runs three checks in order and stops at the first one that fails, showing a message and
        /// returning false.
        /// </summary>
        protected override bool CheckOK()
        {
            DataRowView drvMain = (DataRowView)(bsMain.Current);
            DataRowView drvDetail = (DataRowView)(bsDetail.Current);

            // A StoID of "0" is treated as no storage chosen.
            if (drvMain["StoID"].ToString() == "0")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            // Limits the check to the current sheet. For SheetID -1 the filter reads "SheetID =
            // '-1' and (GoodsGroupID<=0 or DomainID<=0)". The message gives the ShowOrder of the
            // first matching row only.
            string filter = "SheetID = '" + drvMain["SheetID"].ToString() + "' and (GoodsGroupID<=0 or DomainID<=0)";
            DataRow[] drDetail = ds.Tables[DetailTableName].Select(filter);
            if (drDetail.Length > 0)
            {
                MessageBox.Show("序号为[" + drDetail[0]["ShowOrder"] + "]的条目信息不全，请检查:商品（必选）新货位（必选）");
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit Dispose, then hands off to the
            // base class.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_StoName = new HX.PublicModule.TextEditEx();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShowOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colOldDomainName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDomainName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Location = new System.Drawing.Point(0, 552);
            this.panelControl2.Size = new System.Drawing.Size(1000, 40);
            // 
            // btn_Func
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // btn_OK
            // 
            this.btn_OK.TabStop = false;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.icbe_Status);
            this.panelHead.Controls.Add(this.txt_SheetCode);
            this.panelHead.Controls.Add(this.txt_StoName);
            this.panelHead.Controls.Add(this.labelControl5);
            this.panelHead.Controls.Add(this.txt_Remark);
            this.panelHead.Controls.Add(this.labelControl6);
            this.panelHead.Controls.Add(this.txt_AuditorName);
            this.panelHead.Controls.Add(this.labelControl7);
            this.panelHead.Controls.Add(this.txt_MakerName);
            this.panelHead.Controls.Add(this.labelControl4);
            this.panelHead.Controls.Add(this.de_SheetDate);
            this.panelHead.Controls.Add(this.labelControl3);
            this.panelHead.Controls.Add(this.labelControl2);
            this.panelHead.Controls.Add(this.labelControl1);
            this.panelHead.Size = new System.Drawing.Size(1000, 55);
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(68, 5);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetCode.TabIndex = 0;
            // 
            // txt_StoName
            // 
            this.txt_StoName.AllowNull = false;
            this.txt_StoName.EnterMoveNextControl = true;
            this.txt_StoName.InputMember = "StoCode";
            this.txt_StoName.IsSearch = false;
            this.txt_StoName.Location = new System.Drawing.Point(68, 27);
            this.txt_StoName.Name = "txt_StoName";
            this.txt_StoName.NextControl = this.gc_Detail;
            this.txt_StoName.SDI = null;
            this.txt_StoName.ShowMember = "StoName";
            this.txt_StoName.Size = new System.Drawing.Size(180, 21);
            this.txt_StoName.TabIndex = 2;
            this.txt_StoName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_StoName.ValueList")));
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 55);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(1000, 497);
            this.gc_Detail.TabIndex = 3;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colHelpCode,
            this.colGoodsGroupName,
            this.colOldDomainName,
            this.colDomainName,
            this.colRemark});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsCustomization.AllowFilter = false;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "序号";
            this.gridBand1.Columns.Add(this.colShowOrder);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 75;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "助记码";
            this.gridBand2.Columns.Add(this.colHelpCode);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 100;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "款号";
            this.gridBand3.Columns.Add(this.colGoodsGroupName);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 150;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款号";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.Width = 150;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "原货位";
            this.gridBand4.Columns.Add(this.colOldDomainName);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 141;
            // 
            // colOldDomainName
            // 
            this.colOldDomainName.Caption = "原货位";
            this.colOldDomainName.FieldName = "OldDomainName";
            this.colOldDomainName.Name = "colOldDomainName";
            this.colOldDomainName.OptionsColumn.ReadOnly = true;
            this.colOldDomainName.Visible = true;
            this.colOldDomainName.Width = 141;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "新货位";
            this.gridBand5.Columns.Add(this.colDomainName);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 169;
            // 
            // colDomainName
            // 
            this.colDomainName.Caption = "新货位";
            this.colDomainName.FieldName = "DomainName";
            this.colDomainName.Name = "colDomainName";
            this.colDomainName.Visible = true;
            this.colDomainName.Width = 169;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "备注";
            this.gridBand6.Columns.Add(this.colRemark);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 150;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.Width = 150;
            // 
            // txt_Remark
            // 
            this.txt_Remark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_Remark.Location = new System.Drawing.Point(316, 28);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(424, 21);
            this.txt_Remark.TabIndex = 120;
            this.txt_Remark.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(280, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 109;
            this.labelControl5.Text = "备注：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(759, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 107;
            this.labelControl6.Text = "审核人：";
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(808, 27);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 116;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(759, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 105;
            this.labelControl7.Text = "制单人：";
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(808, 4);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 117;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 102;
            this.labelControl4.Text = "仓库：";
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(316, 4);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.de_SheetDate.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(501, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 99;
            this.labelControl3.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(256, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 100;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 98;
            this.labelControl1.Text = "单据编号：";
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(560, 5);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(180, 21);
            this.icbe_Status.TabIndex = 116;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 592);
            this.Controls.Add(this.gc_Detail);
            this.Name = "F001";
            this.Text = "F001";
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.pop_Func, 0);
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.gc_Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
