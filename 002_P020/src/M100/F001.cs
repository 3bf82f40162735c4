/*
 * Runs the edit form for stock quantity adjustment sheets: one header row (storage, adjustment
 * type, status, maker, auditor) and its detail lines of goods codes with adjustment quantities and
 * prices. Header and detail rows sit in two tables of ds, bound through bsMain and bsDetail, and
 * bsDetail follows the header-to-detail relation so the grid only shows the lines of the current
 * header. Data comes in by merging a passed dataset or by a header query followed by a detail
 * export, and details are then fetched lazily whenever bsMain moves. Lines are added in the grid,
 * where entering a goods code triggers a stock and price lookup, or by barcode entry, which folds
 * repeated goods into one line. The current header's StatusID decides which editors and buttons
 * are usable, and the post, undo-post, cancel and undo-cancel handlers change that status, log an
 * event and save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections;
using ClientSys;
using DevExpress.XtraGrid.Columns;
using System.Data;
using HX.PublicModule;
using ClientUtility;
using P001.M030;
using P001.M010;
using DevReport;
using DevExpress.XtraGrid.Views.Grid;

namespace P020.M100
{
    /// <summary>
    /// <br>Description: 库存数量调整单</br>
    /// </summary>
    public class F001 : FormBase
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        /// <summary>
        /// Decimal editors for the grid; their DecimalType codes are set in InitData, and the same
        /// codes are passed to GetSumFormat for the matching footer summaries.
        /// </summary>
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
        /// <summary>
        /// Defaults taken from the logged-in user's storage in InitData; defaultstocode is written
        /// into the StoCode column of every new detail line.
        /// </summary>
        private int defaultstoid = -1;
        private string defaultstoname = "";
        private string defaultstocode = "";
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_BarQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_BarCode;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_UseQuantity;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Amount;
        /// <summary>
        /// Binding source for the header table; its Current row is the sheet that every status
        /// check, save and detail query in this form works on.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
        #region 声明
        /// <summary>
        /// Binding source for detail lines, chained to bsMain through the relation so it only lists
        /// lines of the current header.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDetail = new System.Windows.Forms.BindingSource();
        DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.LookUpEdit lue_InType;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        #endregion
        private DevExpress.XtraEditors.TextEdit txt_Storage;
        private P001.M010.PopupContainerEditBase pceb_Storage;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        /// <summary>
        /// Column showing CurrQuantity, the stock balance that F001_ColumnChanged or the barcode
        /// lookup fills in; its footer sums it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7; //2011-03-11 新增:当前库存加入合计
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private P001.M010.RepositoryItemPopupContainerEditBase repositoryItemPopupContainerEditBase1;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        /// <summary>
        /// Kept as a field because PrintEvent, raised by the dialog, needs to read the dialog's
        /// _DialogResult and close it.
        /// </summary>
        private DevReport.MessageBoxForm msgForm = null;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        private DevExpress.XtraGrid.Columns.GridColumn colLSPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLSAmount;
        /// <summary>
        /// Re-entry guard for F001_ColumnChanged: set before the handler writes the upper-cased
        /// code back into GCodeCode, so the nested ColumnChanged call that this write raises skips
        /// its work.
        /// </summary>
        private bool flag = false; //20110801补充

        public F001()
        {
            InitializeComponent();
            InitData();
        }
        /// <summary>
        /// Opens the form on a dataset already loaded elsewhere, with bs giving the position of the
        /// header to show.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // InitData may already have added a blank new sheet when the auto-new permission
            // holds; clearing here removes it before the passed data is merged in.
            this.ds.Clear();
            try
            {
                // A merge failure is only shown as a warning; the form still opens with whatever
                // the merge left in ds.
                this.ds.Merge(ds);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Positions on the same header row the caller was showing, which only lines up because
            // the merged header rows keep the caller's order.
            bsMain.Position = bs.Position;
            ReadDetail();
            // Called with null arguments just to run SetControl, so editors and buttons match the
            // status of the header now current.
            icbe_Status_EditValueChanged(null, null);
        }
        /// <summary>
        /// 以指定的单据进入功能(修改)
        /// </summary>
        /// <param name="SheetID"></param>
        public F001(string SheetID, System.Windows.Forms.BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // Loads the requested sheet's header and then its detail; the passed binding source is
            // not used by this overload.
            ReadHeader(SheetID);
        }
        /// <summary>
        /// Opens the form directly on one sheet by its id, loading header and detail from the
        /// server.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="SheetID"></param>
        private void ReadHeader(String SheetID)
        {
            // Clearing first means ds holds only this one sheet afterwards, so bsMain has exactly
            // one row when the query finds the id, or none when it does not.
            this.ds.Clear();
            // The header query adds display columns the header table itself lacks: location name,
            // maker and auditor names, storage name and code, and the adjustment type's help code
            // joined to its name. Single quotes in SheetID are doubled and a null id becomes an
            // empty string.
            string sql = "Select BST_StockAdjustSheet.* ,loc.LocName AS LocName, " +
                        "Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,Sto.StoName AS StoName ,Sto.StoCode AS StoCode, " +
                        "BD.HelpCode+BD.Name AS HelpCodeName " +
                        "from BST_StockAdjustSheet " +
                        " left join FOT_Location AS loc on BST_StockAdjustSheet.SheetLocID=loc.LocID" +
                        " left join FOT_User AS Maker on BST_StockAdjustSheet.MakerID = Maker.UserID " +
                        " left join FOT_User AS Auditor on BST_StockAdjustSheet.AuditorID = Auditor.UserID " +
                        " left join FOT_Storage AS Sto on BST_StockAdjustSheet.StoID=Sto.StoID " +
                        " left join BD_Dict AS BD on BST_StockAdjustSheet.InTypeID=BD.TypeID " +
                        "where BST_StockAdjustSheet.SheetID = '" + (SheetID ?? "").Replace("'", "''") + "' Order by BST_StockAdjustSheet.SheetID desc";
            // The result is loaded into a table named after MainTableName so Merge lands it in the
            // header table of ds.
            this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, sql));
            // Detail lines are loaded right after the header so the grid shows them without
            // waiting for a bsMain position change.
            ReadDetail(SheetID);
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="SheetID"></param>
        private void ReadHeader_Refurbish(String SheetID)
        {
            try
            {
                // "-1" is the SheetID NewSheet gives an unsaved sheet, which has nothing on the
                // server to reload.
                if (SheetID == "-1") return;

                this.ds.Clear();
                string sql = "Select BST_StockAdjustSheet.*,loc.LocName AS LocName," +
                            "Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,Sto.StoName AS StoName ,Sto.StoCode AS StoCode, " +
                            "BD.HelpCode+BD.Name AS HelpCodeName " +
                            "from BST_StockAdjustSheet " +
                            " left join FOT_Location AS loc on BST_StockAdjustSheet.SheetLocID=loc.LocID" +
                            " left join FOT_User AS Maker on BST_StockAdjustSheet.MakerID = Maker.UserID" +
                            " left join FOT_User AS Auditor on BST_StockAdjustSheet.AuditorID = Auditor.UserID" +
                            " left join FOT_Storage AS Sto on BST_StockAdjustSheet.StoID=Sto.StoID " +
                            " left join BD_Dict AS BD on BST_StockAdjustSheet.InTypeID=BD.TypeID " +
                            "where BST_StockAdjustSheet.SheetID = '" + (SheetID ?? "").Replace("'", "''") + "' Order by BST_StockAdjustSheet.SheetID desc";
                // Reloads only the header, used after posting and undo-posting to pick up values
                // the server set; detail rows are cleared with ds but not fetched again here, and
                // any failure is silently ignored.
                this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, sql));
            }
            catch { }
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="SheetID"></param>
        private void ReadHeader_NoReadDetail(String SheetID)
        {
            try
            {
                if (SheetID == "-1") return;

                this.ds.Clear();
                string sql = "Select BST_StockAdjustSheet.*,loc.LocName AS LocName," +
                            "Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,Sto.StoName AS StoName ,Sto.StoCode AS StoCode, " +
                            "BD.HelpCode+BD.Name AS HelpCodeName " +
                            " from BST_StockAdjustSheet " +
                            " left join FOT_Location AS loc on BST_StockAdjustSheet.SheetLocID=loc.LocID" +
                            " left join FOT_User AS Maker on BST_StockAdjustSheet.MakerID = Maker.UserID " +
                            " left join FOT_User AS Auditor on BST_StockAdjustSheet.AuditorID = Auditor.UserID " +
                            " left join FOT_Storage AS Sto on BST_StockAdjustSheet.StoID=Sto.StoID " +
                            " left join BD_Dict AS BD on BST_StockAdjustSheet.InTypeID=BD.TypeID " +
                            "where BST_StockAdjustSheet.SheetID = '" + (SheetID ?? "").Replace("'", "''") + "' Order by BST_StockAdjustSheet.SheetID desc";
                this.ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, sql));
                // Accepting changes right after the load marks the reloaded rows as unchanged, so
                // they do not count as pending edits.
                ds.AcceptChanges();
            }
            catch { }
        }
        //基本ADD方式
        #region  AddNew
        private void ReadDetail()
        {
            //Read Detail
            if (this.bsMain.Current != null)
            {
                // Lazy detail load for the current header, called on every bsMain position change.
                System.Data.DataRowView dr = (System.Data.DataRowView)this.bsMain.Current;
                // A header in the Added state has never been saved, so there is nothing on the
                // server to fetch for it.
                if (dr.Row.RowState == DataRowState.Added) return;
                // Details are fetched only when ds holds no lines for this SheetID yet; moving
                // back to a sheet already visited reuses the cached lines until ds is cleared.
                DataRow[] rows = ds.Tables[DetailTableName].Select("SheetID='" + dr["SheetID"].ToString() + "'");
                if (rows.Length == 0)
                {
                    ReadDetail(dr["SheetID"].ToString());
                }
            }
        }
        /// <summary>
        /// Fetches all detail lines of one sheet through the export helper with a single SheetID
        /// parameter; errors are swallowed, leaving the tables as they were.
        /// </summary>
        private void ReadDetail(string SheetID)
        {
            try
            {
                ArrayList paraname = new ArrayList();
                paraname.Add("@SheetID");
                ArrayList paravalue = new ArrayList();
                paravalue.Add(SheetID);
                // The grid is unbound while the export fills the tables and rebound in finally, so
                // it is rebound even when the load throws.
                gc_Detail.DataSource = null;
                // The export fills ds from the named procedure with the given parameter names and
                // values.
                ClientUtility.DataManage.DataExport(ds, "[Search_20100]", paraname, paravalue);
                // Accepting changes on both tables marks freshly loaded rows as unchanged, so
                // loading alone is not seen as an edit when the form later checks for unsaved
                // changes.
                ds.Tables[DetailTableName].AcceptChanges();
                ds.Tables[MainTableName].AcceptChanges();
            }
            catch { }
            finally
            {
                // Runs on both success and failure, so the grid always ends up bound to bsDetail
                // again.
                gc_Detail.DataSource = bsDetail;
            }
        }
        #endregion
        /// <summary>
        /// 数据表初始化
        /// </summary>
        public override void InitData()
        {
            // Sets up the form's identity, table names, the shared dataset and all data bindings;
            // every constructor runs it before loading any data.
            this.SheetName = "20100、库存数量调整单";
            this.Name = "F001";
            this.FormCheckOut = true;

            // The header table, the detail table and the event table that AddEvent records into.
            this.Tables = new string[] { "BST_StockAdjustSheet", "BST_StockAdjustDetail", "BP_SheetEvent" };
            this.MainTableName = "BST_StockAdjustSheet";
            this.DetailTableName = "BST_StockAdjustDetail";

            this.GridViewObjs = new GridView[] { gv_Detail };

            this.BindingSourceObjs = new BindingSource[] { bsMain, bsDetail };
            //do some initialization
            defaultstoid = System.Convert.ToInt32(ClientSys.User.StorageID);
            // Storage defaults for new lines come from the user's session, not from the header
            // being edited.
            defaultstoname = ClientSys.User.StorageName;
            defaultstocode = ClientSys.User.StorageCode;

            //创建数据集对象、对象和服务端交互使用
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // A fresh typed dataset on each call, so the binding and event wiring that follows
            // must come after this line.
            ds = new DSF001();
            //触发主从表事件
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // Both tables route column edits to GridColumnChanged; the detail table gets a second
            // handler for goods-code lookups further below.
            ds.Tables[DetailTableName].ColumnChanged += new System.Data.DataColumnChangeEventHandler(GridColumnChanged);

            //将表与对象绑定
            bsMain.DataSource = ds;
            // Binds the header editors through bsMain, so they always show and edit the header
            // that bsMain has current.
            bsMain.DataMember = MainTableName;
            // Binding bsDetail to bsMain and not to ds directly makes it follow the current header
            // through the named relation.
            bsDetail.DataSource = bsMain;
            // The relation name must match the relation defined between the two tables in the
            // typed dataset, or the detail binding fails.
            bsDetail.DataMember = "BST_StockAdjustSheet_BST_StockAdjustDetail";
            gc_Detail.DataSource = bsDetail;

            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remarks", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));

            this.txt_Storage.DataBindings.Add(new Binding("Text", bsMain, "StoName", true));
            this.lue_InType.DataBindings.Add(new Binding("EditValue", bsMain, "InTypeID", true));

            // Fills the adjustment-type lookup with the non-deleted dictionary entries of one
            // dictionary type code; the stored value is ID and the shown text is the help code
            // joined to the name.
            this.lue_InType.Properties.DataSource = da.DataSetLoad(ClientSys.User.HostName, "BD_Dict", "select  ID,Code,Name, HelpCode+Name HelpCodeName,HelpCode from BD_Dict where IsDeleted=0 and TypeCode='20100001'").Tables[0];
            this.lue_InType.Properties.ValueMember = "ID";
            //显示的字段
            this.lue_InType.Properties.DisplayMember = "HelpCodeName";
            this.lue_InType.Properties.NullText = "";

            // The storage popup writes into the current header row; each Fields pair links a
            // header column with a popup column of the same name.
            this.pceb_Storage.DataSource = bsMain;
            this.pceb_Storage.DataMember = "StoCode";
            // StoID, StoName and StoCode are filled together, so the header's storage id and its
            // displayed name stay consistent.
            this.pceb_Storage.FieldsList =
              new P001.M010.Fields[]{
                                  new P001.M010.Fields("StoID","StoID"),
                                  new P001.M010.Fields("StoName","StoName"),
                                  new P001.M010.Fields("StoCode","StoCode"),
           };
            this.pceb_Storage.PopupTypeStyle = PopupType.PopupGrid_H;

            // Each decimal editor gets its own formatting code; the summary format lines below
            // reuse the same codes for the footer totals of quantity and amount.
            this.rite_Quantity.DecimalType = "1001";
            this.rite_Price.DecimalType = "1002";
            this.rite_Amount.DecimalType = "1003";
            this.rite_UseQuantity.DecimalType = "1004";
            gridColumn7.SummaryItem.DisplayFormat = "数量合计:";//2011-03-11 新增:当前库存加入合计
            // Footer formats: quantity and the two amount columns use the configured sum formats,
            // while current stock and net price only show a caption.
            this.colQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001") + "";
            this.colDiscPrice.SummaryItem.DisplayFormat = "金额合计:";//[1002]
            this.colAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003") + "";
            this.colLSAmount.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1003") + "";

            // The goods-code popup in the grid writes into the current detail row; each Fields
            // pair links a detail column with a popup column.
            this.popbtn_GCodeCode.DataSource = this.bsDetail;
            this.popbtn_GCodeCode.DataMember = "GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.PopupGrid_H;
            // Picking a goods code fills the code, name, size, unit and storage fields at once;
            // Price, CostPrice and FlatPrice are all paired with the popup's CostPrice column.
            this.popbtn_GCodeCode.FieldsList =
              new P001.M010.Fields[]{
                                  new P001.M010.Fields("GCodeID","GCodeID"),
                                  new P001.M010.Fields("GCodeCode","GCodeCode"),
                                  new P001.M010.Fields("GoodsName","GoodsName"),
                                  new P001.M010.Fields("GoodsCode","GoodsCode"),
                                  new P001.M010.Fields("SizeCode","GSCode"),
                                  new P001.M010.Fields("SizeName","GSName"),
                                  new P001.M010.Fields("Price","CostPrice"),
                                  new P001.M010.Fields("CostPrice","CostPrice"),
                                  new P001.M010.Fields("FlatPrice","CostPrice"),
                                  new P001.M010.Fields("Unit","Unit"),
                                  new P001.M010.Fields("StoID","StoID"),
                                  new P001.M010.Fields("StoCode","StoCode"),
           };
           //自动填充
            this.ds.Tables["BST_StockAdjustDetail"].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            // With the auto-new permission the form starts on a blank new sheet; the dataset
            // constructor clears it again before merging its data.
            if (ClientUtility.PermissionManage.Permission("20100999", false)) //自动增加
                this.NewSheet();
        }

        //自动填充
        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Skipped entirely while flag is set, which is the nested call raised by writing the
            // upper-cased code back below.
            if (!flag)
            {
                if (e.Column.ColumnName == "GCodeCode")
                {
                    if (e.Row["GCodeCode"].ToString() != "")
                    {
                        // Trace: the user types "ab12" into GCodeCode; flag becomes true, the
                        // write of "AB12" raises a nested ColumnChanged that skips the body and
                        // resets flag to false, then this outer call carries on with the stock
                        // lookup.
                        flag = true;
                        e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
                    }
                }

                // A new goods code or a new storage code on a line both change which stock balance
                // and price apply, so both trigger the lookup.
                if (e.Column.ColumnName == "GCodeCode" || e.Column.ColumnName == "StoCode")
                {
                    string storeid = ((DataRowView)this.bsMain.Current).Row["StoID"].ToString();//仓库ID
                    string gcodeid = e.Row["GCodeID"].ToString(); //商品条码ID

                    // The lookup needs a real goods id and a real storage on the header; new lines
                    // have GCodeID -1 and new headers StoID -1, so both are skipped until chosen.
                    if (!e.Row.IsNull("GCodeID") && !string.IsNullOrEmpty(storeid) && int.Parse(e.Row["GCodeID"].ToString()) > 0 && int.Parse(storeid) > 0)//当商品条码ID和仓库ID不为空且大于0时,更新数据
                    {
                        // Reads the stock balance of this goods code in the header's storage;
                        // isnull turns a null balance into 0.
                        string sql1 = string.Format("select isnull(BalQuantity,0) from View_JXC_New where GCodeID='{0}' and StoID='{1}'", e.Row["GCodeID"], storeid);//商品条形码ID="GCodeID"的条件下查询库存结存量
                        object obj = da.GetFieldValue(ClientSys.User.HostName, sql1);//DA获得库存结存量
                        // Price comes from the storage-specific price of the goods code, falling
                        // back to the goods' own price; BalPrice comes from the stock view's
                        // balance price, falling back to the goods' cost price. The cross join
                        // with FOT_Storage supplies the storage row even when no storage-specific
                        // price exists.
                        sql1 = string.Format(@"select isnull(a.Price,b.Price) Price,ISNULL(c.BalPrice,b.CostPrice) BalPrice from View_GoodsCode b cross join FOT_Storage s left join FGT_GoodsCode_StoPrice a on 
                        a.GCodeID=b.GCodeID and s.StoID=a.StoID left join View_JXC_New c on a.GCodeID = c.GCodeID and a.StoID = c.StoID where b.GCodeID = '{0}' and s.StoID = '{1}'", e.Row["GCodeID"], storeid);
                        DataTable dt = da.DataSetLoad(ClientSys.User.HostName, "view_goods", sql1).Tables[0];

                        // When the goods code has no balance row in this storage the query returns
                        // null and CurrQuantity becomes 0.
                        e.Row["CurrQuantity"] = obj != null ? obj : 0;
                        if (dt != null)
                            if (dt.Rows.Count > 0)
                            {
                                // The line's Price takes the balance price and LSPrice takes the
                                // selling price; these writes raise ColumnChanged again but stop
                                // at the column-name checks.
                                e.Row["Price"] = dt.Rows[0]["BalPrice"].ToString();
                                e.Row["LSPrice"] = dt.Rows[0]["Price"].ToString();
                                
                            }
                    }
                }
                // Closes the grid's active editor so the values written into the row are shown at
                // once.
                this.gv_Detail.CloseEditor(); //20110801补充
            }
            // Always reset, so one skipped nested call does not leave the guard stuck for later
            // edits.
            flag = false;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void LoadForm()
        {
            // Wiring done at load time: status changes re-run SetControl, and the sheet code
            // button opens the sheet chooser.
            this.icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            // These handlers were also attached in InitData on the same tables.
            this.ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            this.ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);
            // Both row changes and row deletions on the detail table recompute the header totals
            // through DetailRowChangedDeleted.
            this.ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            this.ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            //修改操作时不需要
            this.InitControl();
			this.txt_SheetCode.Focus();
            // Turns Enter into Tab on the form, moving focus through the header editors.
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);
            
            // Each move of bsMain loads the new header's detail lines if they are not cached yet.
            this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            // Applies the status-based enabling once for the header current at load.
            SetControl();
            
        }
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            // Runs the lazy detail load for the header bsMain just moved to.
            ReadDetail();
        }

        /// <summary>
        /// 主表信息初始化
        /// </summary>
        public void InitControl()
        {
            // With no header row the date and maker editors show session defaults; NewSheet later
            // reads the date editor when it builds a new header.
            if (this.bsMain.Current == null)
            {
                //new Record
                this.de_SheetDate.EditValue = ClientSys.User.DDate;
                this.txt_MakerName.Text = ClientSys.User.UserName;
            }
        }
        /// <summary>
        /// 表单加载回车自动成Tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Replaces Enter with a Tab keystroke so data entry moves to the next field.
            if (e.KeyChar == '\r')
                SendKeys.Send("{TAB}");
        }
        public override void RemoveAllTableRowEvents()
        {
            // Detaches the detail row handlers so bulk changes made while they are off do not
            // recompute the header totals on every row.
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }
        public override void AddAllTableRowEvents()
        {            
            // Reattaches the same two handlers that RemoveAllTableRowEvents detaches.
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }
        private void DetailRowChangedDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // Only recomputes when ds has pending changes, so rows loaded and accepted by
            // ReadDetail do not trigger it.
            if (ds.HasChanges())
            {
                if (bsMain.Current == null) return;
                // Totals are only written back into a header in status 0, the status the combo
                // labels as active; posted or cancelled headers keep their stored totals.
                if (((DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0")
                {
                    // The spec lists header-column,detail-column pairs separated by "|": the
                    // header's Quantity and Amount are recomputed from the detail lines' Quantity
                    // and Amount.
                    base.SumToParent(ds, bsMain, MainTableName, "Quantity,BST_StockAdjustDetail.Quantity|Amount,BST_StockAdjustDetail.Amount");
                }
            }
        }
        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the grid walks the line left to right: code, style, size, description,
                // current stock, quantity, unit, price, discount, net price, amount.
                if (e.KeyCode == Keys.Return)
                {
                    // When no column is focused, or the grid is not the focused view, Enter simply
                    // jumps to the goods-code column.
                    if (gv_Detail.IsFocusedView && gv_Detail.FocusedColumn != null)
                    {
                        int row = gv_Detail.FocusedRowHandle;
                        //商品条码
                        if (gv_Detail.FocusedColumn.FieldName == "GCodeCode")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["GoodsCode"];
                        }
                        //款号
                        else if (gv_Detail.FocusedColumn.FieldName == "GoodsCode")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["SizeName"];
                        }
                        //尺码
                        else if (gv_Detail.FocusedColumn.FieldName == "SizeName")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["GoodsName"];
                        }
                            //描述
                        else if (gv_Detail.FocusedColumn.FieldName == "GoodsName ")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["CurrQuantity"];
                        }
                        //当前库存
                        else if (gv_Detail.FocusedColumn.FieldName == "CurrQuantity")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Quantity"];
                        }
                        //条目数量
                        else if (gv_Detail.FocusedColumn.FieldName == "Quantity")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Unit"];
                        }
                        //单位
                        else if (gv_Detail.FocusedColumn.FieldName == "Unit")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Price"];
                        }
                        //单价
                        else if (gv_Detail.FocusedColumn.FieldName == "Price")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Discount"];
                        }
                        //折扣
                        else if (gv_Detail.FocusedColumn.FieldName == "Discount")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["DiscPrice"];
                        }
                        //净价格
                        else if (gv_Detail.FocusedColumn.FieldName == "DiscPrice")
                        {
                            gv_Detail.FocusedColumn = gv_Detail.Columns["Amount"];
                        }
                        //金额
                        else if (gv_Detail.FocusedColumn.FieldName == "Amount")
                        {
                            // From the Amount column Enter moves to the next line, or at the last
                            // line tries to append a new one, then returns to the goods-code
                            // column.
                            if (!gv_Detail.IsLastRow)
                            {
                                gv_Detail.FocusedRowHandle = row + 1;
                            }
                            else
                            {
                                // AddNewDetail returns true whenever it does not throw, even when
                                // the header is not active and no line was added, so MoveLast then
                                // just stays on the last line.
                                if (AddNewDetail())
                                {
                                    gv_Detail.MoveLast();
                                }
                                else
                                {
                                    // If appending threw, focus goes back to the first line
                                    // instead.
                                    gv_Detail.FocusedRowHandle = 0;
                                }
                            }
                            gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                        }
                        
                    }
                    else
                    {
                        // Any exception in this key handling is swallowed, so a failed move just
                        // leaves focus where it was.
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
            }
            catch
            {
            }
        }
        //-----------------------工具栏按钮事件---------------begin
        /// <summary>
        /// 选择单据,TextBox的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A result of 2 from DataSetChange stops the chooser from opening, keeping the current
            // sheet and its edits.
            if (DataSetChange() == 2)
            {
                return;
            }
            object[] objs = { ds, bsMain };
            // Opens the sheet chooser with an empty filter and this form's MDI parent.
            ClientUtility.SheetManage.Open("", null, MdiParent);
        }
        /// <summary>
        /// 单据状态的改变触发相应的控件的状态的改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            // Re-applies editor and button enabling whenever the bound status value changes.
            SetControl();
        }
        /// <summary>
        /// 设置表体颜色控件
        /// </summary>
        private void SetControl()
        {
            // Uses -1 when no header is current, so the status-specific buttons below all end up
            // disabled.
            int id = -1;
            if (this.bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;
                id = System.Convert.ToInt32(dr["StatusID"]);
            }
            // GetEdit combines the status with the auto-new permission key to decide whether the
            // sheet may be edited.
            bool flag = base.GetEdit(id, "20100999");//2010-12-29
            // The sheet date needs both an editable sheet and its own date permission.
            de_SheetDate.Properties.Enabled = flag && ClientUtility.PermissionManage.Permission("20100012", false);//2011-3-9单据日期权限        
            txt_Remark.Properties.ReadOnly = !flag;
            lue_InType.Properties.ReadOnly = !flag;
            pceb_Storage.Properties.ReadOnly = !flag;
            this.txt_BarCode.Properties.ReadOnly = !flag;
            this.txt_BarQuantity.Properties.ReadOnly = !flag;

            btn_ResetNO.Enabled = flag;		 
            btn_Clear.Enabled = flag;		 


            // 按钮控制
            btn_ok.Enabled = (id == 0);
            // Status buttons follow the status combo's values: post and cancel only at 0 (active),
            // undo post only at 1 (posted), undo cancel only at 2 (cancelled).
            btn_Cancel.Enabled = (id == 0);
            btn_UndoOK.Enabled = (id == 1);
            btn_UndoCancel.Enabled = (id == 2);
            SetGridDetailColumn(flag);
            // SetPermission runs last and only ever disables buttons, so a missing permission
            // overrides what the status rules enabled.
            SetToolButton(flag);
            //ToolMenu控制
            SetPermission();
        }
        public override void SetBarTool()
        {
            // Toolbar refresh from outside the form; repeats the status lookup of SetControl but
            // only updates the toolbar buttons.
            int id = -1;
            if (this.bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;
                id = System.Convert.ToInt32(dr["StatusID"]);

            }
            // Same editability rule as SetControl, so toolbar and form agree.
            bool flag = base.GetEdit(id, "20100999");
            SetToolButton(flag);
        }
        //设置工具栏的状态
        private void SetToolButton(Boolean flag)
        {
            // Navigation, help, table and exit buttons are always shown.
            string buttons = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
            {
                // Example: an editable sheet with the print permission and the auto-new permission
                // gives
                // "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Search,Print,Refresh".
                buttons += ",Save,Add,Delete,Search";
            }
            if (ClientUtility.PermissionManage.Permission("20100005", false))//打印权限
            {
                buttons += ",Print";
            }
            if (ClientUtility.PermissionManage.Permission("20100999", false))
            {
                buttons += ",Refresh";
            }
            // The base form shows the toolbar buttons named in this comma-separated list.
            base.SetButton(buttons);
        }
        //工具栏权限控制
        private void SetPermission()
        {
            // Each permission key gates one button; a missing key disables it regardless of the
            // sheet status.
            if (!ClientUtility.PermissionManage.Permission("20100001", false))
            {
                btn_ok.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20100003", false))
            {
                btn_Cancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20100004", false))
            {
                btn_UndoCancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20100006", false))
            {
                btnPrintView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20100007", false))
            {
                btnDocPrint.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20100010", false))
            {
                btn_ResetNO.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20100011", false))
            {
                btn_Clear.Enabled = false;
            }
        }
        //-----------------------工具栏按钮事件---------------end

        #region 设置窗体中子表格数据编辑状态
        /// <summary>
        /// 设置窗体控件的状态（PopupEdit),设置Grid的编辑状态
        /// </summary>

        private void SetGridDetailColumn(Boolean flag)
        {
            // Only goods code, quantity and discount are toggled; the designer already makes the
            // other descriptive columns read-only.
            this.popbtn_GCodeCode.ReadOnly = !flag;
            this.colGCodeCode.OptionsColumn.ReadOnly = !flag;
           
            this.colQuantity.OptionsColumn.ReadOnly = !flag;
            this.colDiscount.OptionsColumn.ReadOnly = !flag;
        }
        #endregion

        #region  工具栏方法
        //基本工具栏按钮
        public override void First()
        {
            // Each move first calls DataSetChange; a result of 2 cancels the move so the current
            // sheet stays on screen.
            if (DataSetChange() == 2)
            {
                return;
            }
            // The move raises PositionChanged, which loads the new header's detail lines.
            this.bsMain.MoveFirst();
        }
        public override void Previous()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            this.bsMain.MovePrevious();
        }
        public override void Next()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            this.bsMain.MoveNext();
        }
        public override void Last()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            this.bsMain.MoveLast();
        }
        //新增删明细表记录
        public override void Add()
        {
            // The toolbar's Add appends a detail line, not a new sheet.
            this.AddNewDetail();
        }
        private bool AddNewDetail()
        {
            try
            {
                // Appends a blank line to the current sheet; returns false only when an exception
                // is thrown.
                if (this.bsMain.Current != null)
                {
                    DataRowView dr = (DataRowView)this.bsMain.Current;
                    // Lines are only added while the sheet is in status 0 (active).
                    if (System.Convert.ToInt32(dr["StatusID"]) == 0)//活动中才可增加修改删除
                    {
                        // The new row is created from the detail table itself and tied to the
                        // header by SheetID, which also puts it in bsDetail's filtered view.
                        DataRow NewRow = ds.Tables[DetailTableName].NewRow();
                        NewRow["SheetID"] = dr["SheetID"];
                        // DetailID and ShowOrder are the current sheet's highest values plus one;
                        // for example lines numbered 1, 2 and 5 give 6.
                        NewRow["DetailID"] = GetMaxID("DetailID");
                        // -1 marks a line with no goods chosen yet; CheckOK refuses to post such
                        // lines and DistinctDate deletes them.
                        NewRow["GCodeID"] = -1;
                        NewRow["CurrQuantity"] = 0;
                        NewRow["GCodeCode"] = "";
                        NewRow["GoodsName"] = "";
                        NewRow["Unit"] = "";
                        NewRow["Price"] = 0;
                        NewRow["CostPrice"] = 0;
                        NewRow["FlatPrice"] = 0;
                        // A discount of 100 is the default for every new line, the same value the
                        // barcode path writes.
                        NewRow["Discount"] = 100;
                        NewRow["Quantity"] = 0;
                        // New lines take the storage code of the user's default storage, not the
                        // header's storage.
                        NewRow["StoCode"] = defaultstocode;
                        NewRow["Remark"] = "";
                        NewRow["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(NewRow);
                        //系统自动定位到最后一行
                        gv_Detail.Focus();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];//默认首先弹出条码编辑窗口
                    }
                }
                // True even when the sheet was not active and no line was added.
                return true;
            }
            catch
            {
                // Any failure while building or adding the row is reported only through the false
                // result.
                return false;
            }
        }
        /// <summary>
        /// 自动生成ShowOrder 
        /// </summary>
        /// <returns></returns>
        private int GetMaxID(string filedname)
        {
            // Returns the largest value of the named column among the current sheet's detail
            // lines, plus one.
            int result = 0;
            DataRowView drMain = (DataRowView)this.bsMain.Current;
            if (drMain != null)
            {
                // Compute over the detail table filtered by the current SheetID; with no matching
                // lines the result is DBNull.
                object o = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + drMain["SheetID"] + "'");
                // DBNull turns into an empty string here, so an empty sheet yields 0 + 1 = 1.
                if (o.ToString() != "")
                {
                    result = System.Convert.ToInt32(o);
                }
            }
            // Also returns 1 when there is no current header at all.
            return result + 1;
        }
        private int GetMaxID(string filedname, string sheetID)
        {
            // Same rule as the overload above, but for an explicit sheet id instead of bsMain's
            // current header.
            int result = 0;
            object o = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (o.ToString() != "")
            {
                result = System.Convert.ToInt32(o);
            }
            return result + 1;
        }
        private int GetMaxID()
        {
            // Returns the largest SheetID found in the detail table, without adding one, or 0 when
            // there is no current header or no lines.
            int result = 0;
            DataRowView drMain = (DataRowView)this.bsMain.Current;
            if (drMain != null)
            {
                // An empty filter makes this span the lines of every sheet loaded in ds.
                object o = ds.Tables[DetailTableName].Compute("max(SheetID)", "");
                if (o.ToString() != "")
                {
                    result = System.Convert.ToInt32(o);
                }
            }
            // The result is the maximum itself, unlike the two other overloads.
            return result;
        }
        public override void Delete()
        {
            // Deletes the selected detail line after confirmation; the header is never removed
            // here.
            DialogResult dialogResult = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dialogResult == DialogResult.OK)
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drMain = (DataRowView)this.bsMain.Current;
                    if (this.bsDetail.Current != null)
                    {
                        // Lines can only be removed while the sheet is in status 0 (active).
                        if (System.Convert.ToInt32(drMain["StatusID"]) == 0) //活动中才可增加修改删除
                        {
                            // RemoveCurrent deletes the row bsDetail has current, which raises
                            // RowDeleted and so recomputes the header totals.
                            this.bsDetail.RemoveCurrent();
                        }
                    }
                }

            }
        }
        #endregion
        #region 打印和预览设置
        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }
        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }
        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }
        public override void Print()
        {
            // Nothing is printed without a current header.
            if (this.bsMain.Current != null)
            {
                // A result of 1 or 2 from DataSetChange stops printing.
                int id = DataSetChange();
                if (id == 2 || id == 1) return;
                // A new dialog per print; its PrintEvents callback does the actual work in
                // PrintEvent.
                msgForm = new MessageBoxForm();
                msgForm.PrintEvents += new MessageBoxForm.PrintEvent(this.PrintEvent);
                msgForm.ShowDialog();
            }
        }
        private void PrintEvent()
        {
            // Any choice other than cancel is passed on as an int operation code, and the dialog
            // is closed afterwards.
            if (msgForm._DialogResult != MyDialogResult.rbCancle)
            {
                // The dialog's result value becomes the op used by PrintAndSetting, where 0 is
                // direct printing.
                PrintAndSetting((int)msgForm._DialogResult);
                msgForm.Close();
            }
        }
        //打印后设置
        private void PrintAndSetting(int op)
        {
            // Prints the current header; for direct printing it first counts the print and saves.
            DataRowView drMain = this.bsMain.Current as DataRowView;
            // Only op 0 counts as a print; other options go to the report without changing the
            // header.
            if (op == 0)//直接打印
            {
                int PrintCount = 0;//打印次数
                // A DBNull print count is treated as 0, so the first direct print stores 1.
                if (!((drMain["PrintCount"]) is DBNull))
                {
                    PrintCount = System.Convert.ToInt32(drMain["PrintCount"]);
                }
                // Example: a header printed twice before now stores 3.
                drMain["PrintCount"] = PrintCount + 1;//打印次数
                // Saved before printing so the stored count already includes this print.
                Save(false);
            }
            // The report gets the whole dataset plus the sheet id to print.
            DevPrint.PrintDevReport(op, "R020.M100.R20100", new Object[] { ds, drMain["SheetID"].ToString()});
        }
        #endregion
        #region  创建
        //新建单据
        public override bool NewSheet()
        {
            try
            {
                // A new header is only created when the header table is empty, so at most one new
                // sheet exists at a time.
                if (this.ds.Tables[MainTableName].Rows.Count == 0)
                {
                    //创建主表信息
                    DataRow NewRow = ds.Tables[MainTableName].NewRow();
                    // -1 marks an unsaved sheet; CreateNewSheet swaps it for a server-issued id
                    // and code on the first save.
                    NewRow["SheetID"] = -1;
                    NewRow["SheetCode"] = "";
                    // Keeps a date already shown in the date editor (for example the session date
                    // InitControl put there), otherwise uses the session date.
                    if (this.de_SheetDate.EditValue != null && this.de_SheetDate.Text.Trim()!="")
                    {
                        NewRow["SheetDate"] = this.de_SheetDate.EditValue;
                    }
                    else
                    {
                        NewRow["SheetDate"] = ClientSys.User.DDate;
                    }
                    NewRow["AccDate"] = DBNull.Value;
                    NewRow["MakerID"] = ClientSys.User.UserID;
                    NewRow["MakerName"] = ClientSys.User.UserName;
                    NewRow["AuditorID"] = -1;
                    NewRow["AuditorName"] = "";
                    NewRow["StatusID"] = 0;
                    NewRow["SheetLocID"] = ClientSys.User.LocationID;
                    NewRow["Remarks"] = this.txt_Remark.Text;
                    NewRow["PrintCount"] = 0;
                    NewRow["LocName"] = "";
                    NewRow["HelpCodeName"] = "";
                    // The type editor's value is only taken when its NullText is non-empty;
                    // InitData sets it to "", so a first new sheet gets -1, while Refresh sets it
                    // to " " for later sheets.
                    if (this.lue_InType.Properties.NullText != null && this.lue_InType.Properties.NullText != "")
                    {
                        NewRow["InTypeID"] = this.lue_InType.EditValue;
                    }
                    else
                    {
                        NewRow["InTypeID"] = -1;
                    }
                    NewRow["StoID"] = -1;
                    NewRow["StoName"] = "";
                    // The header is added before its first blank line, because AddNewDetail reads
                    // SheetID from bsMain's current header.
                    ds.Tables[MainTableName].Rows.Add(NewRow);
                    //创建明细
                    AddNewDetail();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        //检查数据
        public override bool CheckData()
        {
            try
            {
                DataRowView dr;
                // For sheets in status 0 (active) an empty adjustment type or storage blocks the
                // save; the -1 placeholders pass here and are only rejected by CheckOK when
                // posting.
                if (this.bsMain.Current != null)//检查主表必须信息--必需
                {
                    dr = (DataRowView)this.bsMain.Current;
                    if (System.Convert.ToInt32(dr["StatusID"]) == 0)
                    {
                        string InTypeID = dr["InTypeID"].ToString();
                        if (dr["InTypeID"].ToString() == "")
                        {
                            MessageBox.Show("调整类型不能为空！");
                            return false;
                        }
                        if (dr["StoID"].ToString() == "")
                        {
                            MessageBox.Show("仓库不能为空！");
                            return false;
                        }

                    }
                }
                // Folds lines that repeat the same goods into one before the base checks run.
                if (ds != null)
                {
                    dr = this.bsMain.Current as DataRowView;
                    DataSet mds = new DataSet();
                    // Merging a row array copies the current sheet's lines into a separate
                    // dataset, so the changes below act on copies and must be merged back.
                    mds.Merge(ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"]));
                    // With no lines at all the copy holds no table, and the check passes at once.
                    if (mds.Tables.Count == 0) return true;

                    DataTable dt = mds.Tables[0];
                    DataView dv = dt.DefaultView;
                    // Distinct rows by goods and storage; fewer distinct rows than lines means
                    // some goods appear more than once.
                    DataTable dtTmp = dv.ToTable(true, new string[] { "GCodeID", "StoID" });


                    int allCount = dt.Rows.Count;
                    int distinctCount = dtTmp.Rows.Count;

                    string Str = "";
                    string StrGCodeID = "";
                    if (allCount - distinctCount != 0)//相应的商品编码重复
                    {
                        for (int i = 0; i < allCount; i++)
                        {
                            // Counts the lines with this goods id; every line whose count is above
                            // one is listed by its ShowOrder.
                            string ssum = dt.Compute("count(GCodeID)", "GCodeID=" + dt.Rows[i]["GCodeID"]).ToString();
                            if (ssum != "1")
                            {
                                // Builds the list of line numbers for the message, such as "1、3、".
                                Str += dt.Rows[i]["ShowOrder"].ToString() + "、";
                                if (!StrGCodeID.Contains(dt.Rows[i]["GCodeID"] + ","))
                                {
                                    StrGCodeID += dt.Rows[i]["GCodeID"].ToString() + ",";
                                }
                            }
                        }

                        MessageBox.Show("序号为" + Str + "的商品重复,系统将自动合并！");//弹出重复商品警示信息2011-03-29
                        // Each repeated goods id appears once in StrGCodeID, so it is merged once
                        // here.
                        string[] strArr = StrGCodeID.Trim(',').Split(',');
                        for (int i = 0; i < strArr.Length; i++)
                        {
                            // Total quantity of all lines with this goods id, 5 in the example
                            // above.
                            object obj = dt.Compute("sum(quantity)", "GCodeID=" + strArr[i]);
                            DataRow[] drArr = dt.Select("GCodeID=" + strArr[i]);
                            for (int q = 0; q < drArr.Length; q++)
                            {
                                // The first matching line keeps the total; the others get the same
                                // value and are then deleted.
                                if (q == 0)
                                {
                                    drArr[q]["Quantity"] = obj;
                                }
                                else
                                {
                                    drArr[q]["Quantity"] = obj;

                                    // Deleting marks the copied line as deleted, so the merge back
                                    // can remove it from the sheet too.
                                    drArr[q].Delete();
                                }
                            }
                        }

                        // Writes the merged quantities and deletions from the copy back into the
                        // sheet's detail lines.
                        MergeSheetDetail(mds, dr["SheetID"]);
                    }
                }
            }
            catch
            {
                return false;
            }
            // The base checks run only after the duplicate lines have been folded.
            return base.CheckData();
        }
        //创建新单据
        public override bool CreateNewSheet()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView drMain = (DataRowView)this.bsMain.Current;
                    // Only an unsaved sheet, marked by SheetID -1, gets a new id and code.
                    if (System.Convert.ToInt32(drMain["SheetID"]) == -1)
                    {
                        //产生单据编号
                        string[] sheetCode = CreateSheetCode();
                        // The serial string is split at its comma: the first part becomes SheetID
                        // and the second SheetCode; for example "57,ABC001" gives id 57.
                        drMain["SheetID"] = sheetCode[0];
                        drMain["SheetCode"] = sheetCode[1];
                        // Lines created while the header was unsaved also carry SheetID -1 and are
                        // moved to the new id, so they stay linked to their header.
                        DataRow[] drlist = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < drlist.Length; i++)
                        {
                            drlist[i]["SheetID"] = drMain["SheetID"];
                        }
                        // Logs event code 0 for the new sheet under the new id and code.
                        AddEvent("20100", "库存数量调整单", drMain["SheetID"].ToString(), drMain["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            // Any exception during numbering returns false before the base step runs.
            return base.CreateNewSheet();
        }
        /// <summary>
        /// 根据序列号生成编号
        /// </summary>
        /// <returns></returns>
        private string[] CreateSheetCode()
        {
            // Asks the server for the next serial for the header table at the user's location,
            // returned as one comma-separated string.
            string[] result = ((string)da.GetSerialNumber(ClientSys.User.HostName,
            System.Convert.ToInt32(ClientSys.User.LocationID), MainTableName)).Split(',');
            return result;
        }
        #endregion
        /// <summary>
        /// 刷新
        /// </summary>
        public override void Refresh()
        {
            // Saves, then replaces everything loaded with one fresh sheet.
            if (ds != null)
            {
                // A non-zero save result stops the refresh, so unsaved edits are not cleared.
                if (Save(true) != 0) return;
                // Clearing empties the header table, which is what lets NewSheet add its new
                // header.
                ds.Clear();
                NewSheet();
                // From now on NullText is non-empty, so a later NewSheet takes the type editor's
                // value instead of -1.
                lue_InType.Properties.NullText = " ";
            }
        }        

        /// <summary>
        /// 修改(保存)
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            try
            {
                // Only a sheet in status 0 (active) is saved; other statuses skip saving and still
                // return true.
                if (bsMain.Current != null)
                {
                    System.Data.DataRowView dr = (System.Data.DataRowView)bsMain.Current;
                    //只有在活动状态才可修改单据
                    if (System.Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        // Logs event code 1 before the data is written.
                        AddEvent("20100", "库存数量调整单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 1, "");

                        // The int-returning overload does the actual save.
                        Save(false);
                    }
                }
            }
            catch
            {
                return false;
            }
            // Returns true unless an exception was thrown.
            return true;
        }
        /// <summary>
        /// 清除明细数据
        /// </summary>
        public override void Clear()
        {
            // For an active sheet, DataSetChange is asked first; a result of 2 keeps the data.
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                if (System.Convert.ToInt32(dr["StatusID"].ToString()) == 0)//活动中才可增加修改删除
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            // Clears every table of ds, not only the current sheet.
            ds.Clear();
        }
        #region 单据状态改变事件
        #region 过账
        /// <summary>
        /// Posts the current sheet after confirmation and the checks in CheckOK.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)//新增20110420
        {
            if (bsMain.Current != null)
            {
                DialogResult dialogResult = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.OK)
                {
                    DataRowView dr = (DataRowView)bsMain.Current;
                    // Posting is only offered for status 0 (active).
                    if (System.Convert.ToInt32(dr["StatusID"].ToString()) == 0)
                    {
                        // CheckOK shows its own message and stops the posting when a field or line
                        // is missing.
                        if (CheckOK())
                        {
                            // Saves pending line edits before the status change, so the sheet is
                            // stored first even if the status save below fails.
                            Save(false);
                            //添加单据事件
                            AddEvent("20100", "库存数量调整单", dr["SheetID"].ToString(), dr["SheetCode"].ToString(), 2, "");
                            // Status 4 is the item the status combo labels as posting sent; the
                            // current user is recorded as auditor.
                            dr["StatusID"] = 4;
                            dr["AuditorID"] = ClientSys.User.UserID;
                            dr["AuditorName"] = ClientSys.User.UserName;
                            // AccDate takes the session's Date value.
                            dr["AccDate"] = ClientSys.User.Date;
                            // A result of 0 reloads the header from the server, and a result of 2
                            // rolls back the status and auditor changes on the header table.
                            int r = Save(false);//单据过账时刷新界面
                            if (r == 0)
                            {
                                // The reload also clears ds, and the detail lines are not fetched
                                // again by this call.
                                ReadHeader_Refurbish(dr["SheetID"].ToString());
                            }
                            else if (r == 2)
                            {
                                // Rejecting the header table's changes restores the status and
                                // auditor it had before this click.
                                ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }


                }
            }
        }
        //检查过账数据完整性
        private bool CheckOK()
        {
            // Validates the current sheet before posting, returning false after the first problem
            // it finds.
            DataRowView dr = (DataRowView)bsMain.Current;
            // Both an empty type and the -1 placeholder from NewSheet count as missing.
            if (dr["InTypeID"].ToString() == "" || dr["InTypeID"].ToString() == "-1")
            {
                MessageBox.Show("调整类型不能为空");
                return false;
            }
            // The -1 placeholder from NewSheet counts as no storage chosen.
            if (dr["StoID"].ToString() == "-1")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }
            // Finds lines of this sheet without goods (GCodeID -1) or with zero quantity.
            string tmp = "SheetID = '" + dr["SheetID"].ToString() + "' and (GCodeID = '-1' or Quantity = 0)";
            DataRow[] drItem = ds.Tables[DetailTableName].Select(tmp);

            if (drItem.Length > 0)
            {
                // Only the first offending line's number is shown.
                MessageBox.Show("序号为[" + drItem[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（等于零）");
                return false;
            }
            // An empty sheet is rejected only after the line checks, which find nothing when there
            // are no lines.
            if (this.bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            return true;
        }
        #endregion

        #region 撤销过账按钮
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DialogResult dialogResult = MessageBox.Show("您确认单据过帐吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.OK)
                {
                    DataRowView drMain = (DataRowView)this.bsMain.Current;
                    // Undoing a post is only allowed from status 1 (posted).
                    if (System.Convert.ToInt32(drMain["StatusID"].ToString()) == 1)
                    {
                        //添加单据事件
                        AddEvent("20100", "库存数量调整单", drMain["SheetID"].ToString(), drMain["SheetCode"].ToString(), 3, "");
                        // Logs event code 3 and sets status 5, labelled in the combo as undo
                        // posting sent, recording the current user as auditor.
                        drMain["StatusID"] = 5;
                        drMain["AuditorID"] = ClientSys.User.UserID;
                        drMain["AuditorName"] = ClientSys.User.UserName;
                        int r = Save(false);//单据过账时刷新界面
                        // Same handling as posting: 0 reloads the header, 2 rolls back the header
                        // changes.
                        if (r == 0)
                        {
                            ReadHeader_Refurbish(drMain["SheetID"].ToString());
                        }
                        else if (r == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }

                }
            }
        }
        #endregion
        #region 取消按钮
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DialogResult dialogResult = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.OK)
                {
                    DataRowView drMain = (DataRowView)this.bsMain.Current;
                    // Cancelling is only allowed from status 0 (active).
                    if (System.Convert.ToInt32(drMain["StatusID"].ToString()) == 0)
                    {
                        //添加单据事件
                        AddEvent("20100", "库存数量调整单", drMain["SheetID"].ToString(), drMain["SheetCode"].ToString(), 4, "");
                        // Logs event code 4 and sets status 2 (cancelled), recording the current
                        // user as auditor.
                        drMain["StatusID"] = 2;
                        drMain["AuditorID"] = ClientSys.User.UserID;
                        drMain["AuditorName"] = ClientSys.User.UserName;
                        int r = Save(false);//取消按钮刷新界面
                        // Unlike posting, a successful save does not reload the header; a result
                        // of 2 rolls back the header changes.
                        if (r == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion
        #region 撤销取消按钮
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DialogResult dialogResult = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.OK)
                {
                    DataRowView drMain = (DataRowView)this.bsMain.Current;
                    // Undoing a cancel is only allowed from status 2 (cancelled).
                    if (System.Convert.ToInt32(drMain["StatusID"].ToString()) == 2)
                    {
                        //添加单据事件
                        AddEvent("20100", "库存数量调整单", drMain["SheetID"].ToString(), drMain["SheetCode"].ToString(), 5, "");
                        // Logs event code 5 and puts the sheet back to status 0 (active), so it
                        // can be edited again.
                        drMain["StatusID"] = 0;
                        drMain["AuditorID"] = ClientSys.User.UserID;
                        drMain["AuditorName"] = ClientSys.User.UserName;
                        int r = Save(false);//撤销取消按钮刷新界面
                        if (r == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion 
        #endregion

        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                // Closes the function popup first so the dialog is not opened over it.
                ClosePopup();
                DataRowView dr = (DataRowView)this.bsMain.Current;
                // Only for active sheets that have at least one line.
                if (System.Convert.ToInt32(dr["StatusID"].ToString()) == 0 && this.bsDetail.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("GoodsCode", "款号");
                    ht.Add("SizeName", "尺码");

                    // The dialog works on bsDetail directly, given column captions for style and
                    // size and the ShowOrder field name.
                    P001.M110.F001 f = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                    f.ShowDialog();

                }
            }
        }
        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drMain = (DataRowView)this.bsMain.Current;
                if (System.Convert.ToInt32(drMain["StatusID"].ToString()) == 0)
                {
                    // The grid is unbound while rows are deleted and rebound afterwards.
                    gc_Detail.DataSource = null;
                    // Selects this sheet's lines whose quantity is exactly 0.
                    DataRow[] drlist = ds.Tables[DetailTableName].Select("SheetID ='" + drMain["SheetID"].ToString() + "' and Quantity = 0");
                    for (int i = 0; i < drlist.Length; i++)
                    {
                        drlist[i].Delete();
                    }
                    // Each deletion raised RowDeleted, so the header totals were already
                    // recomputed.
                    gc_Detail.DataSource = bsDetail;
                }
            }
        }
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;
                // The event viewer gets the sheet type code, the sheet name, the numeric SheetID
                // and the sheet code.
                object[] parms = new object[]{"20100","库存数量调整单",Convert.ToInt32(dr["SheetID"].ToString()),dr["SheetCode"].ToString()};
                // The viewer form is created by type name from the shared module; if no instance
                // comes back, nothing is shown.
                P001.M050.F001 frm = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", parms);
                if (frm != null)
                {
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
            // Closes the function popup whether or not the viewer opened.
            ClosePopup();
        }

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            // This button only closes the function popup.
            ClosePopup();
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dialogResult == DialogResult.OK)
            {
                // Clears every line of the current sheet after confirmation.
                DataRowView drMain = this.bsMain.Current as DataRowView;
                if (drMain != null)
                {
                    // Lines are only deleted for an active sheet.
                    if (drMain["StatusID"].ToString() == "0")//活动中才可增加修改删除
                    {
                        DataRow[] drlist = ds.Tables[DetailTableName].Select("SheetID=" + drMain["SheetID"]);
                        for (int i = 0; i < drlist.Length; i++)
                        {
                            drlist[i].Delete();
                        }
                    }
                    // Saves in every status, so the deletions of an active sheet are written at
                    // once.
                    Save(false);  //保存，清除表格数据
                }
            }
            ClosePopup();
        }
        private void ClosePopup()
        {
            // Closes the function popup through the editor that opened it, if it is open.
            if (this.pop_Func.OwnerEdit != null)
            {
                ((PopupBaseEdit)this.pop_Func.OwnerEdit).ClosePopup();
            }
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            // Resets the grid's saved layout through the base form.
            ClearStyle();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the detail grid under the sheet type code.
            ExportDetailToExcel(gv_Detail, "20100");
        }

        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsMain.Current;
                // Tracking needs a saved sheet; new sheets carrying -1 are skipped.
                if (Convert.ToInt32(dr["SheetID"].ToString()) > 0)
                {
                    // The tracking form receives a query name and the sheet id.
                    Object[] para = new Object[] { "Track_StockAdjust", Convert.ToInt32(dr["SheetID"].ToString()) };
                    System.Windows.Forms.Form frm = ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M150.F001", para);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
            ClosePopup();
        }

        #region 输入条码添加条目数量
        /// <summary>
        /// Appends a blank line for the barcode path; unlike AddNewDetail it does not focus the
        /// grid, returns nothing and swallows every error.
        /// </summary>
        private void AddDetail()
        {
            try
            {
                // Does nothing unless the current header is active (status 0).
                if (this.bsMain.Current != null)
                {
                    DataRowView dr = (DataRowView)this.bsMain.Current;
                    if (System.Convert.ToInt32(dr["StatusID"]) == 0)//活动中才可增加修改删除
                    {
                        DataRow NewRow = ds.Tables[DetailTableName].NewRow();
                        NewRow["SheetID"] = dr["SheetID"];
                        NewRow["GCodeID"] = -1;
                        NewRow["CurrQuantity"] = 0;
                        NewRow["GCodeCode"] = "";
                        NewRow["GoodsName"] = "";
                        NewRow["Unit"] = "";
                        NewRow["Price"] = 0;
                        NewRow["CostPrice"] = 0;
                        NewRow["FlatPrice"] = 0;
                        NewRow["Discount"] = 100;
                        NewRow["Quantity"] = 0;
                        NewRow["StoCode"] = defaultstocode;
                        NewRow["Remark"] = "";
                        // Ids are computed after SheetID is set, from the explicit sheet id rather
                        // than bsMain.
                        NewRow["DetailID"] = GetMaxID("DetailID", NewRow["SheetID"].ToString());//2011-3-21临时修改修改主体为0时插入bug
                        NewRow["ShowOrder"] = GetMaxID("ShowOrder", NewRow["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(NewRow);

                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
            }
            catch
            { }
        }
        //20110110
        //查看当前单据调整明细是否存在重复商品，
        private void DistinctDate()
        {
            // With no lines or a single line there can be no repeat, and the method returns before
            // the empty-line cleanup below.
            int currentCount = bsDetail.Count;
            if (currentCount == 0 || currentCount == 1)
                return;
            DataRowView drMain = this.bsMain.Current as DataRowView;
            DataSet mds = new DataSet();
            // Copies the current sheet's lines to count the distinct goods ids.
            mds.Merge(ds.Tables[DetailTableName].Select("SheetID=" + drMain["SheetID"]));
            DataView dv = mds.Tables[0].DefaultView;
            // Distinct only by goods id, unlike CheckData, which also uses storage.
            DataTable dtTmp = dv.ToTable(true, new string[] { "GCodeID" });
            int allCount = dtTmp.Rows.Count;

            // Example: lines for goods 7 and goods 9, then a scan of goods 7 again: three lines,
            // two distinct ids, so the last line is folded in.
            if (currentCount - allCount != 0)//存在相应的商品编码重复
            {
                // The grid's last row is taken as the line just scanned.
                DataRow drAppend = this.gv_Detail.GetDataRow(currentCount - 1);
                if (drAppend == null) return;
                // All lines of this sheet with the same goods id, in table order, so the older
                // line comes first.
                DataRow[] drArr = ds.Tables[DetailTableName].Select("GCodeID='" + drAppend["GCodeID"].ToString() + "' and SheetID=" + drMain["SheetID"]);
                if (drArr.Length != 1)
                {
                    // The first line gets both quantities added, e.g. 3 + 2 = 5, and the second
                    // line is deleted; only two matching lines are merged per call.
                    drArr[0]["Quantity"] = Convert.ToDecimal(drArr[0]["Quantity"]) + Convert.ToDecimal(drArr[1]["Quantity"]);
                    drArr[1].Delete();
                    this.bsDetail.EndEdit();
                }
            }
            //删除未选择商品的空条目
            DataRow[] drEmpty = ds.Tables[DetailTableName].Select("GCodeID='-1' and SheetID=" + drMain["SheetID"]);
            // Removes every line of this sheet still without goods, such as the blank line
            // NewSheet adds.
            if (drEmpty.Length > 0)
            {
                foreach (DataRow drItem in drEmpty)
                {
                    drItem.Delete();
                }
            }
        }
        private void txt_BarQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Detaches the goods-code lookup while the scanned line is filled, because the
                // barcode query already returns stock and prices; finally attaches it again.
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                // Only Enter triggers the scan; other keys just type into the quantity box.
                if (e.KeyChar == '\r')
                {
                    DataRowView dr = (DataRowView)this.bsMain.Current as DataRowView;
                    string barcode = this.txt_BarCode.Text.Trim();

                    // Needs a current header and a non-empty barcode.
                    if (dr != null && barcode != "")
                    {
                        //先新增条目
                        AddDetail();
                        // Looks the barcode up in the header's storage; the query condition is
                        // passed as text with single quotes doubled.
                        DataSet myds = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BST_StockAdjustSheet_BarCode]", "@QueryCode,@StoID", new object[] { "barcode='" + this.txt_BarCode.Text.Replace("'", "''") + "'", dr["StoID"].ToString() });//当商品编码是128位时無无法查询
                        // With no match the message is shown and the line just added by AddDetail,
                        // current after its MoveLast, is removed again.
                        if (myds.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("查询结果不存在", "系统提示");
                            bsDetail.RemoveCurrent();
                        }
                        else
                        {
                            // Copies goods, size, unit, prices and stock balance from the first
                            // match into the new line.
                            DataRow drTemp = myds.Tables[0].Rows[0];
                            DataRowView drDetail = bsDetail.Current as DataRowView;
                            drDetail["GCodeID"] = drTemp["GCodeID"];
                            drDetail["GCodeCode"] = drTemp["GCodeCode"];
                            drDetail["GoodsCode"] = drTemp["GoodsCode"];
                            drDetail["GoodsName"] = drTemp["GoodsName"];
                            drDetail["Unit"] = drTemp["Unit"];
                            drDetail["Price"] = drTemp["Price"];
                            drDetail["Discount"] = 100;
                            // CurrQuantity comes straight from the query's BalQuantity, so no
                            // second stock lookup is needed.
                            drDetail["CurrQuantity"] = drTemp["BalQuantity"];
                            // The quantity is the text of the quantity box, which is not cleared
                            // afterwards and so applies to later scans too.
                            drDetail["Quantity"] = this.txt_BarQuantity.Text;
                            drDetail["SizeName"] = drTemp["SizeName"];
                            drDetail["LSPrice"] = drTemp["LSPrice"];
                            drDetail["Remark"] = "";
                            bsDetail.EndEdit();
                        }

                        // Runs after every scan, also after a failed one, to fold repeats and drop
                        // blank lines.
                        DistinctDate();//查找多余自动添加的条目,若相同条目,进行合并
                        this.txt_BarCode.Focus();
                        // Only the barcode box is cleared, ready for the next scan.
                        this.txt_BarCode.Text = "";
                        
                    }
                }
            }
            catch
            { }
            finally
            {
                // Reattached even when the scan throws, so manual goods-code entry keeps its stock
                // lookup.
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            }
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls: header editors in a top panel, the detail grid filling the middle,
        /// and a bottom panel with the post and undo-post buttons and a popup holding the other
        /// sheet functions. The status combo maps values 0 to 7 to their labels, which SetControl
        /// and the status handlers rely on. Descriptive grid columns are read-only here, and the
        /// barcode quantity box's KeyPress starts the scan path.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Storage = new DevExpress.XtraEditors.TextEdit();
            this.pceb_Storage = new P001.M010.PopupContainerEditBase();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lue_InType = new DevExpress.XtraEditors.LookUpEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BarQuantity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_UseQuantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colDiscPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemPopupContainerEditBase1 = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colLSPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLSAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_DeleteZero = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_Storage);
            this.panelControl1.Controls.Add(this.pceb_Storage);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.txt_Remark);
            this.panelControl1.Controls.Add(this.txt_AuditorName);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.txt_MakerName);
            this.panelControl1.Controls.Add(this.icbe_Status);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.lue_InType);
            this.panelControl1.Controls.Add(this.de_SheetDate);
            this.panelControl1.Controls.Add(this.txt_SheetCode);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_BarQuantity);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_BarCode);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 88);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // txt_Storage
            // 
            this.txt_Storage.Location = new System.Drawing.Point(443, 34);
            this.txt_Storage.Name = "txt_Storage";
            this.txt_Storage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Storage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Storage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Storage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Storage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Storage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Storage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Storage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Storage.Properties.ReadOnly = true;
            this.txt_Storage.Size = new System.Drawing.Size(87, 21);
            this.txt_Storage.TabIndex = 51;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.DataSource = null;
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataSet = null;
            this.pceb_Storage.Location = new System.Drawing.Point(350, 34);
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.NextControl = null;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.PopupGrid_H;
            this.pceb_Storage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Storage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Storage.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Storage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Storage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Storage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Storage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Storage.Properties.PopupSizeable = false;
            this.pceb_Storage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.Properties.ShowPopupCloseButton = false;
            this.pceb_Storage.Properties.ShowPopupShadow = false;
            this.pceb_Storage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.Size = new System.Drawing.Size(93, 21);
            this.pceb_Storage.TabIndex = 49;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(284, 37);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 50;
            this.labelControl14.Text = "入库仓库：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(608, 60);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(380, 21);
            this.txt_Remark.TabIndex = 47;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(831, 34);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(157, 21);
            this.txt_AuditorName.TabIndex = 48;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(560, 63);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 45;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(777, 37);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 46;
            this.labelControl16.Text = "审核人：";
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(608, 34);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(157, 21);
            this.txt_MakerName.TabIndex = 32;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(608, 8);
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("锁定", 7, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(157, 21);
            this.icbe_Status.TabIndex = 31;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(548, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "制单人：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(560, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "状态：";
            // 
            // lue_InType
            // 
            this.lue_InType.EditValue = "";
            this.lue_InType.Location = new System.Drawing.Point(82, 34);
            this.lue_InType.Name = "lue_InType";
            this.lue_InType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.lue_InType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lue_InType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.lue_InType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lue_InType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_InType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HelpCode", "助记码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HelpCodeName", "HelpCodeName", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lue_InType.Properties.DisplayMember = "HelpCodeName";
            this.lue_InType.Properties.ImmediatePopup = true;
            this.lue_InType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_InType.Properties.ValueMember = "ID";
            this.lue_InType.Size = new System.Drawing.Size(180, 21);
            this.lue_InType.TabIndex = 20;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(350, 8);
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
            this.de_SheetDate.TabIndex = 19;
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(82, 8);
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
            this.txt_SheetCode.TabIndex = 18;

            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "调整类型：";
            // 
            // txt_BarQuantity
            // 
            this.txt_BarQuantity.Location = new System.Drawing.Point(350, 60);
            this.txt_BarQuantity.Name = "txt_BarQuantity";
            this.txt_BarQuantity.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_BarQuantity.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_BarQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BarQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BarQuantity.Size = new System.Drawing.Size(180, 21);
            this.txt_BarQuantity.TabIndex = 11;
            this.txt_BarQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_BarQuantity_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(284, 63);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "条码数量：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(284, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "单据日期：";
            // 
            // txt_BarCode
            // 
            this.txt_BarCode.Location = new System.Drawing.Point(82, 60);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_BarCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_BarCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BarCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BarCode.Size = new System.Drawing.Size(180, 21);
            this.txt_BarCode.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(40, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "条码：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "单据编号：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Func);
            this.panelControl2.Controls.Add(this.btn_UndoOK);
            this.panelControl2.Controls.Add(this.btn_ok);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 510);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1012, 40);
            this.panelControl2.TabIndex = 2;
            this.panelControl2.Text = "panelControl2";
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(128, 11);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 5;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(23, 11);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "确认过账";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 88);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.repositoryItemPopupContainerEditBase1,
            this.popbtn_GCodeCode,
            this.rite_Price,
            this.rite_Quantity,
            this.rite_UseQuantity,
            this.rite_Amount});
            this.gc_Detail.Size = new System.Drawing.Size(1012, 422);
            this.gc_Detail.TabIndex = 14;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colGCodeCode,
            this.colGoodsCode,
            this.colSizeName,
            this.colGoodsName,
           
            this.gridColumn7,
            this.colQuantity,
            this.colUnit,
            this.colPrice, 
            this.colDiscount,
            this.colDiscPrice,
            this.colAmount,
            this.colLSPrice,
            this.colLSAmount,
            this.colEasy});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsNavigation.UseTabKey = false;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colShowOrder
            // 
            this.colShowOrder.AppearanceCell.Options.UseTextOptions = true;
            this.colShowOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 36;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.ColumnEdit = this.popbtn_GCodeCode;
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 79;
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.PopupGrid_H;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 78;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺码";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 78;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 78;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "当前库存";
            this.gridColumn7.DisplayFormat.FormatString = "n2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "CurrQuantity";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex=5;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "调整数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            this.colQuantity.Width = 78;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 7;
            this.colUnit.Width = 78;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.colPrice.Width = 78;
            // 
            // rite_Price
            // 
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "折扣";
            this.colDiscount.ColumnEdit = this.rite_UseQuantity;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 9;
            this.colDiscount.Width = 78;
            // 
            // rite_UseQuantity
            // 
            this.rite_UseQuantity.Appearance.Options.UseTextOptions = true;
            this.rite_UseQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_UseQuantity.AutoHeight = false;
            this.rite_UseQuantity.DecimalType = "";
            this.rite_UseQuantity.Dot = -1;
            this.rite_UseQuantity.Mask.EditMask = "f2";
            this.rite_UseQuantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_UseQuantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_UseQuantity.MaskType = "f";
            this.rite_UseQuantity.Name = "rite_UseQuantity";
            this.rite_UseQuantity.Rounding = "A";
            // 
            // colDiscPrice
            // 
            this.colDiscPrice.Caption = "净价格";
            this.colDiscPrice.ColumnEdit = this.rite_Price;
            this.colDiscPrice.FieldName = "DiscPrice";
            this.colDiscPrice.Name = "colDiscPrice";
            this.colDiscPrice.OptionsColumn.ReadOnly = true;
            this.colDiscPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiscPrice.Visible = true;
            this.colDiscPrice.VisibleIndex = 10;
            this.colDiscPrice.Width = 78;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "小计";
            this.colAmount.ColumnEdit = this.rite_Amount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 11;
            this.colAmount.Width = 78;
            // 
            // rite_Amount
            // 
            this.rite_Amount.Appearance.Options.UseTextOptions = true;
            this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount.AutoHeight = false;
            this.rite_Amount.DecimalType = "";
            this.rite_Amount.Dot = -1;
            this.rite_Amount.Mask.EditMask = "f2";
            this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount.MaskType = "f";
            this.rite_Amount.Name = "rite_Amount";
            this.rite_Amount.Rounding = "A";
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 14;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemPopupContainerEditBase1
            // 
            this.repositoryItemPopupContainerEditBase1.AutoHeight = false;
            this.repositoryItemPopupContainerEditBase1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEditBase1.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.repositoryItemPopupContainerEditBase1.DataMember = "";
            this.repositoryItemPopupContainerEditBase1.FieldsList = null;
            this.repositoryItemPopupContainerEditBase1.FilterString = "";
            this.repositoryItemPopupContainerEditBase1.InitDataset = null;
            this.repositoryItemPopupContainerEditBase1.IsQuery = false;
            this.repositoryItemPopupContainerEditBase1.Name = "repositoryItemPopupContainerEditBase1";
            this.repositoryItemPopupContainerEditBase1.PopupSizeable = false;
            this.repositoryItemPopupContainerEditBase1.PopupTypeStyle = P001.M010.PopupType.PopupGrid_H;
            this.repositoryItemPopupContainerEditBase1.Rollback = true;
            this.repositoryItemPopupContainerEditBase1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.repositoryItemPopupContainerEditBase1.ShowPopupCloseButton = false;
            this.repositoryItemPopupContainerEditBase1.ShowPopupShadow = false;
            this.repositoryItemPopupContainerEditBase1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEditBase1.ValueList = ((System.Collections.Hashtable)(resources.GetObject("repositoryItemPopupContainerEditBase1.ValueList")));
            this.repositoryItemPopupContainerEditBase1.WhereString = "";
            // 
            // colLSPrice
            // 
            this.colLSPrice.Caption = "零售价";
            this.colLSPrice.FieldName = "LSPrice";
            this.colLSPrice.ColumnEdit = this.rite_Price;
            this.colLSPrice.Name = "colLSPrice";
            this.colLSPrice.OptionsColumn.ReadOnly = true;
            this.colLSPrice.Visible = true;
            this.colLSPrice.VisibleIndex = 12;
            // 
            // colLSAmount
            // 
            this.colLSAmount.Caption = "零售金额";
            this.colLSAmount.FieldName = "LSAmount";
            this.colLSAmount.Name = "colLSAmount";
            this.colLSAmount.ColumnEdit = this.rite_Amount;
            this.colLSAmount.OptionsColumn.ReadOnly = true;
            this.colLSAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colLSAmount.Visible = true;
            this.colLSAmount.VisibleIndex = 13;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btn_DeleteZero);
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new System.Drawing.Point(330, 198);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 259);
            this.pop_Func.TabIndex = 21;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btn_DeleteZero
            // 
            this.btn_DeleteZero.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_DeleteZero.Location = new System.Drawing.Point(0, 230);
            this.btn_DeleteZero.Name = "btn_DeleteZero";
            this.btn_DeleteZero.Size = new System.Drawing.Size(200, 23);
            this.btn_DeleteZero.TabIndex = 15;
            this.btn_DeleteZero.Text = "删除0数量条目";
            this.btn_DeleteZero.Click += new System.EventHandler(this.btn_DeleteZero_Click);
            // 
            // btn_Tracking
            // 
            this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Tracking.Location = new System.Drawing.Point(0, 207);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
            this.btn_Tracking.TabIndex = 14;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 184);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 13;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 161);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 12;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 138);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 10;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 115);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_ViewError
            // 
            this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewError.Location = new System.Drawing.Point(0, 92);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 69);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 46);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
            // 
            // btn_ViewEvent
            // 
            this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewEvent.Location = new System.Drawing.Point(0, 23);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
            // 
            // btn_ResetNO
            // 
            this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ResetNO.Location = new System.Drawing.Point(0, 0);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(235, 9);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(76, 24);
            this.btn_Func.TabIndex = 6;
            this.btn_Func.TabStop = false;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_InType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_UseQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditBase1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
