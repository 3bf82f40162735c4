/*
 * Edits a single size-level retail price adjustment sheet and moves it through its statuses. The
 * sheet is a header row, one detail row per goods code and a set of store rows, all held in the
 * shared dataset ds. bsMain follows the header table and bsDetail follows the header-to-detail
 * relation, so the grid always shows the current sheet's rows. ReadHeader and ReadDetail fill ds
 * from the server. Post, cancel, undo cancel and undo post each log an event, change StatusID and
 * the auditor, call Save(false), and then reload the header or reject the header edits. SetControl
 * then re-derives what is editable from the status and the user's permissions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using P001.GALSATIX;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using ClientSys;
using ClientUtility;
using P001.M030;
using P001.M010;
using P001.M110;
using P001.M050;
using RemotingUtility;
using P001.EVREFEN;
using HX.PublicModule;
using System.Collections;
using DevReport;

namespace P020.M090
{
    public class F001 : FormBase
    {
        #region 窗体变量定义

        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.LabelControl labelControl4;


        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colOldPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private P001.M010.RepositoryItemPopupContainerEditBase pecb_StorName;
        private DevExpress.XtraGrid.Columns.GridColumn colNewPrice;

        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromGoods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private SimpleButton btn_SendFromSto;
        private SimpleButton btn_ClearStyle;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private SimpleButton btnDocPrint;
        private SimpleButton btnPrintView;
        private SimpleButton btn_Tracking;
        private SimpleButton btn_PrintBarCode;
        private PopupContainerEdit popup_Pos;
        private PopupContainerControl pcc_Pos;
        private DevExpress.XtraGrid.GridControl gc_Pos;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Pos;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private SimpleButton btn_Search2;
        private DevExpress.XtraEditors.TextEdit txt_PosCode;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit cbPos_All;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.Columns.GridColumn colOldVipPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNewVipPrice;

        #endregion

        #region 变量定义
        /// <summary>
        /// Id of the first ticked store, set when the store popup's result is applied.
        /// F001_ColumnChanged uses it to look up store prices, and an empty string skips those
        /// lookups.
        /// </summary>
        public string StoID = "";
        /// <summary>
        /// Re-entrancy guard for F001_ColumnChanged. It is set just before that handler writes back
        /// into the row that raised the event.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Bound to the header table in InitData. Its Current row is the sheet that every action on
        /// the form works on.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Chained to bsMain through the header-detail relation, so it only ever lists the current
        /// sheet's detail rows.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Print choice dialog created by Print. PrintEvent reads its result back through this
        /// field.
        /// </summary>
        private MessageBoxForm msgForm = null;
        /// <summary>
        /// Import window opened by btn_SendFromCase_Click. It is kept so importEvent can close it
        /// after a successful import.
        /// </summary>
        private P001.EVREFEN.F001 frm = null;
        /// <summary>
        /// Result of the last GetGoods lookup. Each call replaces it.
        /// </summary>
        private DataTable dtGoods = new DataTable();

        /// <summary>
        /// Comma-joined StoIDs of the stores ticked when OK was pressed in the store popup. For
        /// example, ticking stores 3 and 7 gives "3,7".
        /// </summary>
        private string IDList = "";
        private string NameList = "";
        /// <summary>
        /// Set by the popup's OK button and consumed by popup_Pos_QueryResultValue. Closing the
        /// popup any other way leaves it false, so the ticks are not applied.
        /// </summary>
        private bool ResultOK = false;

        /// <summary>
        /// Feeds gc_Pos from ds's FOT_Storage table. It carries the IsVisible filter set by
        /// btn_Search2_Click.
        /// </summary>
        BindingSource bsPos = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// InitData may already create a blank sheet here, if the user holds the permission checked
        /// there.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Opens the form on a copy of another form's data, such as the sheet list opened from
        /// SheetCode_ButtonClick.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            InitData();
            // Clearing first drops the blank sheet that InitData may have added, so only the
            // caller's rows remain.
            this.ds.Clear();
            this.ds.Merge(ds);
            // The position is copied by index. It lands on the same sheet only while the merged
            // header rows keep the caller's order.
            bsMain.Position = bs.Position;
            ReadDetail();
            // Called directly because LoadForm, which wires this handler to the status editor, has
            // not run yet.
            icbe_Status_EditValueChanged(null, null);
        }

        /// <summary>
        /// Opens one stored sheet by its id. Header, detail and store rows are all loaded through
        /// ReadHeader.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }
        #endregion

        #region 菜单功能
        /// <summary>
        /// Full reload of one sheet. It clears every table in ds, then loads the header and,
        /// through ReadDetail(string), the detail and store rows.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            ds.Clear();
            // FOT_User is joined twice, under two aliases, to fetch the maker's and the auditor's
            // user names. Single quotes in the id are doubled, and a null id becomes an empty
            // string, which matches no row.
            string strSQL = " Select	BST_PriceChangeSheet.*,	Maker.UserName AS MakerName, "
                            + " Auditor.UserName AS AuditorName "
                            + " from BST_PriceChangeSheet  "
                            + " left join FOT_User AS Maker on BST_PriceChangeSheet.MakerID = Maker.UserID "
                            + " left join FOT_User AS Auditor on BST_PriceChangeSheet.AuditorID = Auditor.UserID "
                            + " where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";
            // The result is merged under MainTableName so the typed table and its bindings pick it
            // up.
            ds.Merge(da.DataSetLoad(User.HostName, MainTableName, strSQL));
            ReadDetail(SheetID);
        }

        /// <summary>
        /// 刷新当前单据头，新增，过账，取消，撤消过账，撤消取消的时候操作
        /// </summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            // Used after a status change or by Search to reload just the header row. Any error is
            // swallowed, which can leave ds cleared.
            try
            {
                // -1 is the id a new sheet has before CreateNewSheet gives it a real one, so there
                // is nothing stored to fetch.
                if (SheetID == "-1") return;

                // This also empties the detail and store tables, which are not refilled here.
                // ReadDetail() refills them the next time it runs for a header with neither.
                ds.Clear();
                string strSQL = " Select	BST_PriceChangeSheet.*,	Maker.UserName AS MakerName, "
                                + " Auditor.UserName AS AuditorName "
                                + " from BST_PriceChangeSheet  "
                                + " left join FOT_User AS Maker on BST_PriceChangeSheet.MakerID = Maker.UserID "
                                + " left join FOT_User AS Auditor on BST_PriceChangeSheet.AuditorID = Auditor.UserID "
                                + " where SheetID = '" + SheetID.Replace("'", "''") + "'";
                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, strSQL));
                // Marks the reloaded row unchanged so it does not count as a pending edit in
                // ds.HasChanges().
                ds.AcceptChanges();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Lazy loader for the current sheet. It queries the server only when neither detail nor
        /// store rows for that sheet are already in ds. For example, moving back to a sheet whose
        /// rows were loaded earlier costs no query.
        /// </summary>
        private void ReadDetail()
        {
            if (bsMain.Current != null)
            {
                DataRowView drvMain = (DataRowView)bsMain.Current;
                // A header that is still Added has not been saved, so the server holds nothing for
                // it.
                if (drvMain.Row.RowState == DataRowState.Added) return;

                DataRow[] drDetail = ds.Tables[DetailTableName].Select("SheetID='" + drvMain["SheetID"].ToString() + "'");
                DataRow[] drDetailSto = ds.Tables["BST_PriceChangeSheet_Sto"].Select("SheetID='" + drvMain["SheetID"].ToString() + "'");

                if (drDetail.Length == 0 && drDetailSto.Length == 0)
                {
                    ReadDetail(drvMain["SheetID"].ToString());
                }
            }
        }

        private void ReadDetail(string SheetID)
        {
            try
            {
                ArrayList keys = new ArrayList();
                keys.Add("@SheetID");
                ArrayList values = new ArrayList();
                values.Add(SheetID);
                // The grid is detached while tables are refilled and is always reattached in
                // finally, even after a failure.
                gc_Detail.DataSource = null;
                ClientUtility.DataManage.DataExport(ds, "[Search_20090]", keys, values);
                // Accepting the loaded rows keeps them out of ds.HasChanges(), so
                // DetailRowChangedDeleted does not recompute totals for a freshly loaded sheet.
                ds.Tables[DetailTableName].AcceptChanges();
                ds.Tables[MainTableName].AcceptChanges();
                string strSQL = "SELECT * FROM BST_PriceChangeSheet_Sto " +
                        "	where SheetID ='" + SheetID.Replace("'", "''") + "'";
                // The store rows go in their own table, which CheckOK, CreateNewSheet, the barcode
                // print and the store popup all read.
                ds.Merge(da.DataSetLoad(User.HostName, "BST_PriceChangeSheet_Sto", strSQL));
                ds.Tables["BST_PriceChangeSheet_Sto"].AcceptChanges();
            }
            catch
            {

            }
            finally
            {
                // Restores the detail binding whether or not the load succeeded.
                gc_Detail.DataSource = bsDetail;
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Sets what the base form needs to know about this sheet type, builds ds and the binding
        /// chain, and configures the goods code editor. It finally creates a blank sheet for
        /// permitted users.
        /// </summary>
        public override void InitData()
        {
            SheetName = "20090、零售价调整单(尺码)";
            base.Name = "F001";
            FormCheckOut = true;
            // The four tables this form keeps in ds: header, detail, event log and stores.
            this.Tables = new string[] { "BST_PriceChangeSheet", "BST_PriceChangeDetail", "BP_SheetEvent", "BST_PriceChangeSheet_Sto" };
            MainTableName = "BST_PriceChangeSheet";
            DetailTableName = "BST_PriceChangeDetail";
            // The base form receives the binding sources and grid views here and works on them
            // without further wiring from this class.
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };
            this.GridViewObjs = new object[] { gv_Detail };

            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);

            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            // Binding bsDetail to bsMain through the relation name makes the grid follow whichever
            // header is current, without any manual filtering.
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "BST_PriceChangeSheet_BST_PriceChangeDetail";
            gc_Detail.DataSource = bsDetail;

            // These header editors are bound to columns of the current header row. Switching
            // sheets updates them, and their edits are written back into that row.
            de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            icbe_StatusID.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            txt_Description.DataBindings.Add(new Binding("Text", bsMain, "Description", true));
            txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));

            // The goods code popup writes its picks into bsDetail's current row.
            popbtn_GCodeCode.DataSource = bsDetail;
            popbtn_GCodeCode.IsQusery = true;
            popbtn_GCodeCode.DataMember = "GCodeCode";
            popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.SimplePopUp;
            // Each pair maps a detail column to a column of the picked goods record. For example,
            // SizeName takes GSName and OldPrice takes Price, the same mapping
            // SetSendFromGoodsTable uses.
            popbtn_GCodeCode.FieldsList = new P001.M010.Fields[] {
                new P001.M010.Fields("GCodeID", "GCodeID"),
                new P001.M010.Fields("GCodeCode", "GCodeCode"),
                new P001.M010.Fields("GoodsName", "GoodsName"),
                new P001.M010.Fields("GoodsCode", "GoodsCode"),
                new P001.M010.Fields("SizeName", "GSName"),
                new P001.M010.Fields("Unit", "Unit"),
                new P001.M010.Fields("OldPrice", "Price"),
                new P001.M010.Fields("OldVipPrice", "VIPPrice") };

            // The price editor and the four price footer sums use the same format key, so cell
            // values and totals are formatted alike.
            rite_Price.DecimalType = "1002";
            colOldPrice.SummaryItem.DisplayFormat = colNewPrice.SummaryItem.DisplayFormat =
                colOldVipPrice.SummaryItem.DisplayFormat = colNewVipPrice.SummaryItem.DisplayFormat =
                SysOptionManage.GetSumFormat("1002");

            btn_Easy.ButtonClick += new ButtonPressedEventHandler(btn_Easy_ButtonClick);
            // A second ColumnChanged handler on the detail table. It normalises codes and pulls
            // store prices.
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);

            // Without this permission the form opens with no sheet, and LoadForm then fills the
            // header editors with the user's defaults.
            if (PermissionManage.Permission("20090999", false))
            {
                NewSheet();
            }
        }

        /// <summary>
        /// Post-processes edits to three detail columns. Each branch writes back into the same row,
        /// which raises ColumnChanged again. Setting flag first makes that nested call skip
        /// straight to resetting flag.
        /// </summary>
        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                // Trace: typing "ab12" sets flag and writes "AB12". The nested event finds flag
                // true, skips its work and clears flag, and the outer call then finishes normally.
                if (e.Column.ColumnName == "GCodeCode")
                {
                    if (e.Row["GCodeCode"].ToString() != "")
                    {
                        flag = true;
                        e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
                    }
                }
                // When OldPrice is written, the store-specific price for the first ticked store
                // replaces it. For example, a written 99 with 89 stored for this code and store
                // ends as 89. With no stored row the lookup gives null and 99 stays.
                if (e.Column.ColumnName == "OldPrice")
                {
                    if (e.Row["GCodeID"].ToString() != "" && StoID != "")
                    {
                        // Format placeholder {0} is the store and {1} is the goods code id, with
                        // single quotes doubled in both.
                        object price = da.GetFieldValue(User.HostName, string.Format("select Price from FGT_GoodsCode_StoPrice where GCodeID='{1}' and StoID='{0}'",
                            StoID.Replace("'", "''"), e.Row["GCodeID"].ToString().Replace("'", "''")));
                        flag = true;
                        e.Row["OldPrice"] = (price == null ? "" : price.ToString()) == "" ? e.Row["OldPrice"] : price;
                    }
                }
                // Same lookup for the member price. isnull turns a stored NULL into 0, which then
                // replaces the written value. Only a missing row leaves the value unchanged.
                if (e.Column.ColumnName == "OldVipPrice")
                {
                    if (e.Row["GCodeID"].ToString() != "" && StoID != "")
                    {
                        object vipPrice = da.GetFieldValue(User.HostName, string.Format("select isnull(VIPPrice,0) from FGT_GoodsCode_StoPrice where GCodeID='{1}' and StoID='{0}'",
                            StoID.Replace("'", "''"), e.Row["GCodeID"].ToString().Replace("'", "''")));
                        flag = true;
                        e.Row["OldVipPrice"] = (vipPrice == null ? "" : vipPrice.ToString()) == "" ? e.Row["OldVipPrice"] : vipPrice;
                    }
                }
                // Closes the grid's active in-place editor so it stops showing the value the user
                // typed before the rewrite.
                gv_Detail.CloseEditor();
            }
            // Reset on every path so that the next outside change is processed again.
            flag = false;
        }

        private void btn_Easy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Runs once the form is shown. It attaches the handlers that must not fire while the
        /// constructors load data, sets defaults and applies the status-based control state.
        /// </summary>
        public override void LoadForm()
        {
            icbe_StatusID.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            txt_SheetCode.ButtonClick += new ButtonPressedEventHandler(SheetCode_ButtonClick);
            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            // These two detail row handlers are the ones RemoveAllTableRowEvents and
            // AddAllTableRowEvents detach and restore.
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables["BST_PriceChangeSheet_Sto"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);

            // With no sheet loaded, the header editors show today's user date and the current user
            // as maker.
            if (bsMain.Current == null)
            {
                de_SheetDate.EditValue = User.DDate;
                txt_MakerName.Text = User.UserName;
            }
            txt_SheetCode.Focus();

            // Enter typed anywhere on the form is turned into Tab, moving focus to the next
            // control.
            this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
            gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);
            // From here on, every move to another header lazily loads that sheet's detail through
            // ReadDetail().
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            // Applies the enable and read-only state for the current status once at startup. Later
            // status changes re-run it through icbe_Status_EditValueChanged.
            SetControl();
        }

        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }

        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Detaching with a new delegate instance works because delegates compare equal by target
        /// and method. Calls to this method and AddAllTableRowEvents have to be paired, or the
        /// handler ends up missing or doubled.
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        public override void AddAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// Keeps the header's DiffPrice total in step with the detail rows after any detail row
        /// change or delete.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Skipped when ds has nothing pending, so accepted or reloaded data does not trigger a
            // recomputation.
            if (ds.HasChanges())
            {
                if (bsMain.Current == null) return;
                // Only an active sheet, with status 0, has its total rewritten. Posted or
                // cancelled sheets keep their stored total.
                if (((DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0")
                {
                    // The spec string names the header column and the detail column to total, for
                    // SumToParent to apply.
                    base.SumToParent(ds, bsMain, MainTableName, "DiffPrice,BST_PriceChangeDetail.DiffPrice");
                }
            }
        }

        /// <summary>
        /// Enter-key navigation in the detail grid. From the code column it jumps to the new price.
        /// On the last row, Enter in the new price or the arrow column appends a blank row and
        /// focuses its code. Errors, such as having no focused column, are ignored.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Column names here are field names, except colEasy, which has no FieldName
                    // and is therefore matched by its Name.
                    if (gv_Detail.FocusedColumn.FieldName == "GCodeCode")
                    {
                        gv_Detail.FocusedColumn = gv_Detail.Columns["NewPrice"];
                    }
                    else if (gv_Detail.FocusedColumn.FieldName == "NewPrice" && gv_Detail.IsLastRow)
                    {
                        // AddNewDetail adds a row only on an active sheet, but the move and
                        // refocus below run in every case.
                        AddNewDetail();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                    else if (gv_Detail.FocusedColumn.Name == "colEasy" && gv_Detail.IsLastRow)
                    {
                        AddNewDetail();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the sheet list form, passing this form's ds and bsMain so the list works on the
        /// same data.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // As with the navigation methods, a DataSetChange result of 2 stops the action.
            if (DataSetChange() != 2)
            {
                object[] values = new object[] { ds, bsMain };
                SheetManage.Open("20091", values, this.MdiParent);
            }
        }

        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }
        #endregion

        #region 过账
        /// <summary>
        /// 过账
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            #region 过账相关
            // Posting. It needs a confirmed dialog, an active sheet (status 0) and CheckOK to pass
            // before anything is written.
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drvMain = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drvMain["StatusID"].ToString()) == 0) //活动
                    {
                        if (CheckOK())
                        {
                            // This first save writes pending edits while the status is still 0.
                            // Its result is not checked.
                            Save(false);
                            base.AddEvent("20090", "零售价调整单(尺码)", drvMain["SheetID"].ToString(), drvMain["SheetCode"].ToString(), 2, ""); //过帐

                            // Status 4 is the combo's "post sent" state. The server-side outcome
                            // is read back by the reload below.
                            drvMain["StatusID"] = 4; //过帐发出
                            drvMain["AuditorID"] = User.UserID;
                            drvMain["AuditorName"] = User.UserName;

                            int nSave = Save(false);
                            if (nSave == 0)
                            {
                                // A result of 0 reloads only the header. The detail and store
                                // tables are left cleared until ReadDetail() runs again.
                                ReadHeader_Refurbish(drvMain["SheetID"].ToString());
                            }
                            else if (nSave == 2) //保存失败
                            {
                                // On a failed save, the in-memory status and auditor revert to
                                // their last accepted values.
                                ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Validates before posting. Checks run in order, and the first failure shows a message and
        /// returns false: at least one store, at least one detail row, no placeholder rows, and no
        /// row whose new price equals its old price.
        /// </summary>
        private bool CheckOK()
        {
            DataRowView drvMain = (DataRowView)bsMain.Current;

            // The id is compared unquoted, as a number, against the store rows of the current
            // sheet.
            DataRow[] drSto = ds.Tables["BST_PriceChangeSheet_Sto"].Select("SheetID=" + drvMain["SheetID"].ToString());
            if (drSto.Length == 0)
            {
                MessageBox.Show("还没有选择仓库！");
                return false;
            }

            // Counts through bsDetail, so it counts only the current sheet's rows.
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            // GCodeID -1 marks the blank rows made by AddNewDetail. Only the first such row's
            // ShowOrder is reported.
            DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID = '" + drvMain["SheetID"].ToString() + "'" +
                " and GCodeID = '-1'");
            if (drs.Length > 0)
            {
                MessageBox.Show("序号为[" + drs[0]["ShowOrder"] + "]的条目，未填写商品");
                return false;
            }

            // Example: a row with ShowOrder 3 at 50 old and 50 new blocks posting and is named as
            // [3]. Rows added by the send handlers start this way until their new price is edited.
            drs = ds.Tables[DetailTableName].Select("SheetID = '" + drvMain["SheetID"].ToString() + "'" +
                " and OldPrice = NewPrice");
            if (drs.Length > 0)
            {
                MessageBox.Show("序号为[" + drs[0]["ShowOrder"] + "]的条目，现零售价和原零售价一样");
                return false;
            }


            return true;
        }
        #endregion

        //撤消过账
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            // Undo post. It starts only from status 1 (posted), asks for no confirmation, and
            // moves the sheet to status 5 (undo post sent).
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                {
                    base.AddEvent("20090", "零售价调整单(尺码)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 3, ""); //撤消过帐

                    drv["StatusID"] = 5; //撤消过帐发出
                    drv["AuditorID"] = User.UserID;
                    drv["AuditorName"] = User.UserName;

                    int nSave = Save(false);
                    if (nSave == 0)
                    {
                        // Unlike posting, a successful save here reloads the whole sheet, detail
                        // and stores included.
                        ReadHeader(drv["SheetID"].ToString());
                    }
                    else if (nSave == 2) //保存失败
                    {
                        ds.Tables[MainTableName].RejectChanges();
                    }
                }
            }
        }

        #region 取消
        /// <summary>
        /// Cancels an active sheet, moving status 0 to 2. A successful save is not followed by a
        /// reload.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            //取消
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        base.AddEvent("20090", "零售价调整单(尺码)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 4, ""); //取消

                        // The auditor fields are overwritten with the current user on cancel as
                        // well as on posting.
                        drv["StatusID"] = 2;
                        drv["AuditorID"] = User.UserID;
                        drv["AuditorName"] = User.UserName;

                        // Only a result of 2 is handled. The table is then rolled back to its last
                        // accepted values.
                        int nSave = Save(false);
                        if (nSave == 2) //保存失败
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion

        #region 撤消取消
        /// <summary>
        /// Returns a cancelled sheet (status 2) to active (status 0) after confirmation, logging
        /// event type 5.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, System.EventArgs e)
        {
            //撤消取消
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 2)
                    {
                        base.AddEvent("20090", "零售价调整单(尺码)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 5, ""); //撤消取消

                        // Going back to 0 re-enables editing once SetControl runs for the new
                        // status.
                        drv["StatusID"] = 0;
                        drv["AuditorID"] = User.UserID;
                        drv["AuditorName"] = User.UserName;

                        int nSave = Save(false);
                        if (nSave == 2) //保存失败
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 移除空行
        /// </summary>
        private void RemoveEmptyRow()
        {
            // Deletes every detail row in the table whose GCodeID is -1, not just the current
            // sheet's. Rows that were Added disappear, and stored ones are marked Deleted. Errors
            // are ignored.
            try
            {
                DataRow[] drs = ds.Tables[DetailTableName].Select("GCodeID=-1");
                for (int j = 0; j < drs.Length; j++)
                {
                    DataRow dr = drs[j];
                    dr.Delete();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 从存货主数据传送数据
        /// </summary>
        private void btn_SendFromGoods_Click(object sender, System.EventArgs e)
        {
            // Picks goods from master data for an active sheet. A new search window is created per
            // click, and its result arrives through SetSendFromGoodsTable.
            if (bsMain.Current != null)
            {
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drvMain["StatusID"].ToString()) == 0)
                {

                    SearchManage vSendFrmCase = new SearchManage();
                    vSendFrmCase.PopupTypeStyle = PopupFormType.ListPreTreeNodePopUp;
                    vSendFrmCase.SendSearchEvent += new SearchManage.SearchEvent(SetSendFromGoodsTable);
                    vSendFrmCase.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// Adds one detail row per picked goods code that the current sheet does not already
        /// contain. An empty pick changes nothing, and the placeholder rows are not removed in that
        /// case either.
        /// </summary>
        private void SetSendFromGoodsTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                // Placeholder rows from AddNewDetail are removed first so they do not stay behind
                // as empty lines.
                RemoveEmptyRow();
                DataRowView drvMain = (DataRowView)bsMain.Current;

                //判断是否已经选择过的数据再选择一次，则不增加
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string GCodeID = dt.Rows[i]["GCodeID"].ToString();
                    // Duplicates are matched by GCodeID within the current sheet only. Picking a
                    // code twice adds it once.
                    DataRow[] tempdr = ds.Tables[DetailTableName].Select("SheetID='" + drvMain["SheetID"] +
                        "' and GCodeID = '" + GCodeID + "'");

                    if (tempdr.Length == 0)
                    {
                        DataRow dr = ds.Tables[DetailTableName].NewRow();
                        dr["SheetID"] = drvMain["SheetID"];
                        // GetMaxID sees the rows added earlier in this loop. On a sheet whose
                        // highest DetailID is 5, three picks get 6, 7 and 8, and ShowOrder
                        // advances the same way.
                        dr["DetailID"] = GetMaxID("DetailID");
                        dr["GCodeID"] = dt.Rows[i]["GCodeID"];
                        dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        dr["GoodsName"] = dt.Rows[i]["GoodsName"];
                        dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        dr["SizeName"] = dt.Rows[i]["GSName"];
                        dr["Unit"] = dt.Rows[i]["Unit"];
                        // Old and new prices both start from the master price. CheckOK therefore
                        // refuses to post until each new price has been changed.
                        dr["OldPrice"] = dt.Rows[i]["Price"];
                        dr["NewPrice"] = dt.Rows[i]["Price"];
                        dr["OldVipPrice"] = dt.Rows[i]["VIPPrice"];
                        dr["NewVipPrice"] = dt.Rows[i]["VIPPrice"];
                        dr["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the master-data send, but opens the search in its sheet-tree style. Results come
        /// back through SetSendFromStorageTable.
        /// </summary>
        private void btn_SendFromSto_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drvMain["StatusID"].ToString()) == 0)
                {

                    SearchManage vSendFrmCase = new SearchManage();
                    vSendFrmCase.PopupTypeStyle = PopupFormType.FrmSheetPreTreeNodePopUp;
                    vSendFrmCase.SendSearchEvent += new SearchManage.SearchEvent(SetSendFromStorageTable);
                    vSendFrmCase.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// Same body as SetSendFromGoodsTable, with identical column mapping and duplicate
        /// skipping. Changes to one should be made to both.
        /// </summary>
        private void SetSendFromStorageTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                DataRowView drvMain = (DataRowView)bsMain.Current;

                //判断是否已经选择过的数据再选择一次，则不增加
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string GCodeID = dt.Rows[i]["GCodeID"].ToString();
                    DataRow[] tempdr = ds.Tables[DetailTableName].Select("SheetID='" + drvMain["SheetID"] +
                        "' and GCodeID = '" + GCodeID + "'");

                    if (tempdr.Length == 0)
                    {
                        DataRow dr = ds.Tables[DetailTableName].NewRow();
                        dr["SheetID"] = drvMain["SheetID"];
                        dr["DetailID"] = GetMaxID("DetailID");
                        dr["GCodeID"] = dt.Rows[i]["GCodeID"];
                        dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        dr["GoodsName"] = dt.Rows[i]["GoodsName"];
                        dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        dr["SizeName"] = dt.Rows[i]["GSName"];
                        dr["Unit"] = dt.Rows[i]["Unit"];
                        dr["OldPrice"] = dt.Rows[i]["Price"];
                        dr["NewPrice"] = dt.Rows[i]["Price"];
                        dr["OldVipPrice"] = dt.Rows[i]["VIPPrice"];
                        dr["NewVipPrice"] = dt.Rows[i]["VIPPrice"];
                        dr["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(dr);
                    }
                }
            }

        }

        /// <summary>
        /// Opens the spreadsheet-style import window. It passes a map from English to Chinese
        /// column names, taken from this sheet type's report template rows, and this user's saved
        /// import settings for the location.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                MyHashTable ht = new MyHashTable();
                DataRow[] drs = User.DSReportTemplate.Tables[1].Select("ID='20090'");
                foreach (DataRow dr in drs)
                {
                    ht.Add(dr["ENName"].ToString(), dr["CHName"]);
                }

                // Import settings are narrowed to this sheet type, the user's location and the
                // user.
                DataTable dtImport = da.DataSetLoad(User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=20090 and LocID=" + User.LocationID + " and UserID=" + User.UserID).Tables[0];
                // The window is created by type name from P001.DLL. A null result means it could
                // not be created, and nothing is shown.
                frm = (P001.EVREFEN.F001)SheetManage.CreateInstance("P001.DLL", "P001.EVREFEN.F001", new object[] { ht, dtImport });
                if (frm != null)
                {
                    // importEvent receives the parsed rows once the user confirms in that window.
                    frm.importEvent += new P001.EVREFEN.F001.ImportEvent(importEvent);
                    frm.MdiParent = User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Turns imported rows into rows of the import detail table, saves them, and runs
        /// BST_PriceChangeDetail_Import on the server. The dataset returned by the procedure then
        /// replaces ds. An empty table, or one with no columns, does nothing.
        /// </summary>
        private void importEvent(DataTable dt)
        {
            int rows = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    // The position handler is detached so the clear and merge below do not trigger
                    // ReadDetail. It is reattached in finally.
                    bsMain.PositionChanged -= new System.EventHandler(bsMain_PositionChanged);
                    DataRowView drvMain = (DataRowView)bsMain.Current;
                    string SheetID = drvMain["SheetID"].ToString();
                    gc_Detail.DataSource = null;
                    // Counters start one below the next free id because they are incremented
                    // before use. With a highest DetailID of 4, the first imported row gets 5 and
                    // the second 6.
                    int DetailID = GetMaxID("DetailID", SheetID) - 1;
                    int ShowOrder = GetMaxID("ShowOrder", SheetID) - 1;

                    foreach (DataRow dr in dt.Rows)
                    {
                        #region
                        DetailID++;
                        ShowOrder++;
                        DataRow drImport;
                        drImport = dsImport.Tables[ImportDetailTableName].NewRow();
                        drImport["SheetTypeID"] = 20090;
                        drImport["SheetID"] = SheetID;
                        drImport["DetailID"] = DetailID;
                        // The goods code is rebuilt as style code, a dash, then size. For example,
                        // "A100" and "M" become "A100-M".
                        drImport["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        // Optional columns fall back to 0 when they are missing from the import or
                        // when a value is empty.
                        if (dt.Columns.Contains("Quantity")) drImport["Quantity"] = (dr["Quantity"].ToString() == "" ? "0" : dr["Quantity"].ToString());
                        else drImport["Quantity"] = 0;
                        if (dt.Columns.Contains("NewPrice")) drImport["Price"] = (dr["NewPrice"].ToString() == "" ? "0" : dr["NewPrice"].ToString());
                        else drImport["Price"] = 0;
                        if (dt.Columns.Contains("NewVipPrice")) drImport["VipPrice"] = (dr["NewVipPrice"].ToString() == "" ? "0" : dr["NewVipPrice"].ToString());
                        else drImport["VipPrice"] = 0;
                        drImport["LocID"] = User.LocationID;
                        drImport["UserID"] = User.UserID;
                        drImport["ShowOrder"] = ShowOrder;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(drImport);
                        rows++;
                        #endregion
                    }

                    DataSet dsReturn;
                    // The procedure runs only when SaveDataByImport returns true. Otherwise the
                    // rows stay in dsImport and nothing is reported.
                    if (SaveDataByImport())
                    {
                        try
                        {
                            // Sheet date and period date are both the user's working date.
                            dsReturn = da.ExecuteSPByOutput(User.HostName, "BST_PriceChangeDetail_Import", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", User.DDate, User.DDate, User.UserID, User.LocationID);
                            MessageBox.Show("导入成功");
                            // The first two result tables are renamed so Merge maps them onto the
                            // header and detail tables.
                            dsReturn.Tables[0].TableName = MainTableName;
                            dsReturn.Tables[1].TableName = DetailTableName;
                            // Everything previously in ds is replaced by the procedure's result,
                            // including store rows and the cached store list.
                            ds.Clear();
                            ds.Merge(dsReturn);
                            frm.Close();
                        }
                        catch (Exception ex)
                        {
                            // On a procedure failure, this user's staged import rows for this
                            // sheet type and location are removed from the server before the
                            // message is shown.
                            da.ExecuteSQL(User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=20090 and LocID=" + User.LocationID + " and UserID=" + User.UserID);
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            catch
            {
                // rows counts the rows already staged. Zero is raised to 1 so the message never
                // names row 0.
                RollBack(rows == 0 ? rows + 1 : rows);
            }
            finally
            {
                // Always restores the grid binding and the position handler, whatever happened
                // above.
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged += new System.EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Rejects every pending change in the detail table and reports the given row number. Rows
        /// already added to dsImport are left as they are.
        /// </summary>
        private void RollBack(int rows)
        {
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
            return;
        }

        /// <summary>
        /// Looks up one goods code, among goods not marked deleted, along with its size code,
        /// barcode, price and goods fields. The result is stored in dtGoods.
        /// </summary>
        private void GetGoods(string GCodeCode)
        {

            string strSQL = "select Goods.GoodsCode,FGT_GoodsCode.BarCode,FGT_GoodsCode.Price,FGR_GoodsGroupSize.SizeCode SizeName,\r\n"
                            + "Goods.Color,Goods.Unit,\r\n"
                            + "FGT_GoodsCode.GCodeID,GCodeCode,FGT_GoodsCode.Discount,Goods.GoodsName\r\n"
                            + "from FGT_GoodsCode\r\n"
                            + "left join FGT_Goods Goods on FGT_GoodsCode.GoodsID=Goods.GoodsID \r\n"
                            + "left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID\r\n"
                            + "where Goods.isdeleted=0 and FGT_GoodsCode.GCodeCode='" + (GCodeCode ?? "").Replace("'", "''") + "'";
            // This local ds hides the form's ds field, so the form's dataset is not touched.
            DataSet ds;
            ds = da.DataSetLoad(User.HostName, "Goods", strSQL);
            dtGoods = ds.Tables["Goods"];
        }

        /// <summary>
        /// Opens the renumbering dialog over the current sheet's detail rows. This requires an
        /// active sheet with at least one row.
        /// </summary>
        private void btn_ResetNO_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drvMain["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("GoodsCode", "款号");
                    ht.Add("SizeName", "尺码");
                    ht.Add("StoName", "仓库");

                    // The dialog receives bsDetail, captions for the columns it shows, and
                    // ShowOrder as the field it rewrites. It runs modally.
                    P001.M110.F001 frm = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                    frm.ShowDialog();
                }
            }
        }

        private void btn_ViewEvent_Click(object sender, System.EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                // The sheet id is converted to an integer for the event viewer. An unsaved sheet
                // passes -1.
                object[] values = new object[] { "20090", "零售价调整单(尺码)", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
                P001.M050.F001 frm;
                frm = (P001.M050.F001)(SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", values));
                if (frm != null)
                {
                    frm.MdiParent = User.ParentForm;
                    frm.Show();
                }
            }
            // The popup is closed even when no sheet is current.
            ClosePopup();
        }

        #region 清除
        /// <summary>
        /// After confirmation, deletes all detail rows of the current sheet when it is active, then
        /// saves.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DialogResult drQuery = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (drQuery == DialogResult.OK)
            {
                DataRowView dr = bsMain.Current as DataRowView;
                if (dr != null)
                {
                    if (dr["StatusID"].ToString() == "0")
                    {
                        // The id is compared unquoted, as a number.
                        DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + dr["SheetID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                    }
                    // Save(false) runs whenever a sheet is current, including non-active sheets
                    // where nothing was deleted.
                    Save(false);
                }
            }
            ClosePopup();
        }
        #endregion

        /// <summary>
        /// Closes the function popup through its owning editor, when it has one, and always closes
        /// the store popup. Button handlers call this so a popup does not stay open after its
        /// action.
        /// </summary>
        private void ClosePopup()
        {
            if (pop_Func.OwnerEdit != null)
            {
                ((PopupContainerEdit)pop_Func.OwnerEdit).ClosePopup();
            }
            popup_Pos.ClosePopup();
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the detail grid as shown, passing the sheet type key.
            ExportDetailToExcel(gv_Detail, "20090");
        }

        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Reloads the current sheet's header. Detail and store rows are cleared by that reload and
        /// come back only through ReadDetail().
        /// </summary>
        public override void Search()
        {
            if (bsMain.Current != null)
            {
                var drv = bsMain.Current as DataRowView;
                ReadHeader_Refurbish(drv["SheetID"].ToString());
            }
        }

        /// <summary>
        /// Prints price labels per store. For each store on the sheet it previews a title report,
        /// then a label report with one row per unit of stock that store holds of each detail goods
        /// code.
        /// </summary>
        private void btn_PrintBarCode_Click(object sender, EventArgs e)
        {
            DataTable dt;
            // The label table is added to ds once with a fixed schema and reused on later clicks.
            if (!ds.Tables.Contains("R5080"))
            {
                dt = new DataTable();
                dt.Columns.Add(new DataColumn("GCodeID", Type.GetType("System.Int32")));
                dt.Columns.Add(new DataColumn("BarCode", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("Price", Type.GetType("System.Decimal")));
                dt.Columns.Add(new DataColumn("GoodsName", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("OnLineDate", Type.GetType("System.DateTime")));
                dt.Columns.Add(new DataColumn("SizeName", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("SizeCode", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("Color", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("Unit", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("HelpCode", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("GoodsProperty1Name", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("GoodsProperty2Name", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("GoodsProperty3Name", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("FactoryCode", Type.GetType("System.String")));
                dt.Columns.Add(new DataColumn("Index", Type.GetType("System.Int32")));
                dt.TableName = "R5080";
                ds.Merge(dt);
            }

            DataRowView drv = (DataRowView)bsMain.Current;
            if (drv == null) return;
            // Every detail row is joined to every store of the sheet and to that store's stock
            // balance. A goods code therefore appears once per store.
            string strSQL = string.Format(@"select BST_PriceChangeDetail.GCodeID, FGT_GoodsCode.BarCode, 
BST_PriceChangeDetail.NewPrice Price, FGT_Goods.GoodsName, FGT_Goods.OnLineDate, FGR_GoodsGroupSize.SizeCode,FGR_GoodsGroupSize.SizeName,
FGT_Goods.Color,FGT_Goods.Unit,FGT_Goods.HelpCode,FGT_Goods.FactoryCode,FGD_GoodsProperty1.Name as GoodsProperty1Name,
FGD_GoodsProperty2.Name as GoodsProperty2Name,FGD_GoodsProperty3.Name as GoodsProperty3Name,
View_JXC_New.BalQuantity Quantity, FOT_Storage.StoID, FOT_Storage.StoCode, FOT_Storage.StoName from BST_PriceChangeDetail 
left join BST_PriceChangeSheet_Sto on BST_PriceChangeDetail.SheetID=BST_PriceChangeSheet_Sto.SheetID
left join View_JXC_New on View_JXC_New.GCodeID=BST_PriceChangeDetail.GCodeID and View_JXC_New.StoID=BST_PriceChangeSheet_Sto.StoID
left join FGT_GoodsCode on FGT_GoodsCode.GCodeID=BST_PriceChangeDetail.GCodeID
left join FGT_Goods on FGT_Goods.GoodsID=FGT_GoodsCode.GoodsID
left join FOT_Storage on FOT_Storage.StoID=BST_PriceChangeSheet_Sto.StoID
left join FGR_GoodsGroupSize On FGR_GoodsGroupSize.SizeID = FGT_GoodsCode.GSizeID
left join FGD_GoodsProperty1 on FGD_GoodsProperty1.ID=FGT_Goods.GoodsProperty1 
left join FGD_GoodsProperty2 on FGD_GoodsProperty2.ID=FGT_Goods.GoodsProperty2 
left join FGD_GoodsProperty3 on FGD_GoodsProperty3.ID=FGT_Goods.GoodsProperty3 
where BST_PriceChangeDetail.SheetID={0}", drv["SheetID"]);
            DataSet dsPrint = da.DataSetLoad(User.HostName, "FGT_GoodsCode", strSQL);

            DataTable dtSto = new DataTable();
            dtSto.Columns.Add(new DataColumn("StoCode", Type.GetType("System.String")));
            dtSto.Columns.Add(new DataColumn("StoName", Type.GetType("System.String")));

            // Walks the stores in ds. A store with no joined rows is skipped, without a title or
            // labels.
            foreach (DataRow drSto in ds.Tables["BST_PriceChangeSheet_Sto"].Rows)
            {
                DataRow[] drPrint = dsPrint.Tables["FGT_GoodsCode"].Select("StoID=" + drSto["StoID"]);
                if (drPrint.Length == 0) continue;

                // dtSto is reused, so clearing it leaves exactly one title row for this store.
                dtSto.Rows.Clear();
                DataRow drStoNew = dtSto.NewRow();
                drStoNew["StoCode"] = drPrint[0]["StoCode"];
                drStoNew["StoName"] = drPrint[0]["StoName"];
                dtSto.Rows.Add(drStoNew);

                DataSet dsTitle = new DataSet();
                dsTitle.Merge(dtSto);
                DevReport.DevPrint.PrintDevReport_Tempalte(PrintOperateType.pPreview, "5080_1", "R005.GALSATIX.R5080_1", new object[] { dsTitle });
                ds.Tables["R5080"].Rows.Clear();

                // Label numbering restarts at 1 for each store.
                int index = 1;
                foreach (DataRow drDetail in drPrint)
                {
                    // A null balance means the store has no stock record for that code, so no
                    // labels are printed for it.
                    if (drDetail.IsNull("Quantity")) continue;

                    // One label per unit. Quantity must arrive as decimal for the cast to work. A
                    // fractional 2.5 gives three labels (k = 0, 1, 2), and zero or negative stock
                    // gives none.
                    for (int k = 0; k < (decimal)drDetail["Quantity"]; k++)
                    {
                        DataRow drNew = ds.Tables["R5080"].NewRow();
                        // Columns are copied by name. Any column added to R5080 needs a column of
                        // the same name in the query above.
                        foreach (DataColumn dc in ds.Tables["R5080"].Columns)
                        {
                            if (dc.ColumnName != "Index")
                                drNew[dc] = drDetail[dc.ColumnName];
                        }
                        drNew["Index"] = index++;
                        ds.Tables["R5080"].Rows.Add(drNew);
                    }
                }

                // The label report is previewed only when the store yields at least one label.
                if (ds.Tables["R5080"].Rows.Count > 0)
                {
                    DevReport.DevPrint.PrintDevReport_Tempalte(PrintOperateType.pPreview, "5080", "R005.GALSATIX.R5080", new object[] { ds });
                }
            }
        }

        #region 适用仓库
        /// <summary>
        /// Prepares the store popup. Opening is refused when no sheet is current.
        /// </summary>
        private void popup_Pos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bsMain.Current != null)
            {
                string strSQL;

                // The store list is fetched once and then reused until ds is cleared.
                if (ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    strSQL = string.Format(@"select FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage 
                        left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID 
                        left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID 
                        where FOT_Location.OrgID = '{0}' and FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0
                        and FOR_UserStorage.UserID={1} and FOR_UserStorage.StoID in (select StoID from FOR_UserStorage where FOR_UserStorage.UserID={1}) 
                        and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID={2}) ",
                                           User.OrganizationID, User.UserID, User.LocationID);

                    // A system administrator sees every open, undeleted store of the organisation
                    // that is linked to the location. Other users also need a FOR_UserStorage
                    // link.
                    if (User.IsSys)   //系统管理员取所有
                    {
                        strSQL = string.Format(@"select FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage 
                            left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID 
                            where FOT_Location.OrgID = '{0}' and FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0
                            and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID={1}) ",
                                               User.OrganizationID, User.LocationID);
                    }

                    ds.Merge(da.DataSetLoad(User.HostName, "FOT_Storage", strSQL));
                }

                // IsSelected and IsVisible are not returned by the query, so they come from the
                // FOT_Storage schema in ds.
                bsPos.DataSource = ds.Tables["FOT_Storage"];
                gc_Pos.DataSource = bsPos;

                DataRowView drv = (DataRowView)bsMain.Current;
                // Ticks the stores already on the sheet. For example, store rows for 3 and 7 tick
                // exactly those two entries and untick the rest.
                DataRow[] dr = ds.Tables["BST_PriceChangeSheet_Sto"].Select(String.Format("SheetID = '{0}'", drv["SheetID"]));
                for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
                {
                    bool blSelected = false;
                    for (int j = 0; j < dr.Length; j++)
                    {
                        if (ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString() == dr[j]["StoID"].ToString())
                        {
                            blSelected = true;
                            break;
                        }
                    }
                    ds.Tables["FOT_Storage"].Rows[i]["IsSelected"] = blSelected;
                }
                // Accepting makes the tick marks count as unchanged, so opening the popup leaves
                // no pending edits in ds.
                ds.Tables["FOT_Storage"].AcceptChanges();

            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// After OK, replaces all of the sheet's store rows with the ticked stores, but only on an
        /// active sheet. With nothing ticked, the old rows are still deleted and none are added.
        /// ResultOK is reset whenever the result is read.
        /// </summary>
        private void popup_Pos_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (ResultOK)
            {
                ResultOK = false;
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drvMain["StatusID"]) == 0)
                {
                    DataRow[] drs = ds.Tables["BST_PriceChangeSheet_Sto"].Select("SheetID = '" + drvMain["SheetID"] + "'");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        drs[i].Delete();
                    }

                    if (IDList != "")
                    {
                        string[] sIDList = IDList.Split(',');
                        for (int i = 0; i < sIDList.Length; i++)
                        {
                            DataRow dr = ds.Tables["BST_PriceChangeSheet_Sto"].NewRow();
                            dr["SheetID"] = drvMain["SheetID"];
                            dr["StoID"] = sIDList[i];
                            ds.Tables["BST_PriceChangeSheet_Sto"].Rows.Add(dr);
                        }
                        // StoID takes the first id in IDList, which follows FOT_Storage row order.
                        // With "7,3" it becomes "7". F001_ColumnChanged prices against this store
                        // only.
                        StoID = sIDList[0];
                    }
                }
            }
        }

        /// <summary>
        /// Collects the ticked stores into IDList and NameList in row order, then closes the popup
        /// with ResultOK set. For example, ticked rows S03 (id 3) and S07 (id 7) give "3,7" and
        /// "S03,S07".
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            IDList = "";
            NameList = "";
            for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
            {
                if (Convert.ToBoolean(ds.Tables["FOT_Storage"].Rows[i]["IsSelected"]))
                {
                    if (IDList == "")
                        IDList = ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    else
                        IDList = IDList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();

                    if (NameList == "")
                        NameList = ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    else
                        NameList = NameList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                }
            }
            // Set before ClosePopup so that the result handler run on closing sees it and applies
            // the selection.
            ResultOK = true;
            ClosePopup();
        }

        /// <summary>
        /// Closes without setting ResultOK, so the sheet's stores stay as they were. The ticks are
        /// reset from the sheet the next time the popup opens.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Select-all for the store popup, on active sheets only. It walks bsPos, so only the rows
        /// left visible by the search filter are changed.
        /// </summary>
        private void cbPos_All_CheckedChanged(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drvMain["StatusID"].ToString()) == 0)
                {
                    bool blSelectedAll = Convert.ToBoolean(cbPos_All.EditValue);

                    // Moving bsPos row by row changes its current position as a side effect.
                    bsPos.MoveFirst();
                    for (int i = 0; i < bsPos.Count; i++)
                    {
                        DataRowView dr = (DataRowView)bsPos.Current;
                        dr["IsSelected"] = blSelectedAll;
                        bsPos.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Filters the store list to ticked stores plus those whose code contains the entered text.
        /// For example, "01" shows S01 and S101 along with any ticked store. Empty text matches
        /// every code.
        /// </summary>
        private void btn_Search2_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drvMain["StatusID"].ToString()) == 0)
                {
                    // The filter is set first, so the list empties and refills as the flags change
                    // below.
                    bsPos.Filter = "IsVisible = true";

                    for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
                    {
                        ds.Tables["FOT_Storage"].Rows[i]["IsVisible"] = false;
                    }

                    // Single quotes in the text are doubled for the filter expression.
                    DataRow[] datarow = ds.Tables["FOT_Storage"].Select("IsSelected = true or StoCode like '%" + txt_PosCode.Text.Trim().Replace("'", "''") + "%'");
                    for (int i = 0; i < datarow.Length; i++)
                    {
                        datarow[i]["IsVisible"] = true;
                    }
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.popup_Pos = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pcc_Pos = new DevExpress.XtraEditors.PopupContainerControl();
            this.gc_Pos = new DevExpress.XtraGrid.GridControl();
            this.gv_Pos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Search2 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_PosCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbPos_All = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colNewPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pecb_StorName = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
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
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_SendFromSto = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromGoods = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_PrintBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.colOldVipPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewVipPrice = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Pos)).BeginInit();
            this.pcc_Pos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_StorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            this.SuspendLayout();
            //
            //pc_Main
            //
            this.pc_Main.Controls.Add(this.popup_Pos);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_StatusID);
            this.pc_Main.Controls.Add(this.de_SheetDate);
            this.pc_Main.Controls.Add(this.labelControl15);
            this.pc_Main.Controls.Add(this.labelControl4);
            this.pc_Main.Controls.Add(this.labelControl3);
            this.pc_Main.Controls.Add(this.labelControl6);
            this.pc_Main.Controls.Add(this.labelControl2);
            this.pc_Main.Controls.Add(this.labelControl1);
            this.pc_Main.Controls.Add(this.txt_SheetCode);
            this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Main.Location = new System.Drawing.Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new System.Drawing.Size(1012, 61);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // popup_Pos
            // 
            this.popup_Pos.EditValue = "适用仓库";
            this.popup_Pos.Location = new System.Drawing.Point(748, 33);
            this.popup_Pos.Name = "popup_Pos";
            this.popup_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.popup_Pos.Properties.Appearance.Options.UseFont = true;
            this.popup_Pos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popup_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "适用仓库", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.popup_Pos.Properties.PopupControl = this.pcc_Pos;
            this.popup_Pos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.popup_Pos.Size = new System.Drawing.Size(75, 24);
            this.popup_Pos.TabIndex = 67;
            this.popup_Pos.TabStop = false;
            this.popup_Pos.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popup_Pos_QueryResultValue);
            this.popup_Pos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popup_Pos_QueryPopUp);
            // 
            // pcc_Pos
            // 
            this.pcc_Pos.Controls.Add(this.gc_Pos);
            this.pcc_Pos.Controls.Add(this.panelControl5);
            this.pcc_Pos.Controls.Add(this.panelControl2);
            this.pcc_Pos.Location = new System.Drawing.Point(499, 80);
            this.pcc_Pos.Name = "pcc_Pos";
            this.pcc_Pos.Size = new System.Drawing.Size(380, 310);
            this.pcc_Pos.TabIndex = 68;
            this.pcc_Pos.Text = "popupContainerControl1";
            // 
            // gc_Pos
            // 
            this.gc_Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Pos.EmbeddedNavigator.Name = "";
            this.gc_Pos.Location = new System.Drawing.Point(0, 31);
            this.gc_Pos.MainView = this.gv_Pos;
            this.gc_Pos.Name = "gc_Pos";
            this.gc_Pos.Size = new System.Drawing.Size(380, 245);
            this.gc_Pos.TabIndex = 8;
            this.gc_Pos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Pos});
            // 
            // gv_Pos
            // 
            this.gv_Pos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Pos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Pos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colPosCode,
            this.colPosName});
            this.gv_Pos.GridControl = this.gc_Pos;
            this.gv_Pos.Name = "gv_Pos";
            this.gv_Pos.OptionsView.ShowGroupPanel = false;
            this.gv_Pos.OptionsView.ShowIndicator = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "编号";
            this.colPosCode.FieldName = "StoCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 1;
            this.colPosCode.Width = 211;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "名称";
            this.colPosName.FieldName = "StoName";
            this.colPosName.Name = "colPosName";
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 2;
            this.colPosName.Width = 213;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btn_Search2);
            this.panelControl5.Controls.Add(this.txt_PosCode);
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(380, 31);
            this.panelControl5.TabIndex = 13;
            this.panelControl5.Text = "panelControl5";
            // 
            // btn_Search2
            // 
            this.btn_Search2.Location = new System.Drawing.Point(288, 4);
            this.btn_Search2.Name = "btn_Search2";
            this.btn_Search2.Size = new System.Drawing.Size(75, 23);
            this.btn_Search2.TabIndex = 0;
            this.btn_Search2.Text = "查找";
            this.btn_Search2.Click += new System.EventHandler(this.btn_Search2_Click);
            // 
            // txt_PosCode
            // 
            this.txt_PosCode.Location = new System.Drawing.Point(51, 5);
            this.txt_PosCode.Name = "txt_PosCode";
            this.txt_PosCode.Size = new System.Drawing.Size(228, 21);
            this.txt_PosCode.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "编号：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbPos_All);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 276);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(380, 34);
            this.panelControl2.TabIndex = 9;
            this.panelControl2.Text = "panelControl2";
            // 
            // cbPos_All
            // 
            this.cbPos_All.Location = new System.Drawing.Point(5, 10);
            this.cbPos_All.Name = "cbPos_All";
            this.cbPos_All.Properties.Caption = "全选";
            this.cbPos_All.Size = new System.Drawing.Size(75, 19);
            this.cbPos_All.TabIndex = 1;
            this.cbPos_All.CheckedChanged += new System.EventHandler(this.cbPos_All_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(280, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(168, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(69, 32);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(416, 21);
            this.txt_Remark.TabIndex = 3;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(547, 6);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(180, 21);
            this.txt_AuditorName.TabIndex = 28;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(547, 32);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 28;
            // 
            // icbe_StatusID
            // 
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new System.Drawing.Point(784, 6);
            this.icbe_StatusID.Name = "icbe_StatusID";
            this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_StatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_StatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_StatusID.Size = new System.Drawing.Size(154, 21);
            this.icbe_StatusID.TabIndex = 26;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(305, 6);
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
            this.de_SheetDate.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(33, 35);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(499, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(499, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(748, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(266, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(33, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(69, 6);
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
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(59, 145);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Description.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Description.Size = new System.Drawing.Size(682, 21);
            this.txt_Description.TabIndex = 2;
            this.txt_Description.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(23, 148);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "描述：";
            this.labelControl16.Visible = false;
            // 
            // gc_Detail
            // 
            this.gc_Detail.ContextMenuStrip = this.cms;
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 61);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.popbtn_GCodeCode,
            this.pecb_StorName,
            this.rite_Price});
            this.gc_Detail.Size = new System.Drawing.Size(1012, 450);
            this.gc_Detail.TabIndex = 4;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(130, 26);
            //
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            //
            //gv_Detail
            //
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowOrder,
            this.colGCodeCode,
            this.colGoodsCode,
            this.colSizeName,
            this.colGoodsName,
            this.colUnit,
            this.colOldPrice,
            this.colNewPrice,
            this.colOldVipPrice,
            this.colNewVipPrice,
            this.colEasy});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsSelection.InvertSelection = true;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "商品编码";
            this.colGCodeCode.ColumnEdit = this.popbtn_GCodeCode;
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 97;
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.SimplePopUp;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 276;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 5;
            this.colUnit.Width = 100;
            // 
            // colOldPrice
            // 
            this.colOldPrice.Caption = "原零售价";
            this.colOldPrice.ColumnEdit = this.rite_Price;
            this.colOldPrice.FieldName = "OldPrice";
            this.colOldPrice.Name = "colOldPrice";
            this.colOldPrice.OptionsColumn.FixedWidth = true;
            this.colOldPrice.OptionsColumn.ReadOnly = true;
            this.colOldPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOldPrice.Visible = true;
            this.colOldPrice.VisibleIndex = 6;
            this.colOldPrice.Width = 100;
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
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 10;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colNewPrice
            // 
            this.colNewPrice.Caption = "现零售价";
            this.colNewPrice.ColumnEdit = this.rite_Price;
            this.colNewPrice.FieldName = "NewPrice";
            this.colNewPrice.Name = "colNewPrice";
            this.colNewPrice.OptionsColumn.FixedWidth = true;
            this.colNewPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNewPrice.Visible = true;
            this.colNewPrice.VisibleIndex = 7;
            this.colNewPrice.Width = 100;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 41;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺码";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 41;
            // 
            // pecb_StorName
            // 
            this.pecb_StorName.AutoHeight = false;
            this.pecb_StorName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pecb_StorName.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pecb_StorName.DataMember = "";
            this.pecb_StorName.FieldsList = null;
            this.pecb_StorName.FilterString = "";
            this.pecb_StorName.InitDataset = null;
            this.pecb_StorName.IsQuery = false;
            this.pecb_StorName.Name = "pecb_StorName";
            this.pecb_StorName.PopupSizeable = false;
            this.pecb_StorName.PopupTypeStyle = P001.M010.PopupType.ListPopUp;
            this.pecb_StorName.Rollback = true;
            this.pecb_StorName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pecb_StorName.ShowPopupCloseButton = false;
            this.pecb_StorName.ShowPopupShadow = false;
            this.pecb_StorName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pecb_StorName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pecb_StorName.ValueList")));
            this.pecb_StorName.WhereString = "";
            // 
            // pop_Func
            // 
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
            this.pop_Func.Location = new System.Drawing.Point(310, 183);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 259);
            this.pop_Func.TabIndex = 20;
            this.pop_Func.Text = "popupContainerControl1";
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
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_SendFromSto);
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Controls.Add(this.btn_SendFromGoods);
            this.pop_Send.Location = new System.Drawing.Point(59, 274);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 132);
            this.pop_Send.TabIndex = 21;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_SendFromSto
            // 
            this.btn_SendFromSto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromSto.Location = new System.Drawing.Point(0, 46);
            this.btn_SendFromSto.Name = "btn_SendFromSto";
            this.btn_SendFromSto.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromSto.TabIndex = 6;
            this.btn_SendFromSto.Text = "从仓库传送";
            this.btn_SendFromSto.Click += new System.EventHandler(this.btn_SendFromSto_Click);
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 23);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // btn_SendFromGoods
            // 
            this.btn_SendFromGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromGoods.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromGoods.Name = "btn_SendFromGoods";
            this.btn_SendFromGoods.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromGoods.TabIndex = 1;
            this.btn_SendFromGoods.Text = "从存货主数据传送";
            this.btn_SendFromGoods.Click += new System.EventHandler(this.btn_SendFromGoods_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_PrintBarCode);
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 39);
            this.panelControl1.TabIndex = 19;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_PrintBarCode
            // 
            this.btn_PrintBarCode.Location = new System.Drawing.Point(385, 8);
            this.btn_PrintBarCode.Name = "btn_PrintBarCode";
            this.btn_PrintBarCode.Size = new System.Drawing.Size(75, 23);
            this.btn_PrintBarCode.TabIndex = 7;
            this.btn_PrintBarCode.Text = "打印条码";
            this.btn_PrintBarCode.Click += new System.EventHandler(this.btn_PrintBarCode_Click);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(292, 7);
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
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(199, 7);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送数据", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.TabStop = false;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(107, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(16, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_UndoOK
            // 
            this.btn_UndoOK.Location = new System.Drawing.Point(759, 229);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
            this.btn_UndoOK.TabIndex = 1;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Visible = false;
            this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
            // 
            // colOldVipPrice
            // 
            this.colOldVipPrice.Caption = "原会员价";
            this.colOldVipPrice.ColumnEdit = this.rite_Price;
            this.colOldVipPrice.FieldName = "OldVipPrice";
            this.colOldVipPrice.Name = "colOldVipPrice";
            this.colOldVipPrice.OptionsColumn.FixedWidth = true;
            this.colOldVipPrice.OptionsColumn.ReadOnly = true;
            this.colOldVipPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOldVipPrice.Visible = true;
            this.colOldVipPrice.VisibleIndex = 8;
            this.colOldVipPrice.Width = 100;
            // 
            // colNewVipPrice
            // 
            this.colNewVipPrice.Caption = "现会员价";
            this.colNewVipPrice.ColumnEdit = this.rite_Price;
            this.colNewVipPrice.FieldName = "NewVipPrice";
            this.colNewVipPrice.Name = "colNewVipPrice";
            this.colNewVipPrice.OptionsColumn.FixedWidth = true;
            this.colNewVipPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNewVipPrice.Visible = true;
            this.colNewVipPrice.VisibleIndex = 9;
            this.colNewVipPrice.Width = 100;
            //
            // F001
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pcc_Pos);
            this.Controls.Add(this.btn_UndoOK);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.pc_Main);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Pos)).EndInit();
            this.pcc_Pos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_StorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 方法
        #region 更新状态
        //更新界面上控件的是否可编辑
        private void SetControl()
        {
            // -1 stands for no current sheet. No button that depends on status is enabled for -1.
            int nStatusID = -1;
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView) bsMain.Current;
                nStatusID = Convert.ToInt32(drv["StatusID"]);
            }

            // GetEdit combines the status with the permission key into a single editable flag used
            // throughout the rest of this method.
            bool blState = GetEdit(nStatusID, "20090999");

            //必输项
            de_SheetDate.Properties.ReadOnly = !blState; //日期
            txt_Description.Properties.ReadOnly = !blState; //描述
            txt_Remark.Properties.ReadOnly = !blState; //备注
            pecb_StorName.ReadOnly = !blState; //仓库

            btn_SendFromGoods.Enabled = blState; //从存货主数据传送
            btn_ResetNO.Enabled = blState; //重置条目序号
            btn_Clear.Enabled = blState; //清除数据

            // Status codes come from the status combo: 0 active, 1 posted and 2 cancelled. Each
            // gates its own action.
            btn_OK.Enabled = (nStatusID == 0); //过帐
            btn_Cancel.Enabled = (nStatusID == 0); //取消
            btn_UndoOK.Enabled = (nStatusID == 1); //撤消过账
            btn_UndoCancel.Enabled = (nStatusID == 2); //撤消取消

            // The grid columns and the toolbar follow the same editable flag as the header fields.
            SetGridDetailColumn(blState);

            SetToolButton(blState);
            // Runs last because it only disables buttons. A missing permission therefore overrides
            // any enable set above.
            SetPermission();
        }

        /// <summary>
        /// Recomputes just the toolbar for the current sheet, using the same status and permission
        /// rule as SetControl.
        /// </summary>
        public override void SetBarTool()
        {
            int nStatusID = -1;
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView) bsMain.Current;
                nStatusID = Convert.ToInt32(drv["StatusID"]);
            }

            bool blState = GetEdit(nStatusID, "20090999");

            SetToolButton(blState);
        }

        /// <summary>
        /// The parameter hides the flag field of the same name.
        /// </summary>
        private void SetToolButton(bool flag)
        {
            // Example: an editable sheet with print permission but without the refresh permission
            // yields "Help,Table,Exit,Save,Add,Delete,First,Previous,Next,Last,Search,Print".
            string nButton = "Help,Table,Exit";
            if (flag)
            {
                nButton += ",Save,Add,Delete,First,Previous,Next,Last,Search";
            }
            if (PermissionManage.Permission("20090005", false))
            {
                nButton += ",Print";
            }
            if (PermissionManage.Permission("20090999", false))
            {
                nButton += ",Refresh";
            }
            SetButton(nButton);
        }

        /// <summary>
        /// Each permission key guards one button. Buttons are only ever disabled here, never
        /// enabled.
        /// </summary>
        private void SetPermission()
        {
            #region 判断权限
            if (!PermissionManage.Permission("20090001", false))
            {
                btn_OK.Enabled = false;
            }
            if (!PermissionManage.Permission("20090002", false))
            {
                btn_SendFromSto.Enabled = false;
            }
            if (!PermissionManage.Permission("20090003", false))
            {
                btn_Cancel.Enabled = false;
            }
            if (!PermissionManage.Permission("20090004", false))
            {
                btn_UndoCancel.Enabled = false;
            }
            if (!PermissionManage.Permission("20090005", false))
            {
                btn_Print.Enabled = false;
            }
            if (!PermissionManage.Permission("20090006", false))
            {
                btnPrintView.Enabled = false;
            }
            if (!PermissionManage.Permission("20090007", false))
            {
                btnDocPrint.Enabled = false;
            }
            if (!PermissionManage.Permission("20090008", false))
            {
                btn_SendFromGoods.Enabled = false;
            }
            if (!PermissionManage.Permission("20090009", false))
            {
                btn_SendFromCase.Enabled = false;
            }
            if (!PermissionManage.Permission("20090010", false))
            {
                btn_ResetNO.Enabled = false;
            }
            if (!PermissionManage.Permission("20090011", false))
            {
                btn_Clear.Enabled = false;
            }
            #endregion
        }

        /// <summary>
        /// Only the goods code and the new retail price are switched between read-only and editable
        /// here.
        /// </summary>
        private void SetGridDetailColumn(bool flag)
        {
            popbtn_GCodeCode.ReadOnly = !flag; //商品编码 
            colGCodeCode.OptionsColumn.ReadOnly = !flag;
            colNewPrice.OptionsColumn.ReadOnly = !flag;
        }
        #endregion

        #region 菜单功能
        #region 移动
        //移到第一笔
        public override void First()
        {
            // Each move happens only when DataSetChange() does not return 2. Moving then raises
            // PositionChanged, which loads the new sheet's detail.
            if (DataSetChange() != 2)
            {
                bsMain.MoveFirst();
            }
        }
        //移到上一笔
        public override void Previous()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MovePrevious();
            }
        }
        //移到下一笔
        public override void Next()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveNext();
            }
        }
        //移到最后一笔
        public override void Last()
        {
            if (DataSetChange() != 2)
            {
                bsMain.MoveLast();
            }
        }
        #endregion

        #region 增加删除单身
        //增加单身
        public override void Add()
        {
            AddNewDetail();
        }

        /// <summary>
        /// 增加一条单身
        /// </summary>
        private bool AddNewDetail()
        {
            // Appends a blank placeholder row (GCodeID -1, zero prices) to an active sheet and
            // focuses its code cell. It returns true even when nothing was added, and false only
            // on an exception.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drvMain = (DataRowView)bsMain.Current;

                    if (Convert.ToInt32(drvMain["StatusID"]) == 0)
                    {
                        DataRow dr = ds.Tables[DetailTableName].NewRow();
                        dr["SheetID"] = drvMain["SheetID"];
                        dr["DetailID"] = GetMaxID("DetailID");
                        // -1 marks the row as not yet filled in. CheckOK blocks posting while such
                        // a row exists, and RemoveEmptyRow deletes it.
                        dr["GCodeID"] = -1;
                        dr["GCodeCode"] = "";
                        dr["GoodsName"] = "";
                        dr["Unit"] = "";
                        dr["OldPrice"] = 0;
                        dr["NewPrice"] = 0;
                        dr["OldVipPrice"] = 0;
                        dr["NewVipPrice"] = 0;
                        dr["DiffPrice"] = 0;
                        dr["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(dr);
                        gv_Detail.Focus();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 取得给当前单据下一个条目的主键或者给序号
        /// </summary>
        /// <param name="filedname">字段</param>
        /// <returns>DetailID 或 ShowOrder </returns>
        private int GetMaxID(string filedname)
        {
            // Next free value of a detail column within the current sheet. With DetailIDs 1, 2 and
            // 5 it returns 6, so gaps are not reused.
            int MaxID = 0;
            DataRowView drvMain = (DataRowView)bsMain.Current;
            // On a sheet with no detail rows, max() returns DBNull, whose string is empty. The
            // result is then 0 + 1 = 1.
            object Max = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + drvMain["SheetID"] + "'");
            if (Max.ToString() != "")
            {
                MaxID = Convert.ToInt32(Max);
            }
            return MaxID + 1;
        }

        /// <summary>
        /// Same calculation for an explicit sheet id. importEvent uses it while the position
        /// handler is detached.
        /// </summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int MaxID = 0;
            object Max = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (Max.ToString() != "")
            {
                MaxID = Convert.ToInt32(Max);
            }
            return MaxID + 1;
        }
        //删除单身
        public override void Delete()
        {
            // After confirmation, removes the current detail row, but only on an active sheet.
            if (bsMain.Current != null)
            {
                DialogResult dr = MessageBox.Show("您确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;

                    if (bsDetail.Current != null)
                    {
                        if (Convert.ToInt32(drv["StatusID"]) == 0)
                        {
                            // Removing through the binding source deletes the row from the table,
                            // which raises RowDeleted and updates the header total.
                            bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }
        #endregion

        #region 打印
        private void btn_Print_Click(object sender, System.EventArgs e)
        {
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the print choice dialog, unless DataSetChange() returns 1 or 2. The choice comes
        /// back through PrintEvent.
        /// </summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int iDataChanged = DataSetChange();

                if (iDataChanged != 2 && iDataChanged != 1)
                {
                    msgForm = new DevReport.MessageBoxForm();
                    msgForm.PrintEvents += new DevReport.MessageBoxForm.PrintEvent(PrintEvent);
                    msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Every dialog result except Delete is passed on as an integer operation, and the dialog
        /// is then closed.
        /// </summary>
        private void PrintEvent()
        {
            if (msgForm._DialogResult != MyDialogResult.Delete)
            {
                PrintAndSetting((int)msgForm._DialogResult);
                msgForm.Close();
            }
        }

        /// <summary>
        /// For operation 0, PrintCount is increased and saved before printing. A null count counts
        /// as 0, so the first such print stores 1.
        /// </summary>
        private void PrintAndSetting(int op)
        {
            DataRowView drv;
            drv = bsMain.Current as DataRowView;
            if (op == 0)
            {
                int PrintCount = 0;
                if (!(drv["PrintCount"] is System.DBNull))
                {
                    PrintCount = Convert.ToInt32(drv["PrintCount"]);
                }
                drv["PrintCount"] = PrintCount + 1;
                Save(false);
            }
            int nPrintOperate = op;
            // The report receives the whole dataset and the current sheet id.
            DevReport.DevPrint.PrintDevReport(nPrintOperate, "R020.M090.R20090", new object[] { ds, drv["SheetID"].ToString() });
        }
        #endregion

        #region 新增单据
        /// <summary>
        /// Creates a new unsaved sheet only when the header table is empty, plus one blank detail
        /// row. It returns true also when nothing was created.
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow dr = ds.Tables[MainTableName].NewRow();
                    // -1 marks an unsaved sheet. CreateNewSheet swaps it for a server-issued id
                    // and code.
                    dr["SheetID"] = -1;
                    dr["SheetCode"] = "";
                    // A date already shown in the editor is kept, otherwise the user's working
                    // date is used.
                    if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "")
                    {
                        dr["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else
                    {
                        dr["SheetDate"] = User.DDate;
                    }
                    dr["MakerID"] = User.UserID;
                    dr["MakerName"] = User.UserName;
                    dr["AuditorID"] = -1;
                    dr["AuditorName"] = "";
                    dr["SheetLocID"] = User.LocationID;
                    dr["StatusID"] = 0;
                    dr["Description"] = txt_Description.Text;
                    dr["Remark"] = txt_Remark.Text;
                    ds.Tables[MainTableName].Rows.Add(dr);

                    // The blank detail row is added to whichever sheet is current at this point.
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
        /// Before saving, merges detail rows of the current sheet that share a GCodeID. The first
        /// row keeps its own new retail price and the others are deleted. For example,
        /// two rows of one code with 30 and 40 leave one row at 30. The merge is applied
        /// to the sheet's detail rows in place.
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    if (ds != null)
                    {
                        DataRowView drvMain = bsMain.Current as DataRowView;

                        DataSet tempds = new DataSet();
                        // Merging an empty row array adds no table, which is why the table count
                        // is checked next.
                        tempds.Merge(ds.Tables[DetailTableName].Select("SheetID=" + drvMain["SheetID"]));
                        if (tempds.Tables.Count == 0) return true;
                        DataTable dt = tempds.Tables[0];
                        DataView dv = dt.DefaultView;
                        // Comparing the row count with the number of distinct codes tells whether
                        // any code appears more than once.
                        DataTable newTable = dv.ToTable(true, new string[] { "GCodeID" });

                        int iRootCount = dt.Rows.Count;
                        int iDistinctRootCount = newTable.Rows.Count;

                        string strUse = "";
                        string strGCodeID = "";
                        if (iRootCount - iDistinctRootCount != 0)
                        {
                            for (int i = 0; i < iRootCount; i++)
                            {
                                // Every row of a duplicated code adds its ShowOrder to the
                                // message. Rows 2 and 5 sharing a code produce "2、5、".
                                string iCount = dt.Compute("count(GCodeID)", "GCodeID=" + dt.Rows[i]["GCodeID"]).ToString();
                                if (iCount != "1")
                                {
                                    strUse += dt.Rows[i]["ShowOrder"].ToString() + "、";
                                    if (!strGCodeID.Contains(dt.Rows[i]["GCodeID"] + ","))
                                    {
                                        strGCodeID += dt.Rows[i]["GCodeID"].ToString() + ",";
                                    }
                                }
                            }
                            MessageBox.Show("序号为" + strUse + "的商品重复,系统将自动合并！");
                            string[] strOption = strGCodeID.Trim(',').Split(',');
                            for (int i = 0; i < strOption.Length; i++)
                            {
                                // Rows come back in table order, so the first row in table order
                                // is the one kept.
                                DataRow[] row = ds.Tables[DetailTableName].Select("SheetID=" + drvMain["SheetID"] + " and GCodeID=" + strOption[i]);
                                object FirstPrice = row[0]["NewPrice"];
                                for (int j = 0; j < row.Length; j++)
                                {
                                    if (j == 0)
                                    {
                                        row[j]["NewPrice"] = FirstPrice;
                                    }
                                    else
                                    {
                                        row[j]["NewPrice"] = FirstPrice;
                                        row[j].Delete();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            // The base class's own checks run after the merge. Any exception above returns false
            // before they run.
            return base.CheckData();
        }

        /// <summary>
        /// 生成新单据号
        /// </summary>
        /// <returns></returns>
        public override bool CreateNewSheet()
        {
            // Only an unsaved sheet (id -1) gets a server-issued id and code. Its detail and store
            // rows are then moved to the new id and a creation event is logged.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["SheetID"]) == -1)
                    {
                        string[] strSerial = CreateSheetCode();
                        drv["SheetID"] = strSerial[0];
                        drv["SheetCode"] = strSerial[1];

                        // Detail and store rows created before the first save carry -1 and are
                        // re-keyed here, so they stay attached to the sheet.
                        DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dr[i]["SheetID"] = drv["SheetID"];
                        }
                        DataRow[] drSto = ds.Tables["BST_PriceChangeSheet_Sto"].Select("SheetID = -1");
                        for (int i = 0; i < drSto.Length; i++)
                        {
                            drSto[i]["SheetID"] = drv["SheetID"];
                        }

                        base.AddEvent("20090", "零售价调整单(尺码)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 0, ""); //新增
                    }
                }
            }
            catch
            {
                return false;
            }
            // The base class's own step runs after the local work, whether or not a new id was
            // issued.
            return base.CreateNewSheet();
        }

        /// <summary>
        /// The server returns the id and the code as one comma-joined string, and callers read
        /// parts 0 and 1.
        /// </summary>
        private string[] CreateSheetCode()
        {
            string strSeial = da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString();

            string[] ar = strSeial.Split(',');
            return ar;
        }
        #endregion

        #region 清除数据
        /// <summary>
        /// Empties ds entirely: sheets, detail, stores, the cached store list and the label table.
        /// </summary>
        public override void Clear()
        {
            //清除数据。
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;

                // Only for an active sheet is DataSetChange() asked first, with a result of 2
                // stopping the clear.
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            ds.Clear();
        }
        #endregion

        #region 刷新功能
        /// <summary>
        /// Saves with the true flag, and only when that returns 0 throws away everything and starts
        /// a blank sheet.
        /// </summary>
        public override void Refresh()
        {
            //刷新功能
            if (ds != null)
            {
                if (Save(true) != 0) return;
                ds.Clear();
                NewSheet();
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// Logs a save event and saves, but only for an active sheet. It returns true even when
        /// Save(false) fails or nothing was saved, and false only on an exception.
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;

                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        base.AddEvent("20090", "零售价调整单(尺码)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 1, ""); //保存

                        Save(false);
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion
        #endregion

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }
        #endregion
    }
}
