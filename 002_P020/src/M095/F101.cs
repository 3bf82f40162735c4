/*
 * Edits a price change sheet that works on goods groups. The sheet has a header row, detail rows
 * holding each goods group's old and new retail and member prices, and link rows naming the
 * storages the sheet covers. InitData gives table names, SQL templates, bindings and a goods
 * lookup to the FormBillEdit base, which loads, saves and switches status. ReadDetail loads all
 * three tables for one SheetID. The storage popup lists the storages the user may pick and ticks
 * those already linked; confirming rewrites the link rows. When the current detail row or its
 * GoodsGroupID changes, GetGoodsStoInfo refreshes the right-hand stock grid. Both print buttons
 * save a sheet in status 0 before reading it back from the database.
 */
namespace P020.M095
{
    using ClientSys;
    using ClientUtility;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using HX.PublicModule;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Most members used here, such as bsMain, bsDetail, ds, da, pop_Func, strGoodsGroupId and the
    /// SQL format properties, are inherited from FormBillEdit.
    /// </summary>
    public class F101 : FormBillEdit
    {
        private PopupContainerEdit popup_Pos;
        private TextEdit txt_Remark;
        private TextEdit txt_AuditorName;
        private TextEdit txt_MakerName;
        private DateEdit de_SheetDate;
        private LabelControl labelControl15;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl6;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private ButtonEdit txt_SheetCode;
        private PopupContainerControl pcc_Pos;
        private DevExpress.XtraGrid.GridControl gc_Pos;
        private GridView gv_Pos;
        private GridColumn colIsSelected;
        private GridColumn colPosCode;
        private GridColumn colPosName;
        private PanelControl panelControl5;
        private SimpleButton btn_Search2;
        private TextEdit txt_PosCode;
        private LabelControl labelControl9;
        private PanelControl panelControl1;
        private CheckEdit cbPos_All;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private ImageComboBoxEdit icbe_Status;
        private SimpleButton btn_PrintBarCode;
        private SimpleButton btn_PrintPriceColor;
        private CheckEdit ce_SetSpecial;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private BandedGridView gv_Detail;
        private GridBand gridBand1;
        private BandedGridColumn colShowOrder;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private BandedGridColumn colHelpCode;
        private BandedGridColumn colGoodsGroupName;
        private BandedGridColumn colUnit;
        private BandedGridColumn colVipPrice;
        private BandedGridColumn colNewVipPrice;
        private BandedGridColumn colPrice;
        private BandedGridColumn colNewPrice;
        private DevExpress.XtraGrid.GridControl gc_Sto;
        private GridView gv_Sto;
        private GridColumn ColStoName;
        private GridColumn ColBalQuantity;
        private GridColumn ColBalPrice;
        private GridView gridView2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private BandedGridColumn colOnlineDate;
        private GridBand gridBand9;
        /// <summary>
        /// Binds dtSto to gc_Sto; the link is made in InitData.
        /// </summary>
        private BindingSource bsSto = new BindingSource();
        /// <summary>
        /// Holds one stock row per linked storage for the current goods group. GetGoodsStoInfo
        /// clears and refills it.
        /// </summary>
        private DataTable dtSto = new DataTable();
        /// <summary>
        /// Comma-separated StoIDs of the storages ticked when OK is pressed. Ticking StoIDs 3 and 7
        /// gives "3,7"; popup_Pos_QueryResultValue splits it back into link rows.
        /// </summary>
        private string IDList = "";
        /// <summary>
        /// Comma-separated StoCodes of the ticked storages, built in the same order as IDList.
        /// </summary>
        private string NameList = "";
        /// <summary>
        /// Set only by btnOK_Click and cleared when popup_Pos_QueryResultValue consumes it, so
        /// closing the popup any other way leaves the storage links untouched.
        /// </summary>
        private bool ResultOK = false;
        /// <summary>
        /// Feeds the FOT_Storage table to the popup grid; btn_Search2_Click narrows it through its
        /// Filter.
        /// </summary>
        private BindingSource bsPos = new BindingSource();
        private IContainer components = null;

        /// <summary>
        /// Opens an empty form. InitData may already start a new sheet if the permission check
        /// passes.
        /// </summary>
        public F101()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// Opens the form on a sheet chosen in a list. The caller's dataset is copied in, and the
        /// current row is aligned with the caller's BindingSource position before details load.
        /// </summary>
        public F101(DSF001 ds, BindingSource bs)
        {
            this.InitializeComponent();
            this.InitData();
            // Clearing first means Merge fills emptied tables, so rows created during InitData do
            // not stay beside the caller's rows.
            this.ds.Clear();
            this.ds.Merge(ds);
            this.bsMain.Position = bs.Position;
            this.ReadDetail();
        }

        /// <summary>
        /// Opens one sheet by its ID through the base ReadHeader.
        /// </summary>
        public F101(string SheetID)
        {
            this.InitializeComponent();
            this.InitData();
            base.ReadHeader(SheetID);
        }

        /// <summary>
        /// Configures the base form for this sheet type. Table names, SQL templates and the bound
        /// controls must be set before base.InitData runs, and the handlers that reach into
        /// ds.Tables are attached after it.
        /// </summary>
        public override void InitData()
        {
            base.SheetCode = "20195";
            base.SheetNameNoCode = "零售价调整单(商品)";
            base.SheetName = "20195、零售价调整单(商品)";
            base.SheetListCode = "20196";
            base.Name = "F101";
            // The {0} marker takes the SheetID. FOT_User is joined twice so that MakerName and
            // AuditorName exist for the read-only text boxes bound below.
            base.SheetSQLFormat = "Select BST_PriceChangeGoodsGroupSheet.*,Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from BST_PriceChangeGoodsGroupSheet left join FOT_User AS Maker on BST_PriceChangeGoodsGroupSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BST_PriceChangeGoodsGroupSheet.AuditorID = Auditor.UserID where SheetID = '{0}' Order by BST_PriceChangeGoodsGroupSheet.SheetID desc";
            // Joins FGT_GoodsGroup to supply code, name, unit, help code and colour group.
            // convert(varchar(10), ..., 120) keeps only the yyyy-mm-dd part of OnLineDate.
            base.DetailSQLFormat = "Select BST_PriceChangeGoodsGroupDetail.*, GoodsGroup.GoodsGroupCode GoodsGroupCode,convert(varchar(10),GoodsGroup.OnLineDate,120) OnLineDate,GoodsGroup.GoodsGroupName GoodsGroupName,GoodsGroup.Unit Unit,GoodsGroup.ColorGroupID,GoodsGroup.HelpCode  HelpCode from BST_PriceChangeGoodsGroupDetail left join FGT_GoodsGroup AS GoodsGroup on BST_PriceChangeGoodsGroupDetail.GoodsGroupID=GoodsGroup.GoodsGroupID where SheetID = '{0}' Order by BST_PriceChangeGoodsGroupDetail.SheetID desc,BST_PriceChangeGoodsGroupDetail.DetailID ";
            // Names the first editable grid field; the lookup registered below under dictSMI uses
            // the same key.
            base.GridFirstEditFieldName = "HelpCode";
            base.ReportTemplateName = "";
            base.SheetSumFieldFormat = "";
            base.SizeBandShowIndex = -1;
            base.SheetMastField = "StoID|仓库";
            base.StoIDFieldName = "StoID";
            base.txt_SheetCodeControl = this.txt_SheetCode;
            base.icbe_StatusControl = this.icbe_Status;
            base.gc_DetailControl = this.gc_Detail;
            base.gv_DetailControl = this.gv_Detail;
            base.FormCheckOut = true;
            // The storage link table comes last. CheckOK, CreateNewSheet and the popup handlers
            // all work on it by name.
            this.Tables = new string[] { "BST_PriceChangeGoodsGroupSheet", "BST_PriceChangeGoodsGroupDetail", "BP_SheetEvent", "BST_PriceChangeGoodsGroupSheet_Sto" };
            base.MainTableName = "BST_PriceChangeGoodsGroupSheet";
            base.DetailTableName = "BST_PriceChangeGoodsGroupDetail";
            // The relation named on the next line links header rows to detail rows, so bsDetail
            // follows the detail rows of the sheet under bsMain.
            this.ds = new DSF001();
            this.bsDetail.DataMember = "BST_PriceChangeGoodsGroupSheet_BST_PriceChangeGoodsGroupDetail";
            // The stock grid reads dtSto through bsSto, so refilling dtSto updates the grid with
            // no rebinding.
            this.bsSto.DataSource = this.dtSto;
            this.gc_Sto.DataSource = this.bsSto;
            base.InitData();
            // A lookup that writes GoodsGroupID into a detail row raises ColumnChanged, which
            // refreshes the stock panel for the new goods group.
            this.ds.Tables["BST_PriceChangeGoodsGroupDetail"].ColumnChanged += new DataColumnChangeEventHandler(this.DetailTable_ColumnChanged1);
            this.bsDetail.CurrentChanged += new EventHandler(this.bsDetail_CurrentChanged1);
            // The header controls bind to bsMain with formatting on, so they follow whichever
            // sheet row is current.
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "SheetDate", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", this.bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", this.bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", this.bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", this.bsMain, "SheetCode", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", this.bsMain, "StatusID", true));
            this.ce_SetSpecial.DataBindings.Add(new Binding("EditValue", this.bsMain, "IsSetSpecial", true));
            // The cost price column shows only when permission "20195013" is granted.
            this.gv_Sto.Columns["BalPrice"].Visible = PermissionManage.Permission("20195013", false);
            // "1=1" leaves the goods lookup unfiltered for system users. Other users see only
            // goods groups whose BrandID is linked to their UserID in FOR_UserBrand.
            string str = "1=1";
            if (!User.IsSys)
            {
                str = " BrandID in(select braid from FOR_UserBrand where UserID='" + User.UserID + "')";
            }
            // Registers the goods lookup for the HelpCode column. The first query lists
            // non-deleted goods groups whose HelpCode matches the typed pattern, newest OnLineDate
            // first. Each "a:b" pair maps a lookup column to a detail column, for example GSizeGID
            // into SizeGroupID. The second query reads View_GoodsColorInfo for the header StoID
            // and the chosen GoodsGroupID; it copies Price into OldPrice and VipPrice into
            // OldVipPrice, alongside stock and purchase fields.
            base.dictSMI["HelpCode"] = new SelectDataInfo(new SelectModulesInfo("选择商品", "FGT_GoodsGroup", "Select GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,GSizeGID,Unit,FGT_GoodsGroup.HelpCode, \n                convert(varchar(10),FGT_GoodsGroup.OnLineDate,120) OnLineDate, FGT_GoodsGroup.RelID, FOT_RelatedUnit.RelName \n                from FGT_GoodsGroup left join FOT_RelatedUnit on FGT_GoodsGroup.RelID=FOT_RelatedUnit.RelID", " where FGT_GoodsGroup.IsDeleted = 0  and " + str + " and  FGT_GoodsGroup.HelpCode like '%##%'", "order by OnLineDate desc", new string[] { "GoodsGroupCode:款号", "GoodsGroupName:描述", "HelpCode:助记码", "Unit:单位" }, new string[] { "HelpCode:HelpCode", "GoodsGroupID:GoodsGroupID", "GoodsGroupCode:GoodsGroupCode", "GoodsGroupName:GoodsGroupName", "ColorGroupID:ColorGroupID", "GSizeGID:SizeGroupID", "Unit:Unit", "RelID:RelID", "RelName:RelName", "OnLineDate:OnLineDate" }, "select * from View_GoodsColorInfo ", " where StoID=#StoID and GoodsGroupID=#GoodsGroupID  ", new string[] { "BalPrice:BalPrice", "BalQuantity:BalQuantity", "BuyPrice:BuyPrice", "BuyDiscount:BuyDiscount", "Price:OldPrice", "VipPrice:OldVipPrice", "FristBuyDate:FristBuyDate", "FristBuyQuantity:FristBuyQuantity", "FristBuyPrice:FristBuyPrice", "LastBuyDate:LastBuyDate", "LastBuyQuantity:LastBuyQuantity", "LastBuyPrice:LastBuyPrice", "BuyCount:BuyCount" }), this.bsDetail, this.bsMain);
            // When SheetCode plus "999" passes the permission check, the form starts a new sheet
            // right away.
            if (PermissionManage.Permission(base.SheetCode + "999", false))
            {
                this.NewSheet();
            }
        }

        /// <summary>
        /// Moving to another detail row refreshes the stock panel for that row's goods group.
        /// </summary>
        private void bsDetail_CurrentChanged1(object sender, EventArgs e)
        {
            this.UpdateMsg();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting ResultOK, so the storage links keep their old values.
            this.ClosePopup();
        }

        /// <summary>
        /// Prints barcode labels for every barcode of every goods group on the sheet, in every
        /// linked storage. For each storage it previews a header report, then a label report with
        /// one row per unit of stock.
        /// </summary>
        private void btn_PrintBarCode_Click(object sender, EventArgs e)
        {
            DataRowView current = (DataRowView) this.bsMain.Current;
            if (current == null) return;
            // Status 0 sheets are saved first because the query below reads the database, not the
            // rows in memory.
            if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
            {
                this.Save(true);
            }
            // {0} takes SheetID and {1} today's short date as PrintDate. Price is the detail row's
            // NewPrice and Quantity is the storage's stock of that barcode. Index starts as 0 and
            // is numbered later.
            string sql = string.Format("select FGT_GoodsCode.GCodeID, FGT_GoodsCode.BarCode, View_ArchiveGoods.*,FGR_GoodsGroupSize.SizeCode, \n                FGR_GoodsGroupSize.SizeName, BST_PriceChangeGoodsGroupDetail.NewPrice Price, View_JXC_New.BalQuantity Quantity, 0 'Index', \n                FOT_Storage.StoID, FOT_Storage.StoCode, FOT_Storage.StoName, '{1}' PrintDate \n                from BST_PriceChangeGoodsGroupDetail left join BST_PriceChangeGoodsGroupSheet_Sto on BST_PriceChangeGoodsGroupDetail.SheetID=BST_PriceChangeGoodsGroupSheet_Sto.SheetID\n                left join FGT_Goods on FGT_Goods.GoodsGroupID=BST_PriceChangeGoodsGroupDetail.GoodsGroupID left join View_ArchiveGoods \n                on FGT_Goods.GoodsID=View_ArchiveGoods.GoodsID left join FGT_GoodsCode on FGT_GoodsCode.GoodsID=FGT_Goods.GoodsID\n                left join View_JXC_New on View_JXC_New.GCodeID=FGT_GoodsCode.GCodeID and View_JXC_New.StoID=BST_PriceChangeGoodsGroupSheet_Sto.StoID\n                left join FGR_GoodsGroupSize On FGR_GoodsGroupSize.SizeID = FGT_GoodsCode.GSizeID\n                left join FOT_Storage on FOT_Storage.StoID=BST_PriceChangeGoodsGroupSheet_Sto.StoID \n                where BST_PriceChangeGoodsGroupDetail.SheetID={0}", current["SheetID"], DateTime.Now.ToShortDateString());
            DataSet set = this.da.DataSetLoad(User.HostName, "R5080", sql);
            // Merging gives ds an R5080 table with the query's columns; clearing its rows keeps
            // only that schema for the label rows built below.
            this.ds.Merge(set.Tables["R5080"]);
            this.ds.Tables["R5080"].Rows.Clear();
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("StoCode", typeof(string)));
            table.Columns.Add(new DataColumn("StoName", typeof(string)));
            foreach (DataRow row in this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Rows)
            {
                // Picks the query rows that belong to this linked storage. A storage with no rows
                // prints nothing.
                DataRow[] rowArray = set.Tables["R5080"].Select("StoID=" + row["StoID"].ToString());
                if (rowArray.Length != 0)
                {
                    // The one-row table carries only StoCode and StoName for the "5080_1" header
                    // preview.
                    table.Rows.Clear();
                    DataRow row2 = table.NewRow();
                    row2["StoCode"] = rowArray[0]["StoCode"];
                    row2["StoName"] = rowArray[0]["StoName"];
                    table.Rows.Add(row2);
                    DataSet set2 = new DataSet();
                    set2.Merge(table);
                    DevReport.DevPrint.PrintDevReport_Tempalte(DevReport.PrintOperateType.Preview, "5080_1", "R005.GALSATIX.R5080_1", new object[] { set2 });
                    // Label rows from the previous storage are cleared, so each label preview
                    // holds only the current storage's rows.
                    this.ds.Tables["R5080"].Rows.Clear();
                    // Numbering restarts at 1 for each storage and runs on across all of its
                    // barcodes.
                    int num = 1;
                    foreach (DataRow row3 in rowArray)
                    {
                        if (row3["Quantity"] != DBNull.Value)
                        {
                            // One label row per unit of stock. Quantity 3 gives rows numbered n,
                            // n+1 and n+2, quantity 0 or below gives none, and 2.5 gives three,
                            // since i takes 0, 1 and 2.
                            for (int i = 0; i < Convert.ToDecimal(row3["Quantity"].ToString()); i++)
                            {
                                DataRow row4 = this.ds.Tables["R5080"].NewRow();
                                foreach (DataColumn column in this.ds.Tables["R5080"].Columns)
                                {
                                    // Index is the one column not copied, because it takes the
                                    // running number instead.
                                    if (column.ColumnName != "Index")
                                    {
                                        row4[column] = row3[column.ColumnName];
                                    }
                                }
                                row4["Index"] = num++;
                                this.ds.Tables["R5080"].Rows.Add(row4);
                            }
                        }
                    }
                    // The label report is previewed only when at least one unit of stock produced
                    // a row.
                    if (this.ds.Tables["R5080"].Rows.Count > 0)
                    {
                        DevReport.DevPrint.PrintDevReport_Tempalte(DevReport.PrintOperateType.Preview, "5080", "R005.GALSATIX.R5080", new object[] { this.ds });
                    }
                }
            }
        }

        /// <summary>
        /// Prints price tags. A status 0 sheet is saved, then type F004 is loaded from P040.dll by
        /// name and shown as a modal dialog, built with the SheetID and the header and detail table
        /// names.
        /// </summary>
        private void btn_PrintPriceColor_Click(object sender, EventArgs e)
        {
            DataRowView current = (DataRowView) this.bsMain.Current;
            if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
            {
                this.Save(true);
            }
            Type type = SheetManage.GetType("P040.M020.F004", "P040.dll");
            Type type2 = type;
            object[] args = new object[] { Convert.ToInt32(current["SheetID"].ToString()), "BST_PriceChangeGoodsGroupSheet", "BST_PriceChangeGoodsGroupDetail" };
            ((Form) Activator.CreateInstance(type2, args)).ShowDialog();
        }

        /// <summary>
        /// Filters the storage popup list, but only while the current sheet has status 0.
        /// </summary>
        private void btn_Search2_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    // The filter shows only rows whose IsVisible flag is true. Every row is hidden
                    // first, and then the matching rows are shown again.
                    this.bsPos.Filter = "IsVisible = true";
                    for (int j = 0; j < this.ds.Tables["FOT_Storage"].Rows.Count; j++)
                    {
                        this.ds.Tables["FOT_Storage"].Rows[j]["IsVisible"] = false;
                    }
                    // Rows stay visible if they are already ticked or their StoCode contains the
                    // typed text, with quotes doubled for the filter expression. Typing "A1" keeps
                    // the ticked rows plus every code containing "A1"; empty text matches every
                    // row.
                    DataRow[] rowArray = this.ds.Tables["FOT_Storage"].Select("IsSelected = true or StoCode like '%" + this.txt_PosCode.Text.Trim().Replace("'", "''") + "%'");
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        rowArray[i]["IsVisible"] = true;
                    }
                }
            }
        }

        /// <summary>
        /// Collects the ticked storages in table order into IDList and NameList. The first ticked
        /// StoID also goes into the header's StoID; ticking StoIDs 3 and 7 gives IDList "3,7" and
        /// header StoID 3.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.IDList = "";
            this.NameList = "";
            for (int i = 0; i < this.ds.Tables["FOT_Storage"].Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.ds.Tables["FOT_Storage"].Rows[i]["IsSelected"]))
                {
                    if (this.IDList == "")
                    {
                        this.IDList = this.ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                        ((DataRowView) this.bsMain.Current).Row["StoID"] = this.ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    }
                    else
                    {
                        this.IDList = this.IDList + "," + this.ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    }
                    if (this.NameList == "")
                    {
                        this.NameList = this.ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    }
                    else
                    {
                        this.NameList = this.NameList + "," + this.ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    }
                }
            }
            // The flag is set before closing so that popup_Pos_QueryResultValue, raised by the
            // close, applies the lists to the sheet.
            this.ResultOK = true;
            this.ClosePopup();
        }

        /// <summary>
        /// Ticks or unticks every storage row the popup currently shows, but only while the sheet
        /// has status 0.
        /// </summary>
        private void cbPos_All_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    bool isChecked = Convert.ToBoolean(this.cbPos_All.EditValue);
                    // The loop reads bsPos.Current, so it starts at the first row and steps
                    // through rows that pass the current filter; hidden rows keep their state.
                    this.bsPos.MoveFirst();
                    for (int i = 0; i < this.bsPos.Count; i++)
                    {
                        DataRowView view2 = (DataRowView) this.bsPos.Current;
                        view2["IsSelected"] = isChecked;
                        this.bsPos.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Closes the base form's function popup when it has an owner editor, then closes the
        /// storage popup.
        /// </summary>
        private void ClosePopup()
        {
            if (this.pop_Func.OwnerEdit != null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
            this.popup_Pos.ClosePopup();
        }

        /// <summary>
        /// Checks the sheet before the base action goes ahead. It needs at least one linked storage
        /// and at least one detail row, and every detail row must have a goods group, with
        /// GoodsGroupID -1 counting as unfilled. Each failure shows a message and returns false.
        /// </summary>
        protected override bool CheckOK()
        {
            DataRowView current = (DataRowView) this.bsMain.Current;
            // DataTable.Select skips deleted rows by default, so storage links removed in the
            // popup do not count.
            DataRow[] rowArray = this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select("SheetID=" + current["SheetID"]);
            if (rowArray.Length == 0)
            {
                MessageBox.Show("还没有选择仓库！");
                return false;
            }
            if (this.bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            DataRow[] rowArray2 = this.ds.Tables[base.DetailTableName].Select("SheetID = '" + current["SheetID"].ToString() + "' and GoodsGroupID = '-1'");
            if (rowArray2.Length > 0)
            {
                // Only the first unfilled row is reported, by its ShowOrder.
                MessageBox.Show("序号为[" + rowArray2[0]["ShowOrder"] + "]的条目，未填写商品");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gives an unsaved sheet (SheetID -1) a real ID and code before the base creates it.
        /// </summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView current = (DataRowView) this.bsMain.Current;
                    if (Convert.ToInt32(current["SheetID"]) == -1)
                    {
                        // Element 0 is the new SheetID and element 1 the SheetCode shown in the
                        // header.
                        string[] strArray = base.CreateSheetCode();
                        current["SheetID"] = strArray[0];
                        current["SheetCode"] = strArray[1];
                        // Detail rows and storage links made while the sheet was unsaved still
                        // hold -1, so both move to the new ID; otherwise they would no longer
                        // match the header.
                        DataRow[] rowArray = this.ds.Tables[base.DetailTableName].Select("SheetID = -1");
                        DataRow[] rowArray2 = this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select("SheetID = -1");
                        for (int i = 0; i < rowArray.Length; i++)
                        {
                            rowArray[i]["SheetID"] = current["SheetID"];
                        }
                        for (int j = 0; j < rowArray2.Length; j++)
                        {
                            rowArray2[j]["SheetID"] = current["SheetID"];
                        }
                        // Records an event row for the newly numbered sheet, with status 0.
                        base.AddEvent(base.SheetCode, base.SheetNameNoCode, current["SheetID"].ToString(), current["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch
            {
                // Any failure during renumbering returns false and skips the base call.
                return false;
            }
            return base.CreateNewSheet();
        }

        /// <summary>
        /// Only changes to GoodsGroupID refresh the stock panel; edits to prices and other columns
        /// do not.
        /// </summary>
        private void DetailTable_ColumnChanged1(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "GoodsGroupID")
            {
                this.UpdateMsg();
            }
        }

        /// <summary>
        /// Refreshes the stock panel for the current detail row. It returns early when the detail
        /// table has no GoodsGroupID column, when there are no detail rows, or when the current row
        /// has no goods group yet.
        /// </summary>
        private void UpdateMsg()
        {
            if (!this.ds.Tables[base.DetailTableName].Columns.Contains("GoodsGroupID"))
            {
                return;
            }
            if (this.bsDetail.Count == 0)
            {
                return;
            }
            DataRowView current = (DataRowView) this.bsDetail.Current;
            if (current["GoodsGroupID"] == DBNull.Value)
            {
                return;
            }
            // strGoodsGroupId has to be set before showMsg and GetGoodsStoInfo run, because
            // GetGoodsStoInfo puts it into its query.
            this.strGoodsGroupId = current["GoodsGroupID"].ToString();
            base.showMsg();
            this.GetGoodsStoInfo();
        }

        /// <summary>
        /// Rebuilds dtSto with one stock row per storage linked to the sheet, for goods group
        /// strGoodsGroupId.
        /// </summary>
        private void GetGoodsStoInfo()
        {
            this.dtSto.Clear();
            foreach (DataRow row in this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Rows)
            {
                // Links deleted in the popup stay in the table until saved. Reading their fields
                // would throw, so they are skipped.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Net stock is the sum of BalQuantity minus NegativeQuantity over all barcodes of
                // the group. BalPrice is the average weighted by net stock: 2 units at 10 plus 3
                // units at 20 give (20+60)/5 = 16. When net stock is 0, BalPrice falls back to the
                // plain AVG of BalPrice, and a null result becomes 0.
                DataTable table = this.da.DataSetLoad(User.HostName, "GoodsStoInfo", string.Format("select s.StoID,s.StoName,a.GoodsGroupID,isnull(SUM(IsNull(p.BalQuantity,0)-IsNull(p.NegativeQuantity,0)),0) BalQuantity,\r\n                isnull(case when SUM(IsNull(p.BalQuantity,0)-IsNull(p.NegativeQuantity,0))=0 then AVG(p.BalPrice) else SUM((isnull(p.BalQuantity,0)- isnull(p.NegativeQuantity,0))*P.BalPrice)/SUM(IsNull(p.BalQuantity,0)-\r\n                IsNull(p.NegativeQuantity,0)) end,0) BalPrice from FOT_Storage s cross join View_GoodsCode a left join BP_JXC_New p on s.StoID=p.StoID and p.GCodeID=a.GCodeID  where s.StoID='{0}' and a.GoodsGroupID='{1}' \r\n                group by s.StoID,s.StoName,a.GoodsGroupID", row["StoID"].ToString(), this.strGoodsGroupId)).Tables["GoodsStoInfo"];
                if (table.Rows.Count == 0)
                {
                    return;
                }
                // Merge adds each storage's row, building the table up storage by storage.
                this.dtSto.Merge(table);
            }
        }

        /// <summary>
        /// Builds the dataset for printing the sheet. It holds a "Detail" table filled by one query
        /// per detail row, the header reloaded through SheetSQLFormat, a one-row "PrintInfo" table,
        /// and the sheet's storages as "sheet_Sto".
        /// </summary>
        protected override DataSet GetDataSet()
        {
            DataSet set2 = new DataSet();
            DataRow[] rowArray = this.ds.Tables[base.DetailTableName].Select(string.Format("SheetID={0}", ((DataRowView) this.bsMain.Current).Row["SheetID"]));
            // The {0} in the header template is replaced with the current SheetID.
            DataSet set = this.da.DataSetLoad(User.HostName, "Sheet", base.SheetSQLFormat.Replace("{0}", ((DataRowView) this.bsMain.Current).Row["SheetID"].ToString()));
            foreach (DataRow row in rowArray)
            {
                // Returns one row per goods item of this row's goods group from View_ArchiveGoods.
                // Each row carries the detail columns, product attributes under v-prefixed
                // aliases, stock and purchase figures from View_GoodsColorInfo for each linked
                // storage, and the supplier's address and contact.
                string selectCommandText = string.Format("select Detail.*,v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,\n                        v.BrandName, convert(varchar(10),v.OnLineDate,120) OnLineDate,SizeGroup.Name SizeGroupName ,v.GoodsCode vGoodsCode,v.GoodsName vGoodsName,\n                        v.ColorName vColorName,v.ColorCode vColorCode,v.GoodsGroupCode vGoodsGroupCode,v.GoodsGroupName vGoodsGroupName,v.FactoryCode vFactoryCode,\n                        v.Unit vUnit,v.CostType vCostType,v.OnLineDate vOnLineDate,v.IsNoGoods vIsNoGoods,v.IsDeleted vIsDeleted,v.GoodsProperty1 vGoodsProperty1,\n                        v.GoodsProperty2 vGoodsProperty2,v.GoodsProperty3 vGoodsProperty3,v.Remark1 vRemark1,v.Remark2 vRemark2,v.Remark3 vRemark3,v.AddDate vAddDate,\n                        v.ImportDate vImportDate,v.HelpCode vHelpCode,v.BackCycle vBackCycle,v.BrandName vBrandName,v.BrandCode vBrandCode,v.BBTypeCode vBBTypeCode,\n                        v.BBTypeName vBBTypeName,v.BMTypeCOde vBMTypeCOde,v.BMTypeName vBMTypeName,v.BSTypeCode vBSTypeCode,v.BSTypeName vBSTypeName,v.SeriesCode \n                        vSeriesCode,v.SeriesName vSeriesName,v.PosSeasonCode vPosSeasonCode,v.PosSeasonName vPosSeasonName,v.DecadeCode vDecadeCode,v.DecadeName \n                        vDecadeName,v.SeasonCode vSeasonCode,v.SeasonName vSeasonName,v.GenderCode vGenderCode,v.GenderName vGenderName,v.RelID relRelID,v.RelCode \n                        relRelCode,v.RelName relRelName,v.ColorHelpCode vColorHelpCode ,gci.BalQuantity gciBalQuantity,gci.AdjBalQuantity gciAdjBalQuantity,\n                        gci.BalPrice gciBalPrice,gci.BuyPrice gciBuyPrice,gci.BuyDiscount gciBuyDiscount,gci.Price gciPrice,gci.FristBuyDate gciFristBuyDate,\n                        gci.FristBuyQuantity gciFristBuyQuantity,gci.FristBuyPrice gciFristBuyPrice,gci.LastBuyDate gciLastBuyDate,gci.LastBuyQuantity gciLastBuyQuantity,\n                        gci.LastBuyPrice gciLastBuyPrice,gci.BuyCount gciBuyCount,rua.AddressCode relAddressCode,rua.AddressName relAddressName,ruc.ContactCode \n                        relContactCode,ruc.ContactName relContactName,ruc.Tel relTel from View_ArchiveGoods  v left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID left join {0} Detail on Detail.GoodsGroupID={1}  left join {2} sheet on sheet.SheetID=Detail.SheetID left join BST_PriceChangeGoodsGroupSheet_Sto sheet_sto on sheet_sto.SheetID=Detail.SheetID left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and  gci.StoID=sheet_sto.StoID left join FOT_RelatedUnitAddress rua on v.RelID= rua.RelID left join FOT_RelatedUnitContact ruc on v.RelID=ruc.RelID where v.GoodsGroupID={1} and   Detail.SheetID={3}", new object[] { base.DetailTableName, row["GoodsGroupID"], base.MainTableName, row["SheetID"] });
                // Every query loads into a table named "Detail", so the merges pile all detail
                // rows into one table.
                set2.Merge(this.da.DataSetLoad(User.HostName, "Detail", selectCommandText));
            }
            DataTable table = new DataTable();
            table.TableName = "PrintInfo";
            // The empty row is added before any column exists; each column added afterwards exists
            // on that row and is filled right away.
            table.Rows.Add(new object[0]);
            table.Columns.Add("PrintDate", Type.GetType("System.DateTime"));
            table.Rows[0]["PrintDate"] = DateTime.Now;
            table.Columns.Add("SheetNameNoCode", Type.GetType("System.String"));
            table.Rows[0]["SheetNameNoCode"] = base.SheetNameNoCode;
            table.Columns.Add("Printer", Type.GetType("System.String"));
            table.Rows[0]["Printer"] = User.UserName;
            // The header table from the query and PrintInfo are merged in after the detail rows,
            // and the storage list comes last.
            set2.Merge(set);
            set2.Merge(table);
            DataSet set3 = this.da.DataSetLoad(User.HostName, "sheet_Sto", "select sheet_Sto.StoID StoID,StoCode,StoName from BST_PriceChangeGoodsGroupSheet_Sto sheet_Sto left join FOT_Storage on FOT_Storage.StoID=sheet_Sto.StoID where SheetID=" + ((DataRowView) this.bsMain.Current).Row["SheetID"].ToString());
            set2.Merge(set3);
            return set2;
        }

        /// <summary>
        /// Disposes designer-created components, then lets the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the header fields, the storage popup, the banded detail grid and the
        /// stock grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.popup_Pos = new PopupContainerEdit();
            this.pcc_Pos = new PopupContainerControl();
            this.gc_Pos = new DevExpress.XtraGrid.GridControl();
            this.gv_Pos = new GridView();
            this.colIsSelected = new GridColumn();
            this.colPosCode = new GridColumn();
            this.colPosName = new GridColumn();
            this.panelControl5 = new PanelControl();
            this.btn_Search2 = new SimpleButton();
            this.txt_PosCode = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.cbPos_All = new CheckEdit();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.txt_Remark = new TextEdit();
            this.txt_AuditorName = new TextEdit();
            this.txt_MakerName = new TextEdit();
            this.de_SheetDate = new DateEdit();
            this.labelControl15 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txt_SheetCode = new ButtonEdit();
            this.icbe_Status = new ImageComboBoxEdit();
            this.btn_PrintBarCode = new SimpleButton();
            this.btn_PrintPriceColor = new SimpleButton();
            this.ce_SetSpecial = new CheckEdit();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new BandedGridView();
            this.gridBand1 = new GridBand();
            this.colShowOrder = new BandedGridColumn();
            this.gridBand2 = new GridBand();
            this.colHelpCode = new BandedGridColumn();
            this.gridBand3 = new GridBand();
            this.colGoodsGroupName = new BandedGridColumn();
            this.gridBand4 = new GridBand();
            this.colUnit = new BandedGridColumn();
            this.gridBand9 = new GridBand();
            this.colOnlineDate = new BandedGridColumn();
            this.gridBand5 = new GridBand();
            this.colVipPrice = new BandedGridColumn();
            this.gridBand6 = new GridBand();
            this.colNewVipPrice = new BandedGridColumn();
            this.gridBand7 = new GridBand();
            this.colPrice = new BandedGridColumn();
            this.gridBand8 = new GridBand();
            this.colNewPrice = new BandedGridColumn();
            this.gc_Sto = new DevExpress.XtraGrid.GridControl();
            this.gv_Sto = new GridView();
            this.ColStoName = new GridColumn();
            this.ColBalQuantity = new GridColumn();
            this.ColBalPrice = new GridColumn();
            this.gridView2 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            ((ISupportInitialize) this.bsMain).BeginInit();
            ((ISupportInitialize) this.bsDetail).BeginInit();
            ((ISupportInitialize) this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize) this.btn_Func.Properties).BeginInit();
            ((ISupportInitialize) this.panelHead).BeginInit();
            this.panelHead.SuspendLayout();
            ((ISupportInitialize) this.pop_Func).BeginInit();
            this.pop_Func.SuspendLayout();
            ((ISupportInitialize) this.pop_Send).BeginInit();
            ((ISupportInitialize) this.dsEvent).BeginInit();
            ((ISupportInitialize) this.dsImport).BeginInit();
            ((ISupportInitialize) this.popup_Pos.Properties).BeginInit();
            ((ISupportInitialize) this.pcc_Pos).BeginInit();
            this.pcc_Pos.SuspendLayout();
            ((ISupportInitialize) this.gc_Pos).BeginInit();
            ((ISupportInitialize) this.gv_Pos).BeginInit();
            ((ISupportInitialize) this.panelControl5).BeginInit();
            this.panelControl5.SuspendLayout();
            ((ISupportInitialize) this.txt_PosCode.Properties).BeginInit();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize) this.cbPos_All.Properties).BeginInit();
            ((ISupportInitialize) this.txt_Remark.Properties).BeginInit();
            ((ISupportInitialize) this.txt_AuditorName.Properties).BeginInit();
            ((ISupportInitialize) this.txt_MakerName.Properties).BeginInit();
            ((ISupportInitialize) this.de_SheetDate.Properties).BeginInit();
            ((ISupportInitialize) this.txt_SheetCode.Properties).BeginInit();
            ((ISupportInitialize) this.icbe_Status.Properties).BeginInit();
            ((ISupportInitialize) this.ce_SetSpecial.Properties).BeginInit();
            ((ISupportInitialize) this.gc_Detail).BeginInit();
            ((ISupportInitialize) this.gv_Detail).BeginInit();
            ((ISupportInitialize) this.gc_Sto).BeginInit();
            ((ISupportInitialize) this.gv_Sto).BeginInit();
            ((ISupportInitialize) this.gridView2).BeginInit();
            base.SuspendLayout();
            this.panelControl2.Controls.Add(this.btn_PrintPriceColor);
            this.panelControl2.Controls.Add(this.btn_PrintBarCode);
            this.panelControl2.TabIndex = 5;
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_PrintBarCode, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_PrintPriceColor, 0);
            this.btn_Func.Location = new Point(0xd0, 10);
            this.btn_Func.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_UndoOK.Enabled = false;
            this.btn_UndoOK.Location = new Point(0x254, 11);
            this.btn_UndoOK.Visible = false;
            this.btn_OK.TabIndex = 6;
            this.panelHead.Controls.Add(this.ce_SetSpecial);
            this.panelHead.Controls.Add(this.icbe_Status);
            this.panelHead.Controls.Add(this.popup_Pos);
            this.panelHead.Controls.Add(this.txt_Remark);
            this.panelHead.Controls.Add(this.txt_AuditorName);
            this.panelHead.Controls.Add(this.txt_MakerName);
            this.panelHead.Controls.Add(this.de_SheetDate);
            this.panelHead.Controls.Add(this.labelControl15);
            this.panelHead.Controls.Add(this.labelControl4);
            this.panelHead.Controls.Add(this.labelControl3);
            this.panelHead.Controls.Add(this.labelControl6);
            this.panelHead.Controls.Add(this.labelControl2);
            this.panelHead.Controls.Add(this.labelControl1);
            this.panelHead.Controls.Add(this.txt_SheetCode);
            this.panelHead.Size = new Size(0x3f8, 0x3d);
            this.panelHead.TabIndex = 1;
            this.panelHead.Controls.SetChildIndex(this.txt_SheetCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl1, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl2, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl6, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl3, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl4, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl15, 0);
            this.panelHead.Controls.SetChildIndex(this.de_SheetDate, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_MakerName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_AuditorName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_Remark, 0);
            this.panelHead.Controls.SetChildIndex(this.popup_Pos, 0);
            this.panelHead.Controls.SetChildIndex(this.icbe_Status, 0);
            this.panelHead.Controls.SetChildIndex(this.ce_SetSpecial, 0);
            this.btn_Print.Location = new Point(0x74, 11);
            this.popup_Pos.EditValue = "适用仓库";
            this.popup_Pos.Location = new Point(0x303, 0x20);
            this.popup_Pos.Name = "popup_Pos";
            this.popup_Pos.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.popup_Pos.Properties.Appearance.Options.UseFont = true;
            this.popup_Pos.Properties.BorderStyle = BorderStyles.NoBorder;
            EditorButtonCollection buttons = this.popup_Pos.Properties.Buttons;
            EditorButton[] buttons2 = new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "适用仓库", -1, true, true, false, HorzAlignment.Center, null) };
            buttons.AddRange(buttons2);
            this.popup_Pos.Properties.PopupControl = this.pcc_Pos;
            this.popup_Pos.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.popup_Pos.Size = new Size(0x4b, 0x18);
            this.popup_Pos.TabIndex = 80;
            this.popup_Pos.TabStop = false;
            this.popup_Pos.QueryResultValue += new QueryResultValueEventHandler(this.popup_Pos_QueryResultValue);
            this.popup_Pos.QueryPopUp += new CancelEventHandler(this.popup_Pos_QueryPopUp);
            this.pcc_Pos.Controls.Add(this.gc_Pos);
            this.pcc_Pos.Controls.Add(this.panelControl5);
            this.pcc_Pos.Controls.Add(this.panelControl1);
            this.pcc_Pos.Location = new Point(0x1f3, 0x50);
            this.pcc_Pos.Name = "pcc_Pos";
            this.pcc_Pos.Size = new Size(380, 0x136);
            this.pcc_Pos.TabIndex = 0x45;
            this.pcc_Pos.Text = "popupContainerControl1";
            this.gc_Pos.Dock = DockStyle.Fill;
            this.gc_Pos.EmbeddedNavigator.Name = "";
            this.gc_Pos.Location = new Point(0, 0x1f);
            this.gc_Pos.MainView = this.gv_Pos;
            this.gc_Pos.Name = "gc_Pos";
            this.gc_Pos.Size = new Size(380, 0xf5);
            this.gc_Pos.TabIndex = 8;
            DevExpress.XtraGrid.Views.Base.BaseView[] viewArray1 = new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_Pos };
            this.gc_Pos.ViewCollection.AddRange(viewArray1);
            this.gv_Pos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Pos.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn[] columns = new GridColumn[] { this.colIsSelected, this.colPosCode, this.colPosName };
            this.gv_Pos.Columns.AddRange(columns);
            this.gv_Pos.GridControl = this.gc_Pos;
            this.gv_Pos.Name = "gv_Pos";
            this.gv_Pos.OptionsView.ShowGroupPanel = false;
            this.gv_Pos.OptionsView.ShowIndicator = false;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            this.colPosCode.Caption = "编号";
            this.colPosCode.FieldName = "StoCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 1;
            this.colPosCode.Width = 0xd3;
            this.colPosName.Caption = "名称";
            this.colPosName.FieldName = "StoName";
            this.colPosName.Name = "colPosName";
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 2;
            this.colPosName.Width = 0xd5;
            this.panelControl5.Controls.Add(this.btn_Search2);
            this.panelControl5.Controls.Add(this.txt_PosCode);
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Dock = DockStyle.Top;
            this.panelControl5.Location = new Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new Size(380, 0x1f);
            this.panelControl5.TabIndex = 13;
            this.panelControl5.Text = "panelControl5";
            this.btn_Search2.Location = new Point(0x120, 4);
            this.btn_Search2.Name = "btn_Search2";
            this.btn_Search2.Size = new Size(0x4b, 0x17);
            this.btn_Search2.TabIndex = 0;
            this.btn_Search2.Text = "查找";
            this.btn_Search2.Click += new EventHandler(this.btn_Search2_Click);
            this.txt_PosCode.Location = new Point(0x33, 5);
            this.txt_PosCode.Name = "txt_PosCode";
            this.txt_PosCode.Size = new Size(0xe4, 0x15);
            this.txt_PosCode.TabIndex = 1;
            this.labelControl9.Location = new Point(15, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(0x24, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "编号：";
            this.panelControl1.Controls.Add(this.cbPos_All);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 0x114);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(380, 0x22);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            this.cbPos_All.Location = new Point(5, 10);
            this.cbPos_All.Name = "cbPos_All";
            this.cbPos_All.Properties.Caption = "全选";
            this.cbPos_All.Size = new Size(0x4b, 0x13);
            this.cbPos_All.TabIndex = 1;
            this.cbPos_All.CheckedChanged += new EventHandler(this.cbPos_All_CheckedChanged);
            this.btnCancel.Location = new Point(280, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Location = new Point(0xa8, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.txt_Remark.Location = new Point(0x5c, 0x1f);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new Size(0x1a0, 0x15);
            this.txt_Remark.TabIndex = 3;
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new Point(570, 5);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new Size(180, 0x15);
            this.txt_AuditorName.TabIndex = 0x4e;
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new Point(570, 0x1f);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new Size(180, 0x15);
            this.txt_MakerName.TabIndex = 0x4f;
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new Point(0x148, 5);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            EditorButtonCollection buttons3 = this.de_SheetDate.Properties.Buttons;
            EditorButton[] buttons4 = new EditorButton[] { new EditorButton(ButtonPredefines.Delete) };
            buttons3.AddRange(buttons4);
            this.de_SheetDate.Size = new Size(180, 0x15);
            this.de_SheetDate.TabIndex = 0x45;
            this.labelControl15.Location = new Point(0x38, 0x22);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(0x24, 14);
            this.labelControl15.TabIndex = 70;
            this.labelControl15.Text = "备注：";
            this.labelControl4.Location = new Point(0x20a, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x30, 14);
            this.labelControl4.TabIndex = 0x47;
            this.labelControl4.Text = "审核人：";
            this.labelControl3.Location = new Point(0x20a, 0x22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x30, 14);
            this.labelControl3.TabIndex = 0x48;
            this.labelControl3.Text = "制单人：";
            this.labelControl6.Location = new Point(0x303, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x24, 14);
            this.labelControl6.TabIndex = 0x49;
            this.labelControl6.Text = "状态：";
            this.labelControl2.Location = new Point(0x121, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x24, 14);
            this.labelControl2.TabIndex = 0x4a;
            this.labelControl2.Text = "日期：";
            this.labelControl1.Location = new Point(0x38, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x24, 14);
            this.labelControl1.TabIndex = 0x4b;
            this.labelControl1.Text = "编号：";
            this.txt_SheetCode.Location = new Point(0x5c, 5);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            EditorButtonCollection buttons5 = this.txt_SheetCode.Properties.Buttons;
            EditorButton[] buttons6 = new EditorButton[] { new EditorButton() };
            buttons5.AddRange(buttons6);
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new Size(180, 0x15);
            this.txt_SheetCode.TabIndex = 2;
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new Point(0x322, 4);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            EditorButtonCollection buttons7 = this.icbe_Status.Properties.Buttons;
            EditorButton[] buttons8 = new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, HorzAlignment.Center, null) };
            buttons7.AddRange(buttons8);
            ImageComboBoxItemCollection items = this.icbe_Status.Properties.Items;
            ImageComboBoxItem[] itemArray1 = new ImageComboBoxItem[] { new ImageComboBoxItem("活动", 0, -1), new ImageComboBoxItem("已过账", 1, -1), new ImageComboBoxItem("已取消", 2, -1), new ImageComboBoxItem("非活动", 3, -1), new ImageComboBoxItem("过帐发出", 4, -1), new ImageComboBoxItem("撤消过帐发出", 5, -1), new ImageComboBoxItem("过帐失败", 6, -1) };
            items.AddRange(itemArray1);
            this.icbe_Status.Size = new Size(180, 0x15);
            this.icbe_Status.TabIndex = 0xa5;
            this.btn_PrintBarCode.Location = new Point(0x12e, 11);
            this.btn_PrintBarCode.Name = "btn_PrintBarCode";
            this.btn_PrintBarCode.Size = new Size(0x4b, 0x17);
            this.btn_PrintBarCode.TabIndex = 0x67;
            this.btn_PrintBarCode.Text = "打印条码";
            this.btn_PrintBarCode.Click += new EventHandler(this.btn_PrintBarCode_Click);
            this.btn_PrintPriceColor.Location = new Point(0x194, 11);
            this.btn_PrintPriceColor.Name = "btn_PrintPriceColor";
            this.btn_PrintPriceColor.Size = new Size(0x4b, 0x17);
            this.btn_PrintPriceColor.TabIndex = 0x6a;
            this.btn_PrintPriceColor.Text = "价格签打印";
            this.btn_PrintPriceColor.Click += new EventHandler(this.btn_PrintPriceColor_Click);
            this.ce_SetSpecial.Location = new Point(0x365, 0x24);
            this.ce_SetSpecial.Name = "ce_SetSpecial";
            this.ce_SetSpecial.Properties.Caption = "设置特价商品";
            this.ce_SetSpecial.Size = new Size(0x5f, 0x13);
            this.ce_SetSpecial.TabIndex = 0xa6;
            this.gc_Detail.Dock = DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new Point(0, 0x3d);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new Size(0x268, 0x1a0);
            this.gc_Detail.TabIndex = 0x49;
            DevExpress.XtraGrid.Views.Base.BaseView[] viewArray2 = new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_Detail };
            this.gc_Detail.ViewCollection.AddRange(viewArray2);
            GridBand[] bands = new GridBand[] { this.gridBand1, this.gridBand2, this.gridBand3, this.gridBand4, this.gridBand9, this.gridBand5, this.gridBand6, this.gridBand7, this.gridBand8 };
            this.gv_Detail.Bands.AddRange(bands);
            BandedGridColumn[] gridBndClmns = new BandedGridColumn[] { this.colShowOrder, this.colHelpCode, this.colGoodsGroupName, this.colUnit, this.colOnlineDate, this.colVipPrice, this.colNewVipPrice, this.colPrice, this.colNewPrice };
            this.gv_Detail.Columns.AddRange(gridBndClmns);
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsView.ShowColumnHeaders = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gridBand1.Caption = "序号";
            this.gridBand1.Columns.Add(this.colShowOrder);
            this.gridBand1.MinWidth = 50;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 0x37;
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            this.colShowOrder.Width = 0x37;
            this.gridBand2.Caption = "助记码";
            this.gridBand2.Columns.Add(this.colHelpCode);
            this.gridBand2.MinWidth = 60;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 0x5f;
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            this.colHelpCode.Width = 0x5f;
            this.gridBand3.Caption = "款号";
            this.gridBand3.Columns.Add(this.colGoodsGroupName);
            this.gridBand3.MinWidth = 80;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 0x8b;
            this.colGoodsGroupName.Caption = "款号";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.AllowEdit = false;
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.Width = 0x8b;
            this.gridBand4.Caption = "单位";
            this.gridBand4.Columns.Add(this.colUnit);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 50;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.Width = 50;
            this.gridBand9.Caption = "上市日期";
            this.gridBand9.Columns.Add(this.colOnlineDate);
            this.gridBand4.MinWidth = 60;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 60;
            this.colOnlineDate.Caption = "上市日期";
            this.colOnlineDate.FieldName = "OnlineDate";
            this.colOnlineDate.Name = "colOnlineDate";
            this.colOnlineDate.Visible = true;
            this.colOnlineDate.Width = 60;
            this.gridBand5.Caption = "原会员价";
            this.gridBand5.Columns.Add(this.colVipPrice);
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 0x34;
            this.colVipPrice.Caption = "原会员价";
            this.colVipPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colVipPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colVipPrice.FieldName = "OldVipPrice";
            this.colVipPrice.Name = "colVipPrice";
            this.colVipPrice.OptionsColumn.ReadOnly = true;
            this.colVipPrice.Visible = true;
            this.colVipPrice.Width = 0x34;
            this.gridBand6.Caption = "现会员价";
            this.gridBand6.Columns.Add(this.colNewVipPrice);
            this.gridBand6.MinWidth = 20;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 0x31;
            this.colNewVipPrice.Caption = "现会员价";
            this.colNewVipPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colNewVipPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colNewVipPrice.FieldName = "NewVipPrice";
            this.colNewVipPrice.Name = "colNewVipPrice";
            this.colNewVipPrice.Visible = true;
            this.colNewVipPrice.Width = 0x31;
            this.gridBand7.Caption = "原零售价";
            this.gridBand7.Columns.Add(this.colPrice);
            this.gridBand7.MinWidth = 20;
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 0x31;
            this.colPrice.Caption = "原零售价";
            this.colPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPrice.FieldName = "OldPrice";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.Width = 0x31;
            this.gridBand8.Caption = "现零售价";
            this.gridBand8.Columns.Add(this.colNewPrice);
            this.gridBand8.MinWidth = 20;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 0x2d;
            this.colNewPrice.Caption = "现零售价";
            this.colNewPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colNewPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colNewPrice.FieldName = "NewPrice";
            this.colNewPrice.Name = "colNewPrice";
            this.colNewPrice.Visible = true;
            this.colNewPrice.Width = 0x2d;
            this.gc_Sto.Dock = DockStyle.Right;
            this.gc_Sto.EmbeddedNavigator.Name = "";
            this.gc_Sto.Location = new Point(0x268, 0x3d);
            this.gc_Sto.MainView = this.gv_Sto;
            this.gc_Sto.Name = "gc_Sto";
            this.gc_Sto.Size = new Size(400, 0x1a0);
            this.gc_Sto.TabIndex = 0x4a;
            DevExpress.XtraGrid.Views.Base.BaseView[] viewArray3 = new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_Sto, this.gridView2 };
            this.gc_Sto.ViewCollection.AddRange(viewArray3);
            GridColumn[] gridColumns = new GridColumn[] { this.ColStoName, this.ColBalQuantity, this.ColBalPrice };
            this.gv_Sto.Columns.AddRange(gridColumns);
            this.gv_Sto.GridControl = this.gc_Sto;
            this.gv_Sto.Name = "gv_Sto";
            this.gv_Sto.OptionsView.ColumnAutoWidth = false;
            this.gv_Sto.OptionsView.ShowFooter = true;
            this.gv_Sto.OptionsView.ShowGroupPanel = false;
            this.ColStoName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColStoName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.ColStoName.Caption = "仓库";
            this.ColStoName.FieldName = "StoName";
            this.ColStoName.Name = "ColStoName";
            this.ColStoName.OptionsColumn.AllowEdit = false;
            this.ColStoName.OptionsColumn.ReadOnly = true;
            this.ColStoName.Visible = true;
            this.ColStoName.VisibleIndex = 0;
            this.ColStoName.Width = 140;
            this.ColBalQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBalQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.ColBalQuantity.Caption = "库存";
            this.ColBalQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.ColBalQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            this.ColBalQuantity.FieldName = "BalQuantity";
            this.ColBalQuantity.Name = "ColBalQuantity";
            this.ColBalQuantity.OptionsColumn.FixedWidth = true;
            this.ColBalQuantity.OptionsColumn.ReadOnly = true;
            this.ColBalQuantity.Visible = true;
            this.ColBalQuantity.VisibleIndex = 1;
            this.ColBalQuantity.Width = 100;
            this.ColBalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBalPrice.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.ColBalPrice.Caption = "成本价";
            this.ColBalPrice.DisplayFormat.FormatString = "{0:N2}";
            this.ColBalPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.ColBalPrice.FieldName = "BalPrice";
            this.ColBalPrice.Name = "ColBalPrice";
            this.ColBalPrice.OptionsColumn.ReadOnly = true;
            this.ColBalPrice.Visible = true;
            this.ColBalPrice.VisibleIndex = 2;
            this.ColBalPrice.Width = 100;
            GridColumn[] columnArray2 = new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8 };
            this.gridView2.Columns.AddRange(columnArray2);
            this.gridView2.GridControl = this.gc_Sto;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "仓库";
            this.gridColumn1.FieldName = "StoName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "当前库存";
            this.gridColumn2.FieldName = "BalQuantity";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "可调数量";
            this.gridColumn3.FieldName = "AdiBalQuantity";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "原采购价";
            this.gridColumn4.FieldName = "BuyPrice";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "原折扣";
            this.gridColumn5.FieldName = "BuyDiscount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "现采购价";
            this.gridColumn6.FieldName = "NewBuyPrice";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "现折扣";
            this.gridColumn7.FieldName = "NewBuyDiscount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "小计";
            this.gridColumn8.FieldName = "Amount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 120;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f8, 0x205);
            base.Controls.Add(this.gc_Detail);
            base.Controls.Add(this.gc_Sto);
            base.Controls.Add(this.pcc_Pos);
            base.Name = "F101";
            this.Text = "F101";
            base.Controls.SetChildIndex(this.pop_Send, 0);
            base.Controls.SetChildIndex(this.pop_Func, 0);
            base.Controls.SetChildIndex(this.panelHead, 0);
            base.Controls.SetChildIndex(this.panelControl2, 0);
            base.Controls.SetChildIndex(this.pcc_Pos, 0);
            base.Controls.SetChildIndex(this.gc_Sto, 0);
            base.Controls.SetChildIndex(this.gc_Detail, 0);
            ((ISupportInitialize) this.bsMain).EndInit();
            ((ISupportInitialize) this.bsDetail).EndInit();
            ((ISupportInitialize) this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize) this.btn_Func.Properties).EndInit();
            ((ISupportInitialize) this.panelHead).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((ISupportInitialize) this.pop_Func).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((ISupportInitialize) this.pop_Send).EndInit();
            ((ISupportInitialize) this.dsEvent).EndInit();
            ((ISupportInitialize) this.dsImport).EndInit();
            ((ISupportInitialize) this.popup_Pos.Properties).EndInit();
            ((ISupportInitialize) this.pcc_Pos).EndInit();
            this.pcc_Pos.ResumeLayout(false);
            ((ISupportInitialize) this.gc_Pos).EndInit();
            ((ISupportInitialize) this.gv_Pos).EndInit();
            ((ISupportInitialize) this.panelControl5).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((ISupportInitialize) this.txt_PosCode.Properties).EndInit();
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize) this.cbPos_All.Properties).EndInit();
            ((ISupportInitialize) this.txt_Remark.Properties).EndInit();
            ((ISupportInitialize) this.txt_AuditorName.Properties).EndInit();
            ((ISupportInitialize) this.txt_MakerName.Properties).EndInit();
            ((ISupportInitialize) this.de_SheetDate.Properties).EndInit();
            ((ISupportInitialize) this.txt_SheetCode.Properties).EndInit();
            ((ISupportInitialize) this.icbe_Status.Properties).EndInit();
            ((ISupportInitialize) this.ce_SetSpecial.Properties).EndInit();
            ((ISupportInitialize) this.gc_Detail).EndInit();
            ((ISupportInitialize) this.gv_Detail).EndInit();
            ((ISupportInitialize) this.gc_Sto).EndInit();
            ((ISupportInitialize) this.gv_Sto).EndInit();
            ((ISupportInitialize) this.gridView2).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Prepares the storage popup. Storages load once per form and are then ticked to match the
        /// current sheet's links; with no current sheet, the popup is cancelled.
        /// </summary>
        private void popup_Pos_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                string selectCommandText;
                // An empty FOT_Storage table means the list was never loaded. Later openings reuse
                // the rows already there.
                if (this.ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    // Non-system users see storages that are open, not deleted, in their
                    // organization, assigned to their location and granted to their UserID in
                    // FOR_UserStorage.
                    selectCommandText = string.Format("select FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage \n                        left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID \n                        left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID \n                        where FOT_Location.OrgID = '{0}' and FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0\n                        and FOR_UserStorage.UserID={1} and FOR_UserStorage.StoID in (select StoID from FOR_UserStorage where FOR_UserStorage.UserID={1}) \n                        and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID={2}) ", User.OrganizationID, User.UserID, User.LocationID);
                    if (User.IsSys)
                    {
                        // System users skip the FOR_UserStorage check and see every open,
                        // undeleted storage of the organization assigned to their location.
                        selectCommandText = string.Format("select FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage \n                            left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID \n                            where FOT_Location.OrgID = '{0}' and FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0\n                            and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID={1}) ", User.OrganizationID, User.LocationID);
                    }
                    this.ds.Merge(this.da.DataSetLoad(User.HostName, "FOT_Storage", selectCommandText));
                }
                this.bsPos.DataSource = this.ds.Tables["FOT_Storage"];
                this.gc_Pos.DataSource = this.bsPos;
                DataRowView current = (DataRowView) this.bsMain.Current;
                DataRow[] rowArray = this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select("SheetID = '" + current["SheetID"] + "'");
                // Ticks each storage whose StoID matches a current link row of this sheet and
                // unticks the rest, so ticks left from another sheet do not carry over.
                for (int i = 0; i < this.ds.Tables["FOT_Storage"].Rows.Count; i++)
                {
                    bool flag = false;
                    for (int j = 0; j < rowArray.Length; j++)
                    {
                        if (this.ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString() == rowArray[j]["StoID"].ToString())
                        {
                            flag = true;
                            break;
                        }
                    }
                    this.ds.Tables["FOT_Storage"].Rows[i]["IsSelected"] = flag;
                }
                // Accepting changes leaves the table with no pending edits after the ticking
                // above.
                this.ds.Tables["FOT_Storage"].AcceptChanges();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the popup choice when the popup closes. This runs only after OK and only while
        /// the sheet has status 0; the flag is cleared first so it is used once.
        /// </summary>
        private void popup_Pos_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (this.ResultOK)
            {
                this.ResultOK = false;
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"]) == 0)
                {
                    // Every current link of this sheet is deleted before the chosen ones are
                    // added, so duplicates do not build up across openings.
                    DataRow[] rowArray = this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select("SheetID = '" + current["SheetID"] + "'");
                    for (int j = 0; j < rowArray.Length; j++)
                    {
                        rowArray[j].Delete();
                    }
                    // An empty IDList leaves the sheet with no storage links and the header StoID
                    // unchanged; CheckOK then blocks the sheet until a storage is chosen.
                    if (this.IDList != "")
                    {
                        string[] strArray = this.IDList.Split(new char[] { ',' });
                        for (int i = 0; i < strArray.Length; i++)
                        {
                            DataRow row = this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].NewRow();
                            row["SheetID"] = current["SheetID"];
                            row["StoID"] = strArray[i];
                            this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Rows.Add(row);
                        }
                        // The header StoID becomes the first chosen storage, matching what
                        // btnOK_Click wrote.
                        current["StoID"] = strArray[0];
                    }
                }
            }
        }

        /// <summary>
        /// Loads the header, detail rows and storage links for one sheet. Errors are shown in a
        /// message box rather than thrown.
        /// </summary>
        protected override void ReadDetail(string SheetID)
        {
            try
            {
                // The detail grid is unbound while tables merge and rebound in finally, so it is
                // reconnected even when loading fails.
                this.gc_DetailControl.DataSource = null;
                string selectCommandText = string.Format(base.SheetSQLFormat, SheetID);
                this.ds.Merge(this.da.DataSetLoad(User.HostName, base.MainTableName, selectCommandText));
                selectCommandText = string.Format(base.DetailSQLFormat, SheetID);
                this.ds.Merge(this.da.DataSetLoad(User.HostName, base.DetailTableName, selectCommandText));
                selectCommandText = "select * FROM BST_PriceChangeGoodsGroupSheet_Sto where SheetID=" + SheetID;
                this.ds.Merge(this.da.DataSetLoad(User.HostName, "BST_PriceChangeGoodsGroupSheet_Sto", selectCommandText));
                // Rows fresh from the database are marked unchanged, so only later edits count as
                // changes when saving.
                this.ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].AcceptChanges();
                this.ds.Tables[base.DetailTableName].AcceptChanges();
                this.ds.Tables[base.MainTableName].AcceptChanges();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.gc_DetailControl.DataSource = this.bsDetail;
            }
        }

        /// <summary>
        /// Sets the header editors' edit state. Editing the date also requires SheetCode plus "012"
        /// to pass the permission check, and locking popup_Pos stops the storage list from being
        /// changed.
        /// </summary>
        protected override void SetControlEditStatus(bool canedit)
        {
            this.ce_SetSpecial.Properties.ReadOnly = !canedit;
            this.de_SheetDate.Properties.Enabled = canedit && PermissionManage.Permission(base.SheetCode + "012", false);
            this.txt_MakerName.Properties.ReadOnly = !canedit;
            this.txt_AuditorName.Properties.ReadOnly = !canedit;
            this.popup_Pos.Properties.ReadOnly = !canedit;
            base.SetControlEditStatus(canedit);
        }
    }
}
