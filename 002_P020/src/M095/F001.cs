/*
 * Edits one retail price adjustment sheet by goods group, with a header row, its detail lines and
 * the storages it applies to, all held in one set of tables. bsMain is bound to the header table
 * and bsDetail follows it through the header-detail relation, so the grid shows only the current
 * sheet's lines. The constructors call InitializeComponent and then InitData, which builds the
 * tables and bindings; LoadForm hooks the table, key and position events and applies SetControl.
 * StatusID decides what may change: editing, deleting and adding lines need status 0, and the OK,
 * cancel and undo handlers move the status before calling Save(false). The storage popup keeps a
 * tick per storage row and turns the ticks into link rows only when its OK button was pressed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevReport;
using RemotingUtility;

namespace P020.M095
{
    /// <summary>
    /// Inherited members such as Save(bool), DataSetChange, GetEdit, AddEvent and SumToParent are
    /// called throughout. Every caller follows the same return conventions: DataSetChange returning
    /// 2 stops the action, Save(false) returning 0 leads to a reload, and 2 leads to RejectChanges
    /// on the header table.
    /// </summary>
    public class F001 : HX.PublicModule.FormBase
    {
        /// <summary>
        /// Re-entry guard for F001_ColumnChanged. It is set just before the handler writes the
        /// upper-cased code back into the same column, so the nested ColumnChanged event skips its
        /// body and clears the guard again.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Bound to the header table. Its position is the "current sheet" that almost every handler
        /// reads through bsMain.Current.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Bound to bsMain through the header-detail relation, so Count and Current cover only the
        /// current sheet's lines.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();

        /// <summary>
        /// Kept as a field because the PrintEvent callback must read its _DialogResult and close it
        /// after the report is sent.
        /// </summary>
        private MessageBoxForm msgForm = null;
        /// <summary>
        /// Kept so importEvent can close the import window once the stored procedure has run.
        /// </summary>
        private P001.EVREFEN.F001 frm = null;
        #region 窗体控件
        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Bound to StatusID. Its items label 0 as 活动, 1 as 已过账, 2 as 已取消, 4 as 过帐发出 and 5 as
        /// 撤消过帐发出, which are the values the buttons below move between.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colOldPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private P001.M010.RepositoryItemPopupContainerEditBase pecb_StorName;
        private DevExpress.XtraGrid.Columns.GridColumn colNewPrice;
        /// <summary>
        /// Holds the secondary command buttons shown by btn_Func. ClosePopup closes it through
        /// OwnerEdit after each of those commands.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btn_PrintBarCode;
        /// <summary>
        /// Opens pcc_Pos, the storage picker. QueryPopUp fills it before it opens, and
        /// QueryResultValue applies the ticks when it closes.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit popup_Pos;
        private DevExpress.XtraEditors.PopupContainerControl pcc_Pos;
        private DevExpress.XtraGrid.GridControl gc_Pos;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Pos;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colPosCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPosName;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btn_Search2;
        private DevExpress.XtraEditors.TextEdit txt_PosCode;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit cbPos_All;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        /// <summary>
        /// Code-lookup editor of the GoodsGroupCode grid column. InitData points it at bsDetail and
        /// lists the fields to copy when a goods group is picked.
        /// </summary>
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 窗体加载

        /// <summary>
        /// Opens an empty form. InitData may already add a blank sheet when the user holds the
        /// "20090999" permission.
        /// </summary>
        public F001()
        {            
            InitializeComponent();   
            //绑定所需数据
            InitData();
        }

        /// <summary>
        /// Opens on a copy of rows from another form's tables, placed at that form's binding
        /// position.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            InitializeComponent();
            //绑定所需数据
            InitData();

            // InitData may already have added a blank sheet through NewSheet, so the tables are
            // cleared before the passed rows are merged in.
            this.ds.Clear();
            this.ds.Merge(ds);

            // Setting the position before ReadDetail makes ReadDetail pick the passed-in current
            // sheet. ReadDetail only queries the server if that sheet's lines and storages were
            // not part of the merged rows.
            bsMain.Position = bs.Position;
            ReadDetail();
            //设置状态栏和表格的可编辑性
            this.icbe_Status_EditValueChanged(null, null);
        }

        /// <summary>
        /// Opens one stored sheet by its ID, loading header, lines and storages from the server.
        /// </summary>
        public F001(string SheetID)
        {
            InitializeComponent();
            //绑定所需数据
            InitData();
            ReadHeader(SheetID);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes
        /// an empty string. Example: O'Neil becomes O''Neil, giving the literal 'O''Neil'.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Replaces everything loaded with the given sheet. ReadDetail then fetches its lines and
        /// storages.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            ds.Clear();
            // FOT_User is joined twice under the aliases Maker and Auditor, so one row carries
            // both MakerName and AuditorName for the bound text boxes. Left joins keep the sheet
            // even when AuditorID matches no user, for example -1 on a new sheet.
            string cmdBST_SalesProSheet = "Select " + this.MainTableName + ".*, Maker.UserName AS MakerName,"
                + "Auditor.UserName AS AuditorName from " + this.MainTableName + " " +
                " left join FOT_User AS Maker on " + this.MainTableName + ".MakerID = Maker.UserID " +
                " left join FOT_User AS Auditor on " + this.MainTableName + ".AuditorID = Auditor.UserID " +
                " where SheetID = '" + EscapeSql(SheetID) + "'";

            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BST_PriceChangeGoodsGroupSheet",
                cmdBST_SalesProSheet));

            this.ReadDetail(SheetID);
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="SheetID"></param>
        private void ReadHeader_Refurbish(string SheetID)
        {


            // Re-reads only the header row. Detail and storage rows are not read again by this
            // method. "-1" is the ID of a sheet not yet saved, which has nothing on the server, so
            // it returns at once.
            try
            {
                if (SheetID == "-1") return;
                ds.Clear();
                string cmdBST_SalesProSheet = "Select " + this.MainTableName + ".*, Maker.UserName AS MakerName,"
                    + "Auditor.UserName AS AuditorName from " + this.MainTableName + " " +
                    " left join FOT_User AS Maker on " + this.MainTableName + ".MakerID = Maker.UserID " +
                    " left join FOT_User AS Auditor on " + this.MainTableName + ".AuditorID = Auditor.UserID " +
                    " where SheetID = '" + EscapeSql(SheetID) + "'";

                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BST_PriceChangeGoodsGroupSheet",
                    cmdBST_SalesProSheet));
                // Marks the reloaded header as unchanged, so it does not count as a pending edit
                // when DataSetChange next checks. Any exception is swallowed, leaving whatever the
                // tables hold at that moment.
                ds.AcceptChanges();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Lazy detail load used on each position change. It queries the server only when neither
        /// lines nor storages of the current sheet are present locally. Example: moving back to a
        /// sheet already shown finds its rows and sends no query.
        /// </summary>
        private void ReadDetail()
        {

            if (bsMain.Current != null)
            {
                DataRowView drvCurrent = (DataRowView)bsMain.Current;
                // An Added header is a sheet created on this form and never saved, so the server
                // has no rows for it.
                if (drvCurrent.Row.RowState == DataRowState.Added) return;
                DataRow[] goodsgroupRows = ds.Tables[this.DetailTableName].Select(
                    "SheetID='" + drvCurrent["SheetID"].ToString() + "'");
                DataRow[] stoRows = ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select(
                    "SheetID='" + drvCurrent["SheetID"].ToString() + "'");

                if (goodsgroupRows.Length == 0 && stoRows.Length==0)
                {
                    ReadDetail(drvCurrent["SheetID"].ToString());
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

                //避免在添加数据的时候引发BspMain的position改变事件
                gc_Detail.DataSource = null;
                // DataExport is given the parallel lists keys and values. Their order must match,
                // because "@SheetID" pairs with the one value added above.
                ClientUtility.DataManage.DataExport(ds, "[Search_20095]", keys, values);
                // Accepting changes on both tables makes the freshly loaded rows count as
                // unchanged rather than as new edits.
                ds.Tables[this.DetailTableName].AcceptChanges();
                ds.Tables[this.MainTableName].AcceptChanges();

                //查找仓库信息
                string cmdText = "SELECT * FROM BST_PriceChangeGoodsGroupSheet_Sto   where SheetID ='" + EscapeSql(SheetID) + "'";
                // Loaded rows are merged in and then accepted, for the same reason as the detail
                // rows above.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BST_PriceChangeGoodsGroupSheet_Sto", cmdText));
                ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].AcceptChanges();


            }
            catch
            {
                
            }
            finally
            {
                // Runs even when loading fails, so the grid is never left without its binding.
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// Sets up the sheet's table names, data access and bindings. The order matters: the tables
        /// must exist before bsMain is pointed at them, and bsDetail can only follow the relation
        /// once bsMain has its DataMember.
        /// </summary>
        public override void InitData()
        {
            //设置单据类型
            this.SheetName = "20095、零售价调整单(商品)";
            this.Name = "F001";
            //此窗体是否要检出
            this.FormCheckOut = true;
            //数据集里的表
            this.Tables = new string[] { "BST_PriceChangeGoodsGroupSheet", "BST_PriceChangeGoodsGroupDetail", "BP_SheetEvent","BST_PriceChangeGoodsGroupSheet_Sto" };
            this.MainTableName = "BST_PriceChangeGoodsGroupSheet";
            this.DetailTableName = "BST_PriceChangeGoodsGroupDetail";           
            // The binding sources and grid views are handed over as arrays through these two
            // properties.
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };
            this.GridViewObjs = new object[] { gv_Detail };

            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();
            // Change tracking on header and detail columns goes to GridColumnChanged. LoadForm
            // attaches the same handler to these tables and to the storage table.
            ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);

            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            // Binding the detail source to bsMain with the relation name makes it follow the
            // current header, instead of listing every line in the table.
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "BST_PriceChangeGoodsGroupSheet_BST_PriceChangeGoodsGroupDetail";

            gc_Detail.DataSource = bsDetail;

            //绑定所有的控件
            this.de_SheetDate.DataBindings.Add("EditValue", bsMain, "SheetDate", true);
            this.icbe_StatusID.DataBindings.Add("EditValue", bsMain, "StatusID", true);
            this.txt_AuditorName.DataBindings.Add("Text", bsMain, "AuditorName", true);
            this.txt_Description.DataBindings.Add("Text", bsMain, "Description", true);
            this.txt_MakerName.DataBindings.Add("Text", bsMain, "MakerName", true);
            this.txt_Remark.DataBindings.Add("Text", bsMain, "Remark", true);
            this.txt_SheetCode.DataBindings.Add("Text", bsMain, "SheetCode", true);

            //为相应项附下拉连接数据集
            rite_Price.DecimalType = "1002";
            colOldPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1002");
            colNewPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1002");
            btn_Easy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);

            // Upper-cases codes typed into the grid. See F001_ColumnChanged.
            ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            this.popbtn_GCodeCode.DataSource = bsDetail;
            this.popbtn_GCodeCode.DataSource = bsDetail;
            // FieldsList pairs names as written: four pairs use the same name on both sides, while
            // OldPrice is paired with Price, so the picked group's price arrives as the line's
            // original price.
            this.popbtn_GCodeCode.IsQusery = true;
            this.popbtn_GCodeCode.DataMember = "GoodsGroupCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.UC_GoodsGroup1_Search_110;
            this.popbtn_GCodeCode.FieldsList = new P001.M010.Fields[] { 
                new P001.M010.Fields("GoodsGroupID", "GoodsGroupID"),
                new P001.M010.Fields("GoodsGroupCode", "GoodsGroupCode"), 
                new P001.M010.Fields("GoodsGroupName", "GoodsGroupName"),
                new P001.M010.Fields("Unit", "Unit"),
                new P001.M010.Fields("OldPrice", "Price")};

            if (ClientUtility.PermissionManage.Permission("20090999", false))//这样做是为了添加新单据以后，重新检出新的主题窗体，须注意环境
            {
                // NewSheet only adds a row when the header table is empty, which is always true
                // here because the tables were just built.
                NewSheet();
            }
        }

        /// <summary>
        /// Upper-cases a GoodsGroupCode as soon as it is set, for example "ab12" becomes "AB12".
        /// Empty codes are left alone. For any other column it only closes the grid's active
        /// editor. The reset at the end clears the guard after both the outer and the nested call.
        /// </summary>
        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!flag)
            {
                if (e.Column.ColumnName == "GoodsGroupCode")
                {
                    if (e.Row["GoodsGroupCode"].ToString() != "")
                    {
                        flag = true;
                        // Writing to the same column raises ColumnChanged again. The guard set
                        // just before makes that nested call skip.
                        e.Row["GoodsGroupCode"] = e.Row["GoodsGroupCode"].ToString().ToUpper();
                    }
                }

                this.gv_Detail.CloseEditor();
            }
            flag = false;
        }

        private void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void LoadForm()
        {
            // Attaches the form's runtime handlers. Row change and delete events on the detail
            // table keep the header's DiffPrice total in step through DetailRowChangedDeleted.
            this.icbe_StatusID.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);
            ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            //绑定完数据以后，设置检出表的初始化值
            if (this.bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = ClientSys.User.DDate;
                this.txt_MakerName.Text = ClientSys.User.UserName;
            }
            this.txt_SheetCode.Focus();
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(FormKeyDown);
            // Each move to another sheet triggers the lazy ReadDetail above.
            this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            // Applies the read-only state and button states once the current sheet is known.
            SetControl();

        }

        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();
        }

        /// <summary>
        /// 按回车键相当于按TAB键
        /// </summary>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return, sent as Tab, so Enter moves focus between
            // header fields.
            if (e.KeyChar==13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 移除表的所有事件
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            // Detaches exactly the two detail-table handlers that LoadForm and
            // AddAllTableRowEvents attach. The two methods are meant to be used as a pair around
            // bulk changes.
            this.ds.Tables[this.DetailTableName].RowChanged -= new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            this.ds.Tables[this.DetailTableName].RowDeleted -= new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
        }
        /// <summary>
        /// 添加表的所有事件
        /// </summary>
        public override void AddAllTableRowEvents()
        {
            ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
        }

        /// <summary>
        /// Runs on every detail row change or delete. It only sums when there are pending changes,
        /// a sheet is current and its status is "0", so loaded or posted sheets are left untouched.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (ds.HasChanges())
            {
                if (bsMain.Current == null) return;
                if (((DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0")
                {
                    // Passes the pair "header DiffPrice, detail DiffPrice" as one comma-separated
                    // string to SumToParent.
                    this.SumToParent(this.ds, this.bsMain, this.MainTableName,
                        "DiffPrice,"+this.DetailTableName+".DiffPrice");
                }
            }
        }

        #region 表格中按回车键时是否按指定列显示编辑框

        /// <summary>
        /// Enter-key flow inside the grid. From the code column it jumps to NewPrice. On the last
        /// row, Enter in NewPrice or in the button column adds a line and focuses its code. Any
        /// exception, such as no focused column, is swallowed.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region 是否当前列到了允许编辑的最后一列，到了就返回第一列

                if (e.KeyCode == Keys.Return)
                {
                    // The first two tests compare FieldName. The button column is unbound and has
                    // no FieldName, so it is matched by its Name, "colEasy".
                    if (gv_Detail.FocusedColumn.FieldName == "GoodsGroupCode")
                    {
                        gv_Detail.FocusedColumn = gv_Detail.Columns["NewPrice"];
                    }
                    else if (gv_Detail.FocusedColumn.FieldName == "NewPrice" &&
                        gv_Detail.IsLastRow)
                    {
                        AddNewDetail();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GoodsGroupCode"];
                    }
                    else if (gv_Detail.FocusedColumn.Name == "colEasy" &&
                       gv_Detail.IsLastRow)
                    {
                        AddNewDetail();
                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GoodsGroupCode"];
                    }
                }
                #endregion
            }
            catch
            {
            }
        }

        #endregion


        #region 弹出查询

        /// <summary>
        /// Opens the sheet list for code "20096" and passes this form's tables and bsMain to it. It
        /// does nothing when DataSetChange returns 2.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() == 2) { return; }
            object[] keys = new object[] { "20096",ds,bsMain };
            ClientUtility.SheetManage.Open( "20096", keys, this.MdiParent);
        }

        #endregion

        /// <summary>
        /// 设置状态栏的可编辑性
        /// </summary>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// 设置状态栏和表格的可编辑性
        /// </summary>
        private void SetControl()
        {
            // -1 stands for "no sheet". GetEdit then decides editability for that case as for any
            // other status.
            int status = -1;
            
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(drv["StatusID"]);
            }

            bool flag = this.GetEdit(status, "20090999");

            this.de_SheetDate.Properties.ReadOnly = !flag;
            this.txt_Description.Properties.ReadOnly = !flag;
            this.txt_Remark.Properties.ReadOnly = !flag;
            this.pecb_StorName.ReadOnly = !flag;
            this.btn_Clear.Enabled = flag;
            // Workflow buttons depend on the exact status: OK and Cancel on 0, undo posting on 1,
            // undo cancel on 2. For example, status 4 disables all four.
            this.btn_OK.Enabled = status == 0;
            this.btn_Cancel.Enabled = status == 0;
            this.btn_UndoOK.Enabled = status == 1;
            this.btn_UndoCancel.Enabled = status == 2;
            //设置表格不可编辑
            SetGridDetailColumn(flag);
            SetToolButton(flag);
            SetPermission();
        }

        /// <summary>
        /// 设置工具栏
        /// </summary>
        public override void SetBarTool()
        {
            // Same status lookup as SetControl, but only the toolbar is refreshed.
            int status = -1;

            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                status = Convert.ToInt32(drv["StatusID"]);
            }

            bool flag = this.GetEdit(status, "20090999");
            SetToolButton(flag);
        }

        /// <summary>
        /// 设置工具栏的按钮
        /// </summary>
        private void SetToolButton(bool flag)
        {
            // Builds the comma-separated list of toolbar buttons. For an editable sheet with both
            // permissions the result is
            // "Help,Table,Exit,Save,Add,Delete,First,Previous,Next,Last,Search,Print,Refresh". For
            // a read-only sheet without permissions it is just "Help,Table,Exit".
            string buttonlist = "Help,Table,Exit";
            if (flag)
            {
                buttonlist += ",Save,Add,Delete,First,Previous,Next,Last,Search";
            }
            if (ClientUtility.PermissionManage.Permission("20090005", false))
            {
                buttonlist += ",Print";
            }
            if (ClientUtility.PermissionManage.Permission("20090999", false))
            {
                buttonlist += ",Refresh";
            }

            this.SetButton(buttonlist);
        }

        /// <summary>
        /// 设置用户权限
        /// </summary>
        private void SetPermission()
        {
            // Each check can only turn a button off. None of them turns a button on that
            // SetControl left disabled.
            if (!ClientUtility.PermissionManage.Permission("20090001", false))
            {
                this.btn_OK.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20090003", false))
            {
                this.btn_Cancel.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20090004", false))
            {
                this.btn_UndoCancel.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20090005", false))
            {
                this.btn_Print.Enabled = false;
            }
            //打印预览
            if (!ClientUtility.PermissionManage.Permission("20090006", false))
            {
                this.btnPrintView.Enabled = false;
            }
            //导出报表
            if (!ClientUtility.PermissionManage.Permission("20090007", false))
            {
                this.btnDocPrint.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20090010", false))
            {
                this.btn_ResetNO.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20090011", false))
            {
                this.btn_Clear.Enabled = false;
            }
        }
        /// <summary> 
        /// 设置表格列是否可编辑
        /// </summary>
        /// <param name="flag"></param>
        private void SetGridDetailColumn(bool flag)
        {
            // Only the code lookup and NewPrice are switched here. The other detail columns are
            // read-only in every state.
            popbtn_GCodeCode.ReadOnly = !flag;
            colNewPrice.OptionsColumn.ReadOnly =!flag;
        }

        #endregion

        #region 功能按钮

        /// <summary>
        /// 表头按钮的定位
        /// </summary>
        public override void First()
        {
            // The four moves share one rule: DataSetChange returning 2 keeps the current sheet in
            // place.
            if (DataSetChange() == 2) { return; }
            bsMain.MoveFirst();
        }

        public override void Previous()
        {
            if (DataSetChange() == 2) { return; }
            bsMain.MovePrevious();
        }

        public override void Next()
        {
            if (DataSetChange() == 2) { return; }
            bsMain.MoveNext();
        }

        public override void Last()
        {
            if (DataSetChange() == 2) { return; }
            bsMain.MoveLast();
        }

        public override void Add()
        {
            // The toolbar Add inserts a detail line, not a new sheet.
            AddNewDetail();
        }

        /// <summary>
        /// 新增单据
        /// </summary>
        private bool AddNewDetail()
        {
            // Adds one blank line to the current sheet, and only when its status is 0.
            // GoodsGroupID -1 marks the line as unfilled: CheckOK refuses to post with it, and
            // RemoveEmptyRow deletes it before imports. It returns true even when no line was
            // added; false means an exception.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"]) == 0)
                    {
                        DataRow dr = ds.Tables[this.DetailTableName].NewRow();
                        dr["SheetID"] = drv["SheetID"];
                        dr["DetailID"] = this.GetMaxID("DetailID");
                        dr["GoodsGroupID"] = -1;
                        dr["GoodsGroupCode"] = "";
                        dr["GoodsGroupName"] = "";
                        dr["Unit"] = "";
                        dr["OldPrice"] = 0;
                        dr["NewPrice"] = 0;
                        dr["DiffPrice"] = 0;
                        dr["ShowOrder"] = this.GetMaxID("ShowOrder");
                        ds.Tables[this.DetailTableName].Rows.Add(dr);
                        gv_Detail.Focus();

                        gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GoodsGroupCode"];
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
        /// 获取当前表格的有效主键值
        /// </summary>
        private int GetMaxID(string filedname)
        {
            // Returns the largest value of the column among the current sheet's lines, plus one.
            // With no lines, Compute yields DBNull, whose text is empty, so the result is 1.
            // Example: DetailID values 2 and 5 give 6.
            int maxID = 0;
            DataRowView Currentdrv = (DataRowView)bsMain.Current;
            object temp = ds.Tables[this.DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + Currentdrv["SheetID"] + "'");
            if (temp.ToString() != "")
            {
                maxID = Convert.ToInt32(temp);
            }

            return maxID + 1;
        }

        /// <summary>
        /// 获取当前单据的有效主键值
        /// </summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int maxID = 0;
            object temp = ds.Tables[this.DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (temp.ToString() != "")
            {
                maxID = Convert.ToInt32(temp);
            }

            return maxID + 1;
        }

        /// <summary>
        /// Removes the focused detail line after confirmation, and only while the sheet's status is
        /// 0. The header row is never deleted here.
        /// </summary>
        public override void Delete()
        {
            if (bsMain.Current != null)
            {
                DialogResult msBoxResult = MessageBox.Show("您确定要删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (msBoxResult == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (bsDetail.Current != null)
                    {
                        if (Convert.ToInt32(drv["StatusID"]) == 0)
                        {
                            bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {

            // The bottom print button and the toolbar Print share the same path.
            this.Print();
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        private void btnPrintView_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 导出报表
        /// </summary>
        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }        
        /// <summary>
        /// 打印报表
        /// </summary>
        public override void Print()
        {

            // DataSetChange returning 1 or 2 stops the print. Otherwise the choice dialog is shown
            // modally and the work is done in its PrintEvents callback.
            if (bsMain.Current != null)
            {
                int dialogReturn = DataSetChange();
                if (dialogReturn == 2 || dialogReturn == 1) return;              
                msgForm = new MessageBoxForm();
                msgForm.PrintEvents += new MessageBoxForm.PrintEvent(this.PrintEvent);
                msgForm.ShowDialog();
            }
        }

        private void PrintEvent()
        {
            // Any choice other than No is cast to its int value and used as the operation code, so
            // the enum values of the dialog result must line up with PrintOperateType.
            if (msgForm._DialogResult != MyDialogResult.No)
            {
                 this.PrintAndSetting((int)msgForm._DialogResult);
                msgForm.Close();
               

            }
        }

        private void PrintAndSetting(int op)
        {
            DataRowView drv = bsMain.Current as DataRowView;

            // Only a real print (not any other operation code) increments PrintCount, with DBNull
            // counted as 0, so the first print stores 1. The save before the report makes the new
            // count persist.
            if (op == (int)PrintOperateType.Print)//在打印的时候设置打印次数
            {
                int j = 0;
                if (!(drv["PrintCount"] is DBNull))
                {
                    j = Convert.ToInt32(drv["PrintCount"]);
                }
                drv["PrintCount"] = j + 1;
                this.Save(false);
            }
            // The report receives the form's tables and the sheet ID as text.
            object[] objs = new object[] { ds, drv["SheetID"].ToString() };                       
            DevPrint.PrintDevReport(op, "R020.M090.R20095", objs);            
        }

        #endregion

        /// <summary>
        /// 单据命令
        /// </summary>

        #region 新建
        /// <summary>
        /// 当前主文件表记录数控制新增，如果是连环新增按单据类型和操作类型控制，详情参见(销售计划任务单)
        /// </summary>
        public override bool NewSheet()
        {
            // Adds a blank sheet only when no header row exists. SheetID -1 is a placeholder that
            // CreateNewSheet swaps for a server-issued ID.
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow drw = ds.Tables[MainTableName].NewRow();
                    drw["SheetID"] = -1;
                    drw["SheetCode"] = "";

                    if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "")
                    {
                        drw["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else
                    {
                        drw["SheetDate"] = ClientSys.User.DDate;
                    }

                    drw["MakerID"] = ClientSys.User.UserID;
                    drw["MakerName"] = ClientSys.User.UserName;
                    // -1 and an empty name mean "not audited yet". Posting, cancelling and the
                    // undo actions fill in the current user.
                    drw["AuditorID"] = -1;
                    drw["AuditorName"] = "";
                    drw["SheetLocID"] = ClientSys.User.LocationID;
                    drw["StatusID"] = 0;
                    drw["Description"] = txt_Description.Text;
                    drw["Remark"] = txt_Remark.Text;
                    ds.Tables[MainTableName].Rows.Add(drw);

                    // AddNewDetail reads bsMain.Current, which at this point is the row just
                    // added, since it is the table's only row. The new sheet therefore opens with
                    // one blank line of status 0.
                    this.AddNewDetail();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 生成新单据时失败

        /// <summary>
        /// Before the base check, merges lines that share a GoodsGroupID. The first row of each
        /// group is kept and the rest are deleted in a copy, which is handed to MergeSheetDetail
        /// with the sheet ID. A sheet without lines returns true directly and skips base.CheckData.
        /// Any exception returns false.
        /// </summary>
        public override bool CheckData()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    if (ds != null)
                    {
                        DataRowView drv = bsMain.Current as DataRowView;
                        DataSet dsvirtual = new DataSet();
                        dsvirtual.Merge(ds.Tables[this.DetailTableName].Select("SheetID=" + drv["SheetID"]));

                        if (dsvirtual.Tables.Count == 0) return true;//没有记录数可以保存

                        DataTable dt = dsvirtual.Tables[0];
                        DataView dtview = dt.DefaultView;
                        bool isdek = true;
                        // ToTable with distinct set to true keeps one row per GoodsGroupID. A
                        // count difference from dt means at least one group appears more than
                        // once.
                        DataTable tb = dtview.ToTable(isdek, "GoodsGroupID");
                        int count = dt.Rows.Count;
                        int count2 = tb.Rows.Count;
                        string err = "";
                        string check = "";
                        if (count - count2 != 0)
                        {
                            for (int i = 0; i < count; i++)
                            {
                                // Worked case: lines with ShowOrder 1, 2 and 3 carrying
                                // GoodsGroupID 7, 8 and 7 give 3 rows against 2 distinct. Rows 1
                                // and 3 count 2, so err becomes "1、3、" and check becomes "7,".
                                string count3 = dt.Compute("count(GoodsGroupID)",
                                   "GoodsGroupID=" + dt.Rows[i]["GoodsGroupID"]).ToString();
                                if (count3 != "1")
                                {
                                    err = err + dt.Rows[i]["ShowOrder"].ToString() + "、";
                                    if (!check.Contains(dt.Rows[i]["GoodsGroupID"] + ","))
                                    {
                                        check = check + dt.Rows[i]["GoodsGroupID"].ToString() + ",";
                                    }
                                }
                            }
                            MessageBox.Show("序号为" + err + "的商品重复,系统将自动合并！");
                            string[] DeleteSelect = check.ToString().Trim(',').Split(',');
                            for (int i = 0; i < DeleteSelect.Length; i++)
                            {
                                DataRow[] deldr = dt.Select("GoodsGroupID=" + DeleteSelect[i] + "");
                                for (int j = 0; j < deldr.Length; j++)
                                {
                                    // Within each duplicated group the row at index 0 survives and
                                    // every later one is deleted. In the example, the line with
                                    // ShowOrder 3 goes.
                                    if (j == 0)
                                    { }
                                    else
                                    {
                                        deldr[j].Delete();
                                    }
                                }
                            }
                            MergeSheetDetail(dsvirtual, drv["SheetID"]);
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return base.CheckData();
        }
        #endregion

        #region 统一单据生成新的单据
        /// <summary>
        /// Gives an unsaved sheet (SheetID -1) its real ID and code before the base step. Lines and
        /// storage links still pointing at -1 are moved to the new ID so they stay attached. An
        /// exception returns false without calling the base.
        /// </summary>
        public override bool CreateNewSheet()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["SheetID"]) == -1)
                    {
                        string[] sheetcode = this.CreateSheetCode();
                        drv["SheetID"] = sheetcode[0];
                        drv["SheetCode"] = sheetcode[1];

                        //修改子表的主从关系
                        DataRow[] drs = ds.Tables[this.DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i]["SheetID"] = drv["SheetID"];
                        }
                        //修改子表的主从关系
                        DataRow[] drs2 = ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select("SheetID = -1");
                        for (int i = 0; i < drs2.Length; i++)
                        {
                            drs2[i]["SheetID"] = drv["SheetID"];
                        }

                        // AddEvent's fifth argument is 0 here, 1 in Save, 2 on posting, 3 on
                        // undoing a posting, 4 on cancel and 5 on undoing a cancel.
                        this.AddEvent("20095", "零售价调整单(商品)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch
            {
                return false;
            }

            return base.CreateNewSheet();
        }
        private string[] CreateSheetCode()
        {
            // GetSerialNumber returns one text value that is split on commas. Element 0 is used as
            // SheetID and element 1 as SheetCode, so a value "id,code" yields both.
            string sheetcode = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), this.MainTableName).ToString();
            string restr = sheetcode;
            string[] s = restr.Split(',');
            return s;
        }
        #endregion

        #region 清除数据

        /// <summary>
        /// Only a sheet with status 0 asks DataSetChange first and can stop on 2. Sheets in any
        /// other status are cleared without a prompt.
        /// </summary>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    if (DataSetChange() == 2) { return; }
                }
            }
            ds.Clear();
        }

        #endregion

        #region 刷新

        public override void Refresh()
        {
            if (ds != null)
            {
                // Refresh saves first; once saved, it empties ds and starts a new blank sheet.
                if (Save(true) != 0) return;
                ds.Clear();
                NewSheet();
            }
        }

        #endregion

        #region 保存(或保存并复制)

        /// <summary>
        /// Records event 1 and saves, but only for a sheet with status 0. The int returned by
        /// Save(false) is not inspected here, so true comes back unless an exception escapes.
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
                        this.AddEvent("20095", "零售价调整单(商品)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 1, "");
                        this.Save(false);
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

        #region 确认

        /// <summary>
        /// Posts the sheet after confirmation when status is 0 and CheckOK passes. The first save
        /// stores pending edits, and AddEvent then reads SheetID and SheetCode after it. The status
        /// then becomes 4, the current user becomes auditor, and a second save stores that.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult msBoxResult = MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (msBoxResult == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            this.Save(false);
                            this.AddEvent("20095", "零售价调整单(商品)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 2, "");
                            drv["StatusID"] = 4;
                            drv["AuditorID"] = ClientSys.User.UserID;
                            drv["AuditorName"] = ClientSys.User.UserName;
                            int returnvalue = this.Save(false);
                            // 0 reloads the header from the server to show its state after
                            // posting. 2 undoes the status and auditor edits on the header table.
                            if (returnvalue == 0)
                            {
                                this.ReadHeader_Refurbish(drv["SheetID"].ToString());
                            }
                            else if (returnvalue == 2)
                            {
                                ds.Tables[this.MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Checks run in this order, and the first failure shows a message and returns false: at
        /// least one storage linked, at least one line, no unfilled line (GoodsGroupID -1), no line
        /// whose new price equals its old one. Example: a line with ShowOrder 3 at 12.00 to 12.00
        /// is reported as 序号为[3].
        /// </summary>
        private bool CheckOK()
        {
            DataRowView drv = (DataRowView)bsMain.Current;
            DataRow[] dr = ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select("SheetID=" + drv["SheetID"] + "");
            if (dr.Length == 0)
            {
                MessageBox.Show("还没有选择仓库！");
                return false;
            }
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }

            DataRow[] drGoodsGroup = ds.Tables[this.DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "' and GoodsGroupID = '-1'");
            if (drGoodsGroup.Length > 0)
            {
                MessageBox.Show("序号为[" + drGoodsGroup[0]["ShowOrder"] + "]的条目，未填写商品");
                return false;
            }
            DataRow[] drNoEditPrice = ds.Tables[this.DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "' and OldPrice = NewPrice");
            if (drNoEditPrice.Length > 0)
            {
                MessageBox.Show("序号为[" + drNoEditPrice[0]["ShowOrder"] + "]的条目，现零售价和原零售价一样！");
                return false;
            }
            return true;

        }

        /// <summary>
        /// Undoes a posting from status 1 to 5 with event 3, without asking first. On a 0 result it
        /// runs the full ReadHeader, which reloads lines and storages as well.
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                {
                    this.AddEvent("20095", "零售价调整单(商品)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 3, "");
                    drv["StatusID"] = 5;
                    drv["AuditorID"] = ClientSys.User.UserID;
                    drv["AuditorName"] = ClientSys.User.UserName;
                    int returnvalue = this.Save(false);
                    if (returnvalue == 0)
                    {
                        this.ReadHeader(drv["SheetID"].ToString());
                    }
                    else if (returnvalue == 2)
                    {
                        ds.Tables[this.MainTableName].RejectChanges();
                    }
                }
            }
        }

        #endregion

        #region 取消单据
        /// <summary>
        /// Cancels a sheet with status 0 by moving it to 2 with event 4. Only a 2 result from Save
        /// is handled, by undoing the header edits.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult msBoxResult = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (msBoxResult == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        this.AddEvent("20095", "零售价调整单(商品)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 4, "");
                        drv["StatusID"] = 2;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int returnvalue = this.Save(false);
                        if (returnvalue == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a cancelled sheet (status 2) to 0 with event 5, so it becomes editable again
        /// after the next SetControl.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult msBoxResult = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (msBoxResult == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 2)
                    {
                        this.AddEvent("20095", "零售价调整单(商品)", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 5, "");
                        drv["StatusID"] = 0;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int returnvalue = this.Save(false);
                        if (returnvalue == 2)
                        {
                            ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion

        #region 删除空白行

        /// <summary>
        /// Deletes every placeholder line (GoodsGroupID -1) in the detail table, for all loaded
        /// sheets and not only the current one. Exceptions are swallowed.
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                DataRow[] drs = ds.Tables[this.DetailTableName].Select("GoodsGroupID=-1");

                for (int i = 0; i < drs.Length; i++)
                {
                    DataRow dr = drs[i];
                    dr.Delete();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 从商品导入
        /// <summary>
        /// Opens the goods-code search for a sheet with status 0. Chosen rows arrive in
        /// SetSendFromGoodsTable through SendSearchEvent.
        /// </summary>
        private void btn_SendFromGoods_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage search = new P001.M030.SearchManage();
                    search.PopupTypeStyle = P001.M030.PopupFormType.UC_Goods__GoodsSize_GCode_Search_210;
                    search.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(this.SetSendFromGoodsTable);
                    search.ShowSearchForm(null);
                }
            }           
           
        }

        /// <summary>
        /// Adds one line per search result whose GCodeID is not yet on the sheet. Both prices start
        /// at the result's Price, so a line stays "unchanged" for CheckOK until NewPrice is edited.
        /// Blank lines are removed first, so picked goods do not sit behind an empty row.
        /// </summary>
        private void SetSendFromGoodsTable(DataTable dt)
        {
            #region 从CEDKB查找
            if (dt.Rows.Count > 0)
            {
                this.RemoveEmptyRow();
                DataRowView drv = (DataRowView)bsMain.Current;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    String strSelectCode = dt.Rows[i]["GCodeID"].ToString();
                    DataRow[] dr = ds.Tables[this.DetailTableName].Select(
                        "SheetID='" + drv["SheetID"] + "' and GCodeID = '" +
                        strSelectCode + "'");
                    // The check runs against rows already added in this loop, so a GCodeID that
                    // appears twice in the results is added only once.
                    if (dr.Length == 0)//不重复
                    {
                        DataRow newrow = ds.Tables[this.DetailTableName].NewRow();
                        newrow["SheetID"] = drv["SheetID"];
                        // GetMaxID is called per row, so the numbers run on: three results on a
                        // sheet whose top DetailID is 4 get 5, 6 and 7.
                        newrow["DetailID"] = GetMaxID("DetailID");
                        newrow["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newrow["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newrow["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newrow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newrow["SizeName"] = dt.Rows[i]["GSName"];
                        newrow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newrow["SizeName"] = dt.Rows[i]["GSName"];
                        newrow["Unit"] = dt.Rows[i]["Unit"];
                        newrow["OldPrice"] = dt.Rows[i]["Price"];
                        newrow["NewPrice"] = dt.Rows[i]["Price"];
                        newrow["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[this.DetailTableName].Rows.Add(newrow);
                    }
                }
            }
            #endregion 
        }

        #endregion

        #region 从仓库导入
        private void btn_SendFromSto_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage search = new P001.M030.SearchManage();
                    search.PopupTypeStyle = P001.M030.PopupFormType.UC_GCodeFromSto_GCode_Search_210;
                    search.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromStorageTable);
                    search.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// Same flow as SetSendFromGoodsTable, fed by the search of codes taken from storages.
        /// </summary>
        private void SetSendFromStorageTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                this.RemoveEmptyRow();
                DataRowView drv = (DataRowView)bsMain.Current;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    String strSelectCode = dt.Rows[i]["GCodeID"].ToString();
                    DataRow[] dr = ds.Tables[this.DetailTableName].Select(
                        "SheetID='" + drv["SheetID"] + "' and GCodeID = '" +
                        strSelectCode + "'");
                    if (dr.Length == 0)//不重复
                    {
                        DataRow newrow = ds.Tables[this.DetailTableName].NewRow();
                        newrow["SheetID"] = drv["SheetID"];
                        newrow["DetailID"] = GetMaxID("DetailID");
                        newrow["GCodeID"] = dt.Rows[i]["GCodeID"];
                        newrow["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        newrow["GoodsName"] = dt.Rows[i]["GoodsName"];
                        newrow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newrow["SizeName"] = dt.Rows[i]["GSName"];
                        newrow["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        newrow["SizeName"] = dt.Rows[i]["GSName"];
                        newrow["Unit"] = dt.Rows[i]["Unit"];
                        newrow["OldPrice"] = dt.Rows[i]["Price"];
                        newrow["NewPrice"] = dt.Rows[i]["Price"];
                        newrow["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[this.DetailTableName].Rows.Add(newrow);
                    }
                }
            }
        }

        #endregion

        #region 条码数据源导入
        /// <summary>
        /// Builds a map from English to Chinese field names out of the report template rows with ID
        /// '20095'. The import window also receives the staging rows saved for this sheet type,
        /// location and user. It is created through CreateInstance and may be null, in which case
        /// nothing is shown.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClientUtility.MyHashTable hashtable = new ClientUtility.MyHashTable();
                DataRow[] rows = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='20095'");
                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow dr = rows[i];
                    hashtable.Add(dr["ENName"].ToString(), dr["CHName"]);
                }

                frm = (P001.EVREFEN.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.EVREFEN.F001", new object[] { hashtable, da.DataSetLoad(ClientSys.User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=20095 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });
                if (null != frm)
                {
                    frm.importEvent += new P001.EVREFEN.F001.ImportEvent(importEvent);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Receives imported rows, stages them, and lets a stored procedure build the sheet.
        /// PositionChanged and the grid binding are detached for the whole run and reattached in
        /// finally, whatever the outcome.
        /// </summary>
        private void importEvent(DataTable dt)
        {
            int rows = 0;//行计数

            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    this.bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView drv = (DataRowView)bsMain.Current;
                    string sheetID = drv["SheetID"].ToString();

                    #region 导入表格

                    gc_Detail.DataSource = null; //解除绑定，避免引发bsmain_positionchanged事件，造成生成多余的主题行

                    // Starting one below the next free number means the pre-increment in the loop
                    // yields it. If the top DetailID is 4, GetMaxID returns 5, the start is 4, and
                    // the first imported row gets 5.
                    int detailid = GetMaxID("DetailID", sheetID) - 1;
                    int showorder = GetMaxID("ShowOrder", sheetID) - 1;

                    foreach (DataRow row in dt.Rows)
                    {
                        detailid++;
                        showorder++;
                        DataRow dr = dsImport.Tables[this.ImportDetailTableName].NewRow();
                        dr["SheetTypeID"] = 20095;
                        dr["SheetID"] = sheetID;
                        dr["DetailID"] = detailid;
                        // The staged code joins the two parts with a hyphen, for example "A100"
                        // and "L" become "A100-L".
                        dr["GCodeCode"] = row["GoodsCode"].ToString() + "-" + row["SizeName"].ToString();
                        if (dt.Columns.Contains("Quantity"))
                        {
                            // Blank Quantity or NewPrice cells become "0". A missing column
                            // becomes 0 for every row.
                            dr["Quantity"] = row["Quantity"].ToString() == "" ? "0" : row["Quantity"].ToString();
                        }
                        else
                        {
                            dr["Quantity"] = 0;
                        }
                        if (dt.Columns.Contains("NewPrice"))
                        {
                            dr["Price"] = row["NewPrice"].ToString() == "" ? "0" : row["NewPrice"].ToString();
                        }
                        else
                        {
                            dr["Price"] = 0;
                        }
                        dr["LocID"] = ClientSys.User.LocationID;
                        dr["UserID"] = ClientSys.User.UserID;
                        dr["ShowOrder"] = showorder;

                        dsImport.Tables[this.ImportDetailTableName].Rows.Add(dr);
                        rows++;
                    }
                    #endregion

                    if (SaveDataByImport())
                    {
                        try
                        {
                            // Output table 0 is renamed to the header table and table 1 to the
                            // detail table, so that Merge lands the rows in the right tables after
                            // the old contents are cleared.
                            DataSet outdataset = da.ExecuteSPByOutput(ClientSys.User.HostName, "BST_PriceChangeGoodsGroupDetail_Import",
                                "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { ClientSys.User.DDate, 
                                                        ClientSys.User.DDate, ClientSys.User.UserID,ClientSys.User.LocationID});
                            MessageBox.Show("导入成功");
                            outdataset.Tables[0].TableName = this.MainTableName;
                            outdataset.Tables[1].TableName = this.DetailTableName;
                            ds.Clear();
                            ds.Merge(outdataset);
                            frm.Close();
                        }
                        catch (Exception e)
                        {
                            // If the procedure fails, the staging rows for this sheet type,
                            // location and user are deleted before the error is shown.
                            da.ExecuteSQL(ClientSys.User.HostName, "delete from " + this.ImportDetailTableName + " where SheetTypeID=20095 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                            MessageBox.Show(e.Message);
                        }
                    }
                }
            }
            catch
            {
                // rows counts the rows staged before the exception; 0 is shown as 1.
                RollBack(rows == 0 ? rows + 1 : rows);
            }
            finally
            {
                this.gc_Detail.DataSource = this.bsDetail;
                this.bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Undoes every pending detail change, not only the imported ones, and reports the row
        /// number it is given.
        /// </summary>
        private void RollBack(int rows)
        {
            this.ds.Tables[this.DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        #endregion

        #region 重置条目序号

        /// <summary>
        /// Opens the reorder dialog on the current sheet's lines with ShowOrder as the order
        /// column, for a sheet with status 0 that has lines. The hashtable supplies the captions
        /// for the listed columns.
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    if (bsDetail.Count > 0)
                    {
                        Hashtable ht = new Hashtable();
                        ht.Add("GoodsGroupCode", "款号");
                        ht.Add("StoName", "仓库");
                        P001.M110.F001 frm = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                        frm.ShowDialog();
                    }
                }
            }
        }

        #endregion

        #region 事件查看器

        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                // The viewer is keyed by sheet type, sheet name, numeric SheetID and SheetCode.
                // Convert.ToInt32 needs a numeric SheetID.
                object[] SheetKeys = new object[] { "20095", "零售价调整单(商品)", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance(
                        "P001.DLL", "P001.M050.F001", SheetKeys);
                if (frm != null)
                {
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
            ClosePopup();
        }

        #endregion

        #region 查看单据错误

        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        #endregion

        #region 清除数据

        /// <summary>
        /// Deletes all lines of the current sheet when its status is "0", then saves. Save(false)
        /// is called for any current sheet, whatever its status.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DialogResult msBoxResult = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (msBoxResult == DialogResult.OK)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                if (drv != null)
                {
                    if (drv["StatusID"].ToString() == "0")
                    {
                        DataRow[] drs = ds.Tables[this.DetailTableName].Select("SheetID=" + drv["SheetID"]);
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                    }
                    Save(false);
                }
            }
            ClosePopup();
        }

        /// <summary>
        /// OwnerEdit is null when pop_Func is not open, hence the check. popup_Pos is closed
        /// unconditionally.
        /// </summary>
        private void ClosePopup()
        {
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
            popup_Pos.ClosePopup();
        }

        #endregion

        #region 清除表格样式

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        #endregion

        #region 导出ExCel
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Detail, "20095");
        }

        #endregion

        #region 追踪
        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            ClosePopup();
           
        }

        /// <summary>
        /// Re-reads the current sheet's header from the server, under the rules of
        /// ReadHeader_Refurbish.
        /// </summary>
        public override void Search()
        {
            if (bsMain.Current != null)
            {
                DataRowView cdrv = bsMain.Current as DataRowView;
                ReadHeader_Refurbish(cdrv["SheetID"].ToString());
            }
        }
        #endregion

        /// <summary>
        /// Prints price tags per linked storage. For each storage with stock rows, a header report
        /// with its code and name is printed first, then one tag per unit of stock is placed in
        /// table R5080 and printed.
        /// </summary>
        private void btn_PrintBarCode_Click(object sender, EventArgs e)
        {
            #region 检测表是否存在，不存在的话创建
            DataTable dtCK;
            // R5080 is created once and kept. Its column names must match the query's column
            // names, because tags are filled by name below; that is why the query aliases NewPrice
            // as Price and the property names as GoodsPropertyNName.
            if (!ds.Tables.Contains("R5080"))
            {
                //创建CK表
                dtCK = new DataTable();
                dtCK.Columns.Add(new DataColumn("GCodeID", typeof(int)));
                dtCK.Columns.Add(new DataColumn("BarCode", typeof(string)));
                dtCK.Columns.Add(new DataColumn("Price", typeof(decimal)));
                dtCK.Columns.Add(new DataColumn("GoodsName", typeof(string)));
                dtCK.Columns.Add(new DataColumn("OnLineDate", typeof(DateTime)));
                dtCK.Columns.Add(new DataColumn("SizeCode", typeof(string)));
                dtCK.Columns.Add(new DataColumn("SizeName", typeof(string)));
                dtCK.Columns.Add(new DataColumn("Color", typeof(string)));
                dtCK.Columns.Add(new DataColumn("Unit", typeof(string)));
                dtCK.Columns.Add(new DataColumn("HelpCode", typeof(string)));
                dtCK.Columns.Add(new DataColumn("GoodsProperty1Name", typeof(string)));
                dtCK.Columns.Add(new DataColumn("GoodsProperty2Name", typeof(string)));
                dtCK.Columns.Add(new DataColumn("GoodsProperty3Name", typeof(string)));
                dtCK.Columns.Add(new DataColumn("FactoryCode", typeof(string)));
                dtCK.Columns.Add(new DataColumn("Index", typeof(int)));
                dtCK.TableName = "R5080";
                ds.Merge(dtCK);
            }
            #endregion
            DataRowView drv = (DataRowView)bsMain.Current;
            if (drv == null) return;
            // Lines are expanded to every goods code of their group, and stock (BalQuantity as
            // Quantity) is joined per linked storage. A code with no stock record gets NULL
            // Quantity and is skipped later.
            string cmdText = String.Format(@"select View_GoodsCode.GCodeID, FGT_GoodsCode.BarCode, 
BST_PriceChangeGoodsGroupDetail.NewPrice Price, FGT_Goods.GoodsName, FGT_Goods.OnLineDate, FGR_GoodsGroupSize.SizeCode,FGR_GoodsGroupSize.SizeName,
View_GoodsCode.Color,View_GoodsCode.Unit,View_GoodsCode.HelpCode,FGT_Goods.FactoryCode,FGD_GoodsProperty1.Name as GoodsProperty1Name,
FGD_GoodsProperty2.Name as GoodsProperty2Name,FGD_GoodsProperty3.Name as GoodsProperty3Name,
View_JXC_New.BalQuantity Quantity, FOT_Storage.StoID, FOT_Storage.StoCode, FOT_Storage.StoName 
from BST_PriceChangeGoodsGroupDetail 
left join BST_PriceChangeGoodsGroupSheet_Sto on BST_PriceChangeGoodsGroupDetail.SheetID=BST_PriceChangeGoodsGroupSheet_Sto.SheetID
left join View_GoodsCode on View_GoodsCode.GoodsGroupID=BST_PriceChangeGoodsGroupDetail.GoodsGroupID
left join View_JXC_New on View_JXC_New.GCodeID=View_GoodsCode.GCodeID and View_JXC_New.StoID=BST_PriceChangeGoodsGroupSheet_Sto.StoID
left join FGT_GoodsCode on FGT_GoodsCode.GCodeID=View_GoodsCode.GCodeID
left join FGT_Goods on FGT_Goods.GoodsID=FGT_GoodsCode.GoodsID
left join FOT_Storage on FOT_Storage.StoID=BST_PriceChangeGoodsGroupSheet_Sto.StoID
left join FGR_GoodsGroupSize On FGR_GoodsGroupSize.SizeID = FGT_GoodsCode.GSizeID
left join FGD_GoodsProperty1 on FGD_GoodsProperty1.ID=FGT_Goods.GoodsProperty1 
left join FGD_GoodsProperty2 on FGD_GoodsProperty2.ID=FGT_Goods.GoodsProperty2 
left join FGD_GoodsProperty3 on FGD_GoodsProperty3.ID=FGT_Goods.GoodsProperty3 
where BST_PriceChangeGoodsGroupDetail.SheetID={0}", drv["SheetID"]);
            DataSet dsCK = da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsCode", cmdText);//查询所有库存数据
            DataTable dtStore = new DataTable();//创建一个仓库表，避免dsStore下的表与FGT_GoodsCode表重复
            dtStore.Columns.Add(new DataColumn("StoCode", typeof(string)));
            dtStore.Columns.Add(new DataColumn("StoName", typeof(string)));

            // All storage rows in the table are walked. Rows of other sheets find nothing in the
            // query result, which is filtered to this sheet, and are skipped by the Length check.
            foreach (DataRow dr in ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Rows)//循环仓库（每个仓库打印一批吊牌）
            {
                DataRow[] rowClose = dsCK.Tables["FGT_GoodsCode"].Select("StoID=" + dr["StoID"]);
                if (rowClose.Length == 0) continue;
                dtStore.Rows.Clear();
                {
                    //将仓库信息重置，有多少仓库就循环打印多少次吊牌
                    DataRow drStore = dtStore.NewRow();
                    drStore["StoCode"] = rowClose[0]["StoCode"];
                    drStore["StoName"] = rowClose[0]["StoName"];
                    dtStore.Rows.Add(drStore);
                }
                DataSet dsStore = new DataSet();
                dsStore.Merge(dtStore);
                DevPrint.PrintDevReport_Tempalte(PrintOperateType.Print, "5080_1", "R005.GALSATIX.R5080_1", new object[] { dsStore });
                // Tags are rebuilt for each storage, and Index restarts at 1, so each storage's
                // batch is numbered on its own.
                this.ds.Tables["R5080"].Rows.Clear();
                int i = 1;//吊牌索引
                foreach (DataRow dRow in rowClose)//循环库存信息
                {
                    if (dRow.IsNull("Quantity")) continue;
                    // One tag per unit: quantities 2 and 1 give three tags with Index 1, 2 and 3.
                    // A fractional 1.5 gives two tags, since j takes 0 and 1.
                    for (int j = 0; j < (decimal)dRow["Quantity"]; j++)//以打印的数据源为准，决定是打印单箱或打印明细
                    {
                        DataRow newRow = ds.Tables["R5080"].NewRow();
                        foreach (DataColumn dc in ds.Tables["R5080"].Columns)
                        {
                            if (dc.ColumnName != "Index")
                                newRow[dc] = dRow[dc.ColumnName];
                        }
                        newRow["Index"] = i++;
                        ds.Tables["R5080"].Rows.Add(newRow);
                    }
                }
                if (ds.Tables["R5080"].Rows.Count > 0)
                    DevPrint.PrintDevReport_Tempalte(PrintOperateType.Print, "5080", "R005.GALSATIX.R5080", new object[] { ds });
            }
        }

        /// <summary>
        /// Fills the storage picker before it opens, or cancels the opening when no sheet is
        /// current. Storages of the user's organisation are fetched only the first time, while the
        /// table is empty. IsSelected then marks the storages already linked to this sheet.
        /// </summary>
        private void popup_Pos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bsMain.Current != null)
            {

                DataRowView drv = (DataRowView)bsMain.Current;

                if (ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    string cmdText = @"select StoID,StoCode,StoName from FOT_Storage 
                                left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID 
                                where FOT_Location.OrgID = '" + EscapeSql(Convert.ToString(ClientSys.User.OrganizationID)) + "'";


                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Storage",
                         cmdText));

                }

                bsPos.DataSource = ds.Tables["FOT_Storage"];
                gc_Pos.DataSource = bsPos;


                DataRow[] drSelecteds = ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select("SheetID = '" + drv["SheetID"] + "'");
                for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
                {
                    bool flag = false;
                    for (int j = 0; j < drSelecteds.Length; j++)
                    {
                        if (ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString() == drSelecteds[j]["StoID"].ToString())
                        {
                            flag = true;
                            break;
                        }
                    }
                    ds.Tables["FOT_Storage"].Rows[i]["IsSelected"] = flag;
                }
                // The ticks are written to the rows and then accepted, so they do not count as
                // unsaved edits.
                ds.Tables["FOT_Storage"].AcceptChanges();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Set only by btnOK and cleared when the popup result is read. Closing through Cancel or
        /// focus loss therefore leaves the links as they were.
        /// </summary>
        private bool ResultOK = false;

        /// <summary>
        /// When OK was pressed and the sheet has status 0, every existing storage link of the sheet
        /// is deleted and one is added per ID in IDList. Example: "3,7" yields two links with StoID
        /// 3 and 7.
        /// </summary>
        private void popup_Pos_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (ResultOK)
            {
                ResultOK = false;

                DataRowView drv = (DataRowView)bsMain.Current;

                if (Convert.ToInt32(drv["StatusID"]) == 0)
                {
                    DataRow[] drs = ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Select("SheetID = '" + drv["SheetID"] + "'");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        drs[i].Delete();
                    }

                    // With nothing ticked, all links are removed. ResultOK is reset whenever the
                    // result is read.
                    if (IDList != "")
                    {
                        string strIDs = IDList;
                        string[] strsIDs = strIDs.Split(',');

                        for (int i = 0; i < strsIDs.Length; i++)
                        {
                            DataRow newDR = ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].NewRow();
                            newDR["SheetID"] = drv["SheetID"];
                            newDR["StoID"] = strsIDs[i];
                            ds.Tables["BST_PriceChangeGoodsGroupSheet_Sto"].Rows.Add(newDR);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Comma-separated StoIDs of the ticked storages, in table order. It is rebuilt from
        /// scratch by btnOK_Click on every OK.
        /// </summary>
        private string IDList = "";
        private string NameList = "";

        /// <summary>
        /// Collects the ticked storages. For ticked IDs 3 and 7, IDList becomes "3,7". The flag is
        /// set before the popup closes, because closing is what raises QueryResultValue.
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
                    {
                        IDList = ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    }
                    else
                    {
                        IDList = IDList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    }

                    if (NameList == "")
                    {
                        NameList = ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    }
                    else
                    {
                        NameList = NameList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    }
                }
            }
            ResultOK = true;
            ClosePopup();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }

        private BindingSource bsPos = new BindingSource();

        /// <summary>
        /// Sets every row reachable through bsPos to the check box's value by walking the positions
        /// from the first. Rows hidden by the current filter are left unchanged. It applies only to
        /// sheets with status 0.
        /// </summary>
        private void cbPos_All_CheckedChanged(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {

                DataRowView drv = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    bool flag = Convert.ToBoolean(cbPos_All.EditValue);

                    bsPos.MoveFirst();
                    for (int i = 0; i < bsPos.Count; i++)
                    {
                        DataRowView drv2 = (DataRowView)bsPos.Current;
                        drv2["IsSelected"] = flag;
                        bsPos.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Filters the picker to rows that are ticked or whose StoCode contains the typed text. All
        /// rows are hidden first, then the matching ones are shown. Example: "A1" shows "A10" and
        /// "BA1" plus every ticked storage. Empty text matches every code.
        /// </summary>
        private void btn_Search2_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    bsPos.Filter = "IsVisible = true";
                    for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
                    {
                        ds.Tables["FOT_Storage"].Rows[i]["IsVisible"] = false;
                    }

                    DataRow[] drPsoes = ds.Tables["FOT_Storage"].Select("IsSelected = true or StoCode like '%" + EscapeSql(txt_PosCode.Text.Trim()) + "%'");
                    for (int i = 0; i < drPsoes.Length; i++)
                    {
                        drPsoes[i]["IsVisible"] = true;
                    }
                }
            }

        }

        #region Component Designer generated code
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colNewPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.pecb_StorName = new P001.M010.RepositoryItemPopupContainerEditBase();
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
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_PrintBarCode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_StorName)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Main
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
            // gv_Detail
            // 
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsName,
            this.colUnit,
            this.colOldPrice,
            this.colShowOrder,
            this.colEasy,
            this.colNewPrice,
            this.colGoodsCode});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsSelection.InvertSelection = true;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsGroupName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 483;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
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
            this.colOldPrice.VisibleIndex = 4;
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
            this.colEasy.VisibleIndex = 6;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.colNewPrice.VisibleIndex = 5;
            this.colNewPrice.Width = 100;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.ColumnEdit = this.popbtn_GCodeCode;
            this.colGoodsCode.FieldName = "GoodsGroupCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 150;
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.UC_GoodsGroup1_Search_110;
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
            this.pecb_StorName.PopupTypeStyle = P001.M010.PopupType.M000_Unity_Project_MultSelect210;
            this.pecb_StorName.Rollback = true;
            this.pecb_StorName.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pecb_StorName.ShowPopupCloseButton = false;
            this.pecb_StorName.ShowPopupShadow = false;
            this.pecb_StorName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pecb_StorName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pecb_StorName.ValueList")));
            this.pecb_StorName.WhereString = "";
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
            this.popup_Pos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_PrintBarCode);
            this.panelControl1.Controls.Add(this.btn_Func);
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
            this.btn_PrintBarCode.Location = new System.Drawing.Point(294, 8);
            this.btn_PrintBarCode.Name = "btn_PrintBarCode";
            this.btn_PrintBarCode.Size = new System.Drawing.Size(75, 23);
            this.btn_PrintBarCode.TabIndex = 7;
            this.btn_PrintBarCode.Text = "打印条码";
            this.btn_PrintBarCode.Click += new System.EventHandler(this.btn_PrintBarCode_Click);
            // 
            // btn_Func
            // 
            this.btn_Func.Location = new System.Drawing.Point(201, 7);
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
            this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btn_Func.Size = new System.Drawing.Size(76, 24);
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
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
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 550);
            this.Controls.Add(this.pcc_Pos);
            this.Controls.Add(this.btn_UndoOK);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.pc_Main);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pecb_StorName)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
