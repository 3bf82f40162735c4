/*
 * Drives the editing window for one stock-count sheet of type 20010. The sheet is one header row
 * in BST_InventorySmallSheet, bound through bsMain, plus its item rows in
 * BST_InventorySmallDetail, reached through a relation in bsDetail so the grid shows only the
 * current sheet's items. Items come from typing a code in the grid, scanning a barcode, picking
 * goods, editing a size view, or importing Excel, batch or text files through staging tables and
 * stored procedures whose output replaces the whole dataset. Only status 0 is editable; the
 * posting and cancel buttons move a sheet between 0, 1 and 2, each calling AddEvent and saving at
 * once. Bulk edits detach the grid's DataSource and some handlers, then restore them, so detach
 * and reattach must stay paired on every exit path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ClientUtility;
using DevReport;
using RemotingUtility;
using DevExpress.XtraEditors;
using System.Collections;
using HX.PublicModule;
using System.IO;

namespace P020.M010
{
    public partial class F001 : FormBase
    {
        /// <summary>
        /// Storage id, name and code of the logged-in user, copied in InitData; they hold -1 and
        /// empty strings until then.
        /// </summary>
        private int defaultstoid = -1;
        private string defaultstoname = "";
        private string defaultstocode = "";
        /// <summary>
        /// Re-entry guard for F001_ColumnChanged. It is true while that handler writes back into
        /// the row, so the ColumnChanged events raised by its own writes fall through. SetControl
        /// and SetBarTool declare a local of the same name that hides this field.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// bsMain walks the header table. bsDetail is set up in InitData to follow the
        /// header-to-detail relation, so its rows change whenever bsMain's position moves.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Kept in a field because PrintEvent, raised from inside the dialog, reads its
        /// _DialogResult and closes it.
        /// </summary>
        MessageBoxForm msgForm = null;
        /// <summary>
        /// The import windows are shown modeless, so each is kept here to be closed by importEvent
        /// or BatchImportEvent after a successful import.
        /// </summary>
        P001.EVREFEN.F001 frm = null;
        P001.M130.F001 frmBatch = null;

        /// <summary>
        /// Opens on an empty dataset; InitData adds a blank new sheet only when the user has
        /// permission 20010999.
        /// </summary>
        public F001()
        {
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// 参数构造体
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="bs"></param>
        public F001(DSF001 ds, BindingSource bs)
        {
            // Opens on a sheet chosen elsewhere. The caller's dataset is copied in and the
            // caller's position is reused, which assumes the merged rows keep the caller's order.
            InitializeComponent();
            InitData();

            // Clear also drops the blank sheet InitData may have just added, so only the caller's
            // sheets remain.
            this.ds.Clear();
            this.ds.Merge(ds);
            bsMain.Position = bs.Position;
            // Called here explicitly because the PositionChanged handler that normally loads
            // details is attached only later, in LoadForm.
            ReadDetail();//判断加载明细
            // Called directly for the same reason: EditValueChanged is hooked up in LoadForm, so
            // the controls are set by hand to match the loaded status.
            icbe_Status_EditValueChanged(null, null);
          
        }

        /// <summary>
        /// 存在单号构造体
        /// </summary>
        /// <param name="SheetID"></param>
        public F001(string SheetID)
        {
            // Opens one saved sheet by its id and replaces any blank sheet InitData created.
            InitializeComponent();
            InitData();

            ReadHeader(SheetID);
        }

        /// <summary>
        /// Loads the header with the maker, auditor and storage names joined in, then loads its
        /// details. Single quotes in SheetID are doubled and a null id becomes an empty string,
        /// which matches no header.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            ds.Clear();
            string strsqlMain = @"Select BST_InventorySmallSheet.*,FOT_Storage.StoName AS InveStoName,FOT_Storage.StoCode AS InveStoCode,
                    Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from BST_InventorySmallSheet 
                    left join FOT_User AS Maker on BST_InventorySmallSheet.MakerID = Maker.UserID 
                    left join FOT_User AS Auditor on BST_InventorySmallSheet.AuditorID = Auditor.UserID 
                    left join FOT_Storage on FOT_Storage.StoID=BST_InventorySmallSheet.InveStoID
                    where SheetID = '" + (SheetID ?? "").Replace("'", "''") + "'";

            // The result is merged under MainTableName, so bsMain, already bound to that table,
            // picks it up.
            ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, strsqlMain));
            ReadDetail(SheetID);
        }

        /// <summary>
        /// 读取明细表
        /// </summary>
        private void ReadDetail()
        {
            // Loads details lazily. They are fetched only for a saved header (RowState not Added)
            // that has no rows cached for its SheetID, so moving back and forth between sheets
            // queries the server once per sheet.
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                // An Added header exists only locally, so the server holds no details for it.
                if (drv.Row.RowState == DataRowState.Added) return;

                DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"].ToString() + "'");
                if (dr.Length == 0)
                {
                    ReadDetail(drv["SheetID"].ToString());
                }
            }
        }

        private void ReadDetail(string SheetID)
        {
            try
            {
                ArrayList alNames = new ArrayList();
                alNames.Add("@SheetID");

                ArrayList alParams = new ArrayList();
                alParams.Add(SheetID);
                gc_Detail.DataSource = null;
                DataManage.DataExport(ds, "[Search_20010]", alNames, alParams);

                // Marks the loaded rows as unchanged, so ds.HasChanges() does not treat fetched
                // data as user edits.
                ds.Tables[DetailTableName].AcceptChanges();
                ds.Tables[MainTableName].AcceptChanges();
            }
            catch
            { 
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// Sets up tables, bindings and editors. The order matters: the bindings need ds, bsMain
        /// and bsDetail to exist, and NewSheet must run after the bindings so its row becomes
        /// bsMain.Current.
        /// </summary>
        public override void InitData()
        {
            SheetName = "20010、分量盘点单"; 
            this.Name = "F001"; 
            FormCheckOut = true;

            // Remote data access object used for every query, serial number and stored procedure
            // call in this form.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            Tables = new string[] { "BST_InventorySmallSheet", "BST_InventorySmallDetail", "BP_SheetEvent" };
            MainTableName = "BST_InventorySmallSheet";
            DetailTableName = "BST_InventorySmallDetail";
          
            GridViewObjs = new object[] { this.gv_Detail };
            defaultstoid = Convert.ToInt32(ClientSys.User.StorageID);
            defaultstoname = ClientSys.User.StorageName;
            defaultstocode = ClientSys.User.StorageCode;

            BindingSourceObjs = new BindingSource[] { bsMain, bsDetail };
            ds = new DSF001();
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;

            // DataMember names the relation, not a table. "BST_InventorySmallSheet" + "_" +
            // "BST_InventorySmallDetail" gives "BST_InventorySmallSheet_BST_InventorySmallDetail".
            // DSF001 must define a relation with exactly that name for the grid to show the
            // current sheet's items.
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = MainTableName + "_" + DetailTableName;

            //绑定表格
            gc_Detail.DataSource = bsDetail;
      
            //主表绑定 
            txt_Storage.DataBindings.Add(new Binding("Text", bsMain, "InveStoName", true));
            // Formatting is enabled on each binding, so DBNull and typed values convert to and
            // from the editors' display values.
            de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            txt_Description.DataBindings.Add(new Binding("Text", bsMain, "Description", true));
            txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            // The sheet code box is read-only in the designer; its button opens sheet window 20011
            // through SheetCode_ButtonClick.
            txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));

            //参照设置
            pceb_Storage.DataSource = bsMain;
            // The storage picker reads and writes the current header. Each Fields pair names the
            // header column first and the picker's column second, so picking a storage sets
            // InveStoID, InveStoName and InveStoCode together.
            pceb_Storage.DataMember = "InveStoCode";
            pceb_Storage.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("InveStoID","StoID"), new P001.M010.Fields("InveStoName","StoName"), new P001.M010.Fields("InveStoCode","StoCode") };
            pceb_Storage.PopupTypeStyle = P001.M010.PopupType.StoragePop;//仓库

            // Goods picker for the grid's code cell, writing into the current detail row. Each
            // pair is detail column, then picker column, so SizeName is filled from GSName, the
            // same mapping SetSendFromGoodsTable uses.
            popbtn_GCodeCode.DataSource = bsDetail;
            popbtn_GCodeCode.DataMember = "GCodeCode";
            popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.GoodsStockPop;//存货档案
            popbtn_GCodeCode.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("GCodeID", "GCodeID"),
                           new P001.M010.Fields("GCodeCode", "GCodeCode"),
                           new P001.M010.Fields("GoodsName", "GoodsName"),
                           new P001.M010.Fields("GoodsCode", "GoodsCode"),
                           new P001.M010.Fields("SizeName", "GSName"),
                           new P001.M010.Fields("Unit", "Unit"),
                           new P001.M010.Fields("Price", "Price"),
                           new P001.M010.Fields("BrandName", "BrandName"),
                           new P001.M010.Fields("BBname", "BBname"),
                           new P001.M010.Fields("BMName", "BMName"),
                           new P001.M010.Fields("BSName", "BSName"),
                           new P001.M010.Fields("RelName", "RelName"),
                           new P001.M010.Fields("SeriesTypeName", "SeriesTypeName"),
                           new P001.M010.Fields("GoodsPropertyOneName", "GoodsPropertyOneName"),
                           new P001.M010.Fields("GoodsPropertyTwoName", "GoodsPropertyTwoName"),
                           new P001.M010.Fields("GoodsPropertyThreeName", "GoodsPropertyThreeName")};

            // DecimalType "1001" goes to every quantity editor and to the quantity footers'
            // formats, and "1002" to price, so each follows the precision settings tied to its
            // code.
            rite_Quantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            txtQuantity.DecimalType = "1001";
            colNewQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            colOldQuantity1.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            colDiffQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            btn_Easy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);

            //当新增单据权限为False是，在打开界面时就会产生新的单据，所以新增单据权限放在InitData里，为了控流失败的时候，不至于报null
            if (ClientUtility.PermissionManage.Permission("20010999", false))
            {
                // NewSheet adds a row only while the header table is empty.
                NewSheet();
            }

            //明细表的列更改后赋值

            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
        }

        /// <summary>
        /// Handles any detail column change. When GCodeCode gets a non-empty value, it is
        /// upper-cased and OldQuantity is refreshed with that goods' balance in the counting
        /// storage. Every change then commits the row and closes the grid editor. Exceptions are
        /// swallowed.
        /// </summary>
        private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!flag)
                {
                    DataRowView drvMain = bsMain.Current as DataRowView;
                    if (e.Column.ColumnName == "GCodeCode")
                    {
                        if (e.Row["GCodeCode"].ToString() != "")
                        {
                            flag = true;
                            // This write raises ColumnChanged again; flag makes that nested call
                            // skip everything.
                            e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
                            // InveStoID -1 is the "no storage chosen" value NewSheet writes, so no
                            // balance is looked up until a storage is picked.
                            if (drvMain["InveStoID"].ToString() != "-1")
                            {
                                // Uses whatever GCodeID the row holds at the moment GCodeCode
                                // changes.
                                e.Row["OldQuantity"] = GetBalQuantity(e.Row["GCodeID"].ToString(), drvMain["InveStoID"].ToString());
                            }
                        }
                    }
                    // Committing here shows the new values in the grid at once, for any column
                    // that changed, not only GCodeCode.
                    e.Row.EndEdit();
                    gv_Detail.CloseEditor();
                    flag = false;
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Returns the balance as text. It returns "0" when an id is not a whole number, when
        /// either id is -1, when the view has no matching row, or when the call throws. Example:
        /// ("57", "3") queries GCodeID=57 and StoID=3; ("", "3") returns "0" without a query.
        /// </summary>
        private string GetBalQuantity(string gcodeID, string stoID)
        {
            try
            {
                long gcode;
                long sto;
                // Both values go into the SQL as parsed longs, so only digits and a sign reach the
                // query text.
                if (long.TryParse(gcodeID, out gcode) && long.TryParse(stoID, out sto) && gcode != -1 && sto != -1)
                {
                    object obj = da.GetFieldValue(ClientSys.User.HostName, "select BalQuantity from View_JXC_New where GCodeID=" + gcode + " and StoID=" + sto);
                    if (obj != null)
                    {
                        return obj.ToString();
                    }
                }
            }
            catch
            {
            }
            return "0";
        }

        private void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
          
        }

        #region--加载界面---
        /// <summary>
        /// Runs after construction. It attaches the handlers InitData leaves out, shows defaults
        /// when there is no sheet, and applies the status-based enabling.
        /// </summary>
        public override void LoadForm()
        {
            icbe_Status.EditValueChanged += new EventHandler(icbe_Status_EditValueChanged);
            txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SheetCode_ButtonClick);

            ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(GridColumnChanged);//减免列事件不至于异常

            // Both events feed DetailRowChangedDeleted, which keeps the header's DiffQuantity
            // total in step with the items.
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);

            // With no header row the editors are unbound, so the working date and the user's name
            // are shown directly.
            if (bsMain.Current == null)
            {
                de_SheetDate.EditValue = ClientSys.User.DDate;
                txt_MakerName.Text = ClientSys.User.UserName;
            }
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F001_KeyPress);
            gv_Detail.KeyDown += new System.Windows.Forms.KeyEventHandler(FormKeyDown);
            // From here on, every move between sheets loads missing details through ReadDetail.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            // The barcode box takes focus first, ready for scanning.
            txtBarCode.Focus();
            SetControl();
        }

        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            ReadDetail();//判断加载明细
        }

        private void F001_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        #endregion

        #region--行级事件---
        /// <summary>
        /// Detaches exactly the two handlers added in LoadForm and AddAllTableRowEvents. A new
        /// delegate for the same method on the same instance matches the attached one, so -=
        /// removes it.
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// Each call adds another subscription, so calls must alternate with
        /// RemoveAllTableRowEvents. Two calls in a row would make every detail change recompute the
        /// total twice.
        /// </summary>
        public override void AddAllTableRowEvents()
        {
            ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
            ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
        }

        /// <summary>
        /// Recomputes the header DiffQuantity from the detail rows. It does so only while the
        /// dataset has unsaved changes and the sheet is active (status 0), so viewing posted or
        /// cancelled sheets never alters their totals.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            if (ds.HasChanges())
            {
                if (bsMain.Current == null) return;
                if (((DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0")
                {
                    // The second argument pairs the header column with the detail column it is
                    // summed from.
                    SumToParent(ds, bsMain, MainTableName, "DiffQuantity,BST_InventorySmallDetail.DiffQuantity");
                }
            }
        }
        #endregion

        #region--新根据行---

        /// <summary>
        /// Moves through the grid on Enter. From the code cell it goes to the counted quantity.
        /// From the quantity it goes to the next row's code, adding a row when already on the last
        /// one. Enter with no focused column sends focus to the code column. Errors are swallowed.
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return) return;
                if (gv_Detail.IsFocusedView && gv_Detail.FocusedColumn != null)
                {
                    int row = gv_Detail.FocusedRowHandle;
                    if (gv_Detail.FocusedColumn.FieldName == "GCodeCode")
                    {
                        gv_Detail.FocusedColumn = gv_Detail.Columns["NewQuantity"];
                    }
                    else if (gv_Detail.FocusedColumn.FieldName == "NewQuantity")
                    {
                        if (!gv_Detail.IsLastRow)
                        {
                            gv_Detail.FocusedRowHandle = row + 1;
                        }
                        else
                        {
                            // AddNewDetail returns true even when it adds nothing on an inactive
                            // sheet, so MoveLast just stays on the last row; only an exception
                            // sends focus back to row 0.
                            if (AddNewDetail())
                            {
                                gv_Detail.MoveLast();
                            }
                            else { gv_Detail.FocusedRowHandle = 0; }
                        }
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                    }
                }
                else
                {
                    gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
                }
            }
            catch
            { 
            }
        }
        #endregion

        #region--检查---
        /// <summary>
        /// Opens sheet window 20011 with this form's dataset and header binding. A DataSetChange()
        /// result of 2 stops it, the same check navigation uses.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DataSetChange() != 2)
            {
                object[] obj = new object[] { ds, bsMain };
                SheetManage.Open("20011", obj, this.MdiParent);
            }
        }
        #endregion

        #region---改变状态---
        /// <summary>
        /// Wired in LoadForm and also called directly by the dataset constructor, so each status
        /// change re-runs SetControl.
        /// </summary>
        void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// Applies editability in a fixed order. Status 0, 1 or 2 decides which status buttons are
        /// on. GetEdit with permission 20010999 decides whether fields and item tools are editable.
        /// SetPermission runs last, so missing rights can only switch things off again. With no
        /// header the status is -1 and none of the four status buttons is enabled.
        /// </summary>
        private void SetControl()
        {
            int statusID = -1;
            DataRowView drv;

            if (bsMain.Current != null)
            {
                drv = (DataRowView)bsMain.Current;
                statusID = Convert.ToInt32(drv["StatusID"]);
            }

            bool flag = GetEdit(statusID, "20010999");

            // Date editing also needs permission 20010012, the same code SetPermission uses for
            // the print-preview button.
            de_SheetDate.Properties.Enabled = flag && ClientUtility.PermissionManage.Permission("20010012", false); ;//日期 
            txt_Description.Properties.ReadOnly = !flag;//描述
            txt_Remark.Properties.ReadOnly = !flag;//备注

            pceb_Storage.Properties.ReadOnly = !flag;//仓库
            txtBarCode.Properties.ReadOnly = !flag;
            btn_SendFromGoods.Enabled = flag;
            btn_ResetNO.Enabled = flag;
            btn_Clear.Enabled = flag;
            btn_SendFromCase.Enabled = flag;
            btn_Batch.Enabled = flag;
            btn_SendTxt.Enabled = flag;
            btn_DeleteZero.Enabled = flag;
            btn_SizeView.Enabled = flag;
          
            // Example: a posted sheet (1) enables only undo-post among the four status buttons,
            // and only if SetPermission leaves it on.
            btn_OK.Enabled = (statusID == 0); //活动
            btn_Cancel.Enabled = (statusID == 0); //活动
            btn_UndoOK.Enabled = (statusID == 1);//已过帐
            btn_UndoCancel.Enabled = (statusID == 2);//已取消

            SetGridDetailColumn(flag);
            SetToolButton(flag);
            SetPermission();
        }

        /// <summary>
        /// 页面BarTool状态设置
        /// </summary>
        public override void SetBarTool()
        {
            int statusID = -1;
            DataRowView drv;

            if (bsMain.Current != null)
            {
                drv = (DataRowView)bsMain.Current;
                statusID = Convert.ToInt32(drv["StatusID"]);
            }
            bool flag = GetEdit(statusID, "20010999");
            SetToolButton(flag);
        }

        /// <summary>
        /// Builds the comma-separated list of toolbar buttons to show. Example: an editable sheet
        /// with permissions 20010005 and 20010999 gives
        /// "Help,Table,Exit,First,Previous,Next,Last,Save,Add,Delete,Print,Refresh". A read-only
        /// sheet without either permission gives just the first seven.
        /// </summary>
        private void SetToolButton(bool flag)
        {
            string visible = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
            {
                visible += ",Save,Add,Delete";
            }
            if (ClientUtility.PermissionManage.Permission("20010005", false))
            {
                visible += ",Print";
            }
            if (ClientUtility.PermissionManage.Permission("20010999", false))
            {
                visible += ",Refresh";
            }
            SetButton(visible);
        }

        /// <summary>
        /// Only ever disables, so it must run after the status-based enabling in SetControl. Codes
        /// 20010001 to 20010015 each guard one button; 20010005 also gates the toolbar Print, and
        /// 20010012 also gates the date editor.
        /// </summary>
        private void SetPermission()
        {
            if (!ClientUtility.PermissionManage.Permission("20010001", false))
            {
                btn_OK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010002", false))
            {
                btn_UndoOK.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010003", false))
            {
                btn_Cancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010004", false))
            {
                btn_UndoCancel.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010005", false))
            {
                btn_Print.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010006", false))
            {
                btn_SendFromCase.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010007", false))
            {
                btn_Batch.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010008", false))
            {
                btn_SendFromGoods.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010009", false))
            {
                btn_SendTxt.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010010", false))
            {
                btn_DeleteZero.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010011", false))
            {
                btn_SizeView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010012", false))
            {
                btnPrintView.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010013", false))
            {
                btnDocPrint.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010014", false))
            {
                btn_ResetNO.Enabled = false;
            }
            if (!ClientUtility.PermissionManage.Permission("20010015", false))
            {
                btn_Clear.Enabled = false;
            }
        }

        /// <summary>
        /// Locks the goods code, stock and counted quantity cells when the sheet cannot be edited;
        /// the other columns keep their designer settings.
        /// </summary>
        private void SetGridDetailColumn(bool flag)
        {
            popbtn_GCodeCode.ReadOnly = !flag;
            colGCodeCode.OptionsColumn.ReadOnly = !flag;
            colOldQuantity1.OptionsColumn.ReadOnly = !flag;
            colNewQuantity.OptionsColumn.ReadOnly = !flag;
        } 
        #endregion

        #region--上下条---
        /// <summary>
        /// Each move is blocked when DataSetChange() returns 2. Otherwise the move fires
        /// PositionChanged, which loads the new sheet's details.
        /// </summary>
        public override void First()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            bsMain.MoveFirst();
        }

        public override void Previous()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            bsMain.MovePrevious();
        }

        public override void Next()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            bsMain.MoveNext();
        }

        public override void Last()
        {
            if (DataSetChange() == 2)
            {
                return;
            }
            bsMain.MoveLast();
        }
        #endregion

        #region--添加---

        /// <summary>
        /// Toolbar Add appends a blank item row.
        /// </summary>
        public override void Add()
        {
            AddNewDetail();
        }

        /// <summary>
        /// Appends a placeholder item to the current sheet, if it is active, and focuses its code
        /// cell. DetailID and ShowOrder are each one past the sheet's current maximum: items with
        /// ShowOrder 1, 2 and 5 give 6, and an empty sheet gives 1. Returns true also when nothing
        /// is added, and false only on an exception.
        /// </summary>
        private bool AddNewDetail()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"]) == 0)
                    {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drv["SheetID"];

                        // The maximum is taken before Rows.Add, so the new row does not count
                        // itself.
                        drNew["DetailID"] = GetMaxID("DetailID", drNew["SheetID"].ToString());

                        // GCodeID -1 marks an item with no goods yet. CheckOK refuses to post
                        // while one exists, and RemoveEmptyRow deletes them before bulk additions.
                        drNew["GCodeID"] = -1;
                        drNew["GCodeCode"] = "";
                        drNew["GoodsName"] = "";
                        drNew["Unit"] = "";

                        drNew["BrandName"] = "";
                        drNew["BBname"] = "";
                        drNew["BMName"] = "";
                        drNew["BSName"] = "";

                        drNew["RelName"] = "";
                        drNew["SeriesTypeName"] = "";
                        drNew["GoodsPropertyOneName"] = "";
                        drNew["GoodsPropertyTwoName"] = "";
                        drNew["GoodsPropertyThreeName"] = "";

                        drNew["OldQuantity"] = 0;
                        drNew["NewQuantity"] = 0;
                        drNew["ShowOrder"] = GetMaxID("ShowOrder", drNew["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(drNew);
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
        /// Returns the largest SheetID among detail rows, or 0 when there are none. Compute returns
        /// DBNull for no rows, whose text is empty.
        /// </summary>
        private int GetMaxID()
        {
            int max = 0;
            object obj = ds.Tables[DetailTableName].Compute("max(SheetID)", "");
            if (obj.ToString() != "")
            {
                max = Convert.ToInt32(obj);
            }
            return max;
        }

        /// <summary>
        /// Returns the next free value of a detail column within the current header's sheet, read
        /// from bsMain.Current, so a current header is required. Example: DetailID values 3 and 7
        /// give 8.
        /// </summary>
        private int GetMaxID(string filedname)
        {
            int max = 0;
            DataRowView drv = (DataRowView)bsMain.Current;
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + drv["SheetID"] + "'");
            if (obj.ToString() != "")
            {
                max = Convert.ToInt32(obj);
            }
            return max + 1;
        }

        /// <summary>
        /// Same as above for an explicit sheet id, compared as a quoted value, e.g. SheetID = '-1'
        /// for an unsaved sheet.
        /// </summary>
        private int GetMaxID(string filedname, string sheetID)
        {
            int max = 0;
            object obj = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (obj.ToString() != "")
            {
                max = Convert.ToInt32(obj);
            }
            return max + 1;
        }
        #endregion

        #region--删除---
        /// <summary>
        /// Deletes the focused item after confirmation, only on an active sheet. RemoveCurrent
        /// raises RowDeleted, which refreshes the header total.
        /// </summary>
        public override void Delete()
        {
            if (bsMain.Current != null)
            {
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (bsDetail.Current != null)
                {
                    if (Convert.ToInt32(drvMain["StatusID"]) == 0)
                    {
                        DialogResult dr = MessageBox.Show("您确定删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                        if (dr == DialogResult.OK)
                        {
                            bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }
        #endregion

        #region--报表---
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

        /// <summary>
        /// Printing starts only for a sheet with no pending changes: DataSetChange() results 1 and
        /// 2 return at once. The choice dialog raises PrintEvent to do the work.
        /// </summary>
        public override void Print()
        {
            if (bsMain.Current != null)
            {
                int changeID = DataSetChange();
                if (changeID == 2 || changeID == 1)//新增和修改
                {
                    return;
                }

                msgForm = new MessageBoxForm();
                msgForm.PrintEvents += new DevReport.MessageBoxForm.PrintEvent(PrintEvent);
                msgForm.ShowDialog();
            }
        }

        /// <summary>
        /// Any result other than Edit is passed on as its numeric value, which is what GetHashCode
        /// gives for an enum, and the dialog closes. Edit leaves the dialog open.
        /// </summary>
        private void PrintEvent()
        {
            if (msgForm._DialogResult != MyDialogResult.Edit)
            {
                PrintAndSetting(msgForm._DialogResult.GetHashCode());
                msgForm.Close();
            }
        }

        /// <summary>
        /// 打印并打印次数设置--
        /// </summary>
        /// <param name="op"></param>
        private void PrintAndSetting(int op)
        {
            DataRowView drv = bsMain.Current as DataRowView;

            if (op == 0)
            {
                int printCount = 0;
                if (!(drv["PrintCount"] is DBNull))
                {
                    printCount = Convert.ToInt32(drv["PrintCount"]);
                }
                drv["PrintCount"] = printCount + 1;
                Save(false);
            }
            DevPrint.PrintDevReport(op, "R020.M010.R20010", new object[] { ds ,drv["SheetID"].ToString()});
        }
        #endregion

        #region--新增---
        /// <summary>
        /// Adds a blank active sheet only when the header table is empty, so at most one unsaved
        /// sheet exists at a time. Its SheetID stays -1 until CreateNewSheet swaps in a real id;
        /// storage, auditor and AdjSheetID also start at -1.
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                if (ds.Tables[MainTableName].Rows.Count == 0)
                {
                    DataRow drNew = ds.Tables[MainTableName].NewRow();
                    drNew["SheetID"] = -1;
                    drNew["SheetCode"] = "";
                    // Uses the date editor's value when it shows a date, otherwise the user's
                    // working date.
                    if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "")
                    {
                        drNew["SheetDate"] = de_SheetDate.EditValue;
                    }
                    else
                    {
                        drNew["SheetDate"] = ClientSys.User.DDate;
                    }
                    drNew["AccDate"] = DBNull.Value;
                    drNew["MakerID"] = ClientSys.User.UserID;

                    drNew["MakerName"] = ClientSys.User.UserName;
                    drNew["AuditorID"] = -1;
                    drNew["AuditorName"] = "";
                    drNew["SheetLocID"] = ClientSys.User.LocationID;
                    drNew["StatusID"] = 0;
                    drNew["InveStoID"] = -1;

                    drNew["InveStoName"] = "";
                    drNew["Description"] = txt_Description.Text;
                    drNew["Remark"] = txt_Remark.Text;
                    drNew["AdjSheetID"] = -1;
                    drNew["DiffQuantity"] = 0;
                    ds.Tables[MainTableName].Rows.Add(drNew);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Swaps the placeholder id -1 for a server-issued id and code, moves every detail row
        /// still on -1 to the new id, and records event 0. It then defers to the inherited
        /// CreateNewSheet. Saved sheets pass straight through.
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
                        string[] NewSheetID = CreateSheetCode();
                        // CreateSheetCode returns [id, code], split from one comma-separated
                        // string.
                        drv["SheetID"] = NewSheetID[0];
                        drv["SheetCode"] = NewSheetID[1];

                        DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            dr[i]["SheetID"] = drv["SheetID"];
                        }

                        //sheet事件 添加

                        AddEvent("20010", "分量盘点单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 0,"");
                    }
                }
            }
            catch
            {
                return false;
            }

            return base.CreateNewSheet();
        }

        /// <summary>
        /// Before the inherited checks, merges items of the current sheet that share a GCodeID: the
        /// counted quantities are summed into the first such row and the others are deleted.
        /// Example: ShowOrder 1 (goods 5, qty 2), 2 (goods 7, qty 1) and 3 (goods 5, qty 3) give 3
        /// rows but 2 distinct ids. The user sees "1、3、", row 1 becomes 5, and row 3 is deleted.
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
                        DataSet dsTemp = new DataSet();
                        dsTemp.Merge(ds.Tables[DetailTableName].Select("SheetID=" + drvMain["SheetID"]));
                        // A sheet with no items merges an empty row array, which adds no table;
                        // the method then returns true without running the inherited checks.
                        if (dsTemp.Tables.Count == 0) return true;
                        DataTable dtTemp = dsTemp.Tables[0];
                        DataView dvTemp = dtTemp.DefaultView;
                        // ToTable(true, ...) keeps one row per distinct GCodeID, so the difference
                        // in counts is the number of surplus rows.
                        DataTable dtNew = dvTemp.ToTable(true, new string[] { "GCodeID"});

                        int count = dtTemp.Rows.Count;
                        int newRowCount = dtNew.Rows.Count;

                        string Num = "";
                        string strID = "";
                        if (count - newRowCount != 0)
                        {
                            for (int i = 0; i < count; i++)
                            {
                                // Each row is counted against the whole copy, so every member of a
                                // duplicate group, including its first row, is listed by
                                // ShowOrder.
                                string result = dtTemp.Compute("count(GCodeID)", "GCodeID=" + dtTemp.Rows[i]["GCodeID"]).ToString();
                                if (result != "1")
                                {
                                    Num += dtTemp.Rows[i]["ShowOrder"].ToString() + "、";
                                    if (!strID.Contains(dtTemp.Rows[i]["GCodeID"] + ","))
                                        strID += dtTemp.Rows[i]["GCodeID"].ToString() + ",";
                                }
                            }
                            MessageBox.Show("序号为" + Num + "的商品重复,系统将自动合并！");

                            string[] idArr = strID.Trim(',').Split(',');

                            for (int i = 0; i < idArr.Length; i++)
                            {
                                // The sum is taken before any deletion, so the kept row gets the
                                // full group total.
                                object obj = dtTemp.Compute("sum(NewQuantity)", "GCodeID=" + idArr[i]);
                                DataRow[] dr = dtTemp.Select("GCodeID=" + idArr[i]);
                                for (int j = 0; j < dr.Length; j++)
                                { //如果有多行 保留其中一行，将保留的行数量累加
                                    if (j == 0)
                                    {
                                        dr[j]["NewQuantity"] = obj;
                                    }
                                    else
                                    {
                                        dr[j]["NewQuantity"] = obj;
                                        dr[j].Delete();
                                    }
                                }
                            }
                            // This sheet's rows are refilled from the copy, so deleted duplicates
                            // leave the grid.
                            MergeSheetDetail(dsTemp, drvMain["SheetID"]);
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

        /// <summary>
        /// Asks the server for the next number for the header table at the user's location; the
        /// reply is one string, split at commas into id and code.
        /// </summary>
        private string[] CreateSheetCode()
        {
            object objSheetCode = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), MainTableName);//SheetID-SheetCode
            string tmpvalue = objSheetCode.ToString();
            string[] result = tmpvalue.Split(new char[] { ',' });
            return result;
        }
        #endregion
 
        #region--清除数据---
        /// <summary>
        /// Empties every table in the dataset. For an active sheet, DataSetChange() is consulted
        /// first and a result of 2 cancels. Posted or cancelled sheets are cleared without that
        /// check.
        /// </summary>
        public override void Clear()
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if(Convert.ToInt32(drv["StatusID"].ToString())==0)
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

        #region--刷新---

        public override void Refresh()
        {
            if (ds != null)

            {//先保存再新增新的单据
                // Saves the current sheet and, once it is saved, starts a fresh one with a scan quantity of 1.
                if (Save(true) != 0) return;
                // Clearing empties the header table, which NewSheet requires before it adds a row.
                ds.Clear();
                NewSheet();
                txtQuantity.Text = "1";
            }
        }
        #endregion

        #region--保存---
        /// <summary>
        /// For an active sheet, records event 1 and then calls the inherited Save(false); inactive
        /// sheets are not saved. Returns true unless something throws, whatever Save(false)
        /// reports.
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
                        AddEvent("20010", "分量盘点单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 1,"");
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

        #region--确认过账---
        /// <summary>
        /// Posts the sheet. After confirmation and CheckOK, it records event 2, sets status 1,
        /// stamps the current user as auditor and the posting time, and saves. If the save returns
        /// 2, the header changes are rejected, so the sheet reverts to active.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult dialogResult = MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    // Only an active sheet can be posted; any other status falls through without a
                    // message.
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        if (CheckOK())
                        {
                            AddEvent("20010", "分量盘点单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 2,"");
                            drv["StatusID"] = 1;
                            drv["AuditorID"] = ClientSys.User.UserID;
                            drv["AuditorName"] = ClientSys.User.UserName;
                            // Uses the client clock, not the user's working date used for
                            // SheetDate.
                            drv["AccDate"] = DateTime.Now;
                            int result = Save(false);
                            if (result == 2)
                            {
                                ds.Tables[MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Posting needs a chosen storage, at least one item, and no item still on the placeholder
        /// GCodeID -1. The first failing rule shows its message and returns false; a placeholder
        /// row is named by its ShowOrder.
        /// </summary>
        private bool CheckOK()
        {
            DataRowView drv = (DataRowView)bsMain.Current;
            if (Convert.ToDecimal(drv["InveStoID"].ToString()) == -1)
            {
                MessageBox.Show("为选择盘点仓库");
                return false;
            }

            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "' and GCodeID = '-1'");
            if (dr.Length > 0)
            {
                MessageBox.Show("序号为[" + dr[0]["ShowOrder"] + "]的条目，未填写商品");
                return false;
            }
            return true;
        }
        #endregion

        #region--撤消过帐---
        /// <summary>
        /// Reverses a posting (status 1 to 0) with event 3. The auditor fields are overwritten with
        /// the current user, while AccDate keeps the posting time. A save result of 2 rejects the
        /// header changes.
        /// </summary>
        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult dialogResult = MessageBox.Show("您确定要撤销过账吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
                    {
                        AddEvent("20010", "分量盘点单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 3,"");
                        drv["StatusID"] = 0;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int result = Save(false);
                        if (result == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion

        #region--取消---
        /// <summary>
        /// Cancels an active sheet (0 to 2) with event 4 and stamps the current user as auditor. A
        /// save result of 2 rejects the header changes.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult dialogResult = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                    {
                        AddEvent("20010", "分量盘点单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 4,"");
                        drv["StatusID"] = 2;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int result = Save(false);
                        if (result == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion

        #region--撤销取消---
        /// <summary>
        /// Reactivates a cancelled sheet (2 to 0) with event 5. A save result of 2 rejects the
        /// header changes.
        /// </summary>
        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DialogResult dialogResult = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dialogResult == DialogResult.OK)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"].ToString()) == 2)
                    {
                        AddEvent("20010", "分量盘点单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 5, "");
                        drv["StatusID"] = 0;
                        drv["AuditorID"] = ClientSys.User.UserID;
                        drv["AuditorName"] = ClientSys.User.UserName;
                        int result = Save(false);
                        if (result == 2)
                        {
                            ds.Tables[MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }
        #endregion

        #region 从商品主数据传送
        /// <summary>
        /// Opens the multi-select goods search for an active sheet; the chosen rows arrive in
        /// SetSendFromGoodsTable.
        /// </summary>
        private void btn_SendFromGoods_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage mp = new P001.M030.SearchManage();
                    mp.PopupTypeStyle = P001.M030.PopupFormType.GoodsStockMoreSelectPop;
                    mp.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(SetSendFromGoodsTable);
                    mp.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// Adds one zero-quantity item for each chosen goods the current sheet does not already
        /// hold. Each new row is added before the next lookup, so a goods chosen twice is still
        /// added once. Placeholder rows are removed first, and the grid is unbound during the loop.
        /// </summary>
        private void SetSendFromGoodsTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                // RemoveEmptyRow works on the whole detail table, not just this sheet.
                RemoveEmptyRow();
                DataRowView drv = (DataRowView)bsMain.Current;
                gc_Detail.DataSource = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string g = dt.Rows[i]["GCodeID"].ToString();

                    DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"] + "' and GCodeID = '" + g + "'");
                    if (dr.Length == 0)
                    {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drv["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID");
                        drNew["GCodeID"] = dt.Rows[i]["GCodeID"];
                        drNew["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        drNew["GoodsName"] = dt.Rows[i]["GoodsName"];
                        drNew["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        drNew["SizeName"] = dt.Rows[i]["GSName"];
                        drNew["Unit"] = dt.Rows[i]["Unit"];

                        drNew["BrandName"] = dt.Rows[i]["BrandName"];
                        drNew["BBname"] = dt.Rows[i]["BBname"];
                        drNew["BMName"] = dt.Rows[i]["BMName"];
                        drNew["BSName"] = dt.Rows[i]["BSName"];
                        drNew["RelName"] = dt.Rows[i]["RelName"];
                        drNew["SeriesTypeName"] = dt.Rows[i]["SeriesTypeName"];
                        drNew["GoodsPropertyOneName"] = dt.Rows[i]["GoodsPropertyOneName"];
                        drNew["GoodsPropertyTwoName"] = dt.Rows[i]["GoodsPropertyTwoName"];
                        drNew["GoodsPropertyThreeName"] = dt.Rows[i]["GoodsPropertyThreeName"];

                        drNew["OldQuantity"] = 0;
                        drNew["NewQuantity"] = 0;
                        drNew["ShowOrder"] = GetMaxID("ShowOrder");
                        ds.Tables[DetailTableName].Rows.Add(drNew);
                    }
                }
                gc_Detail.DataSource = bsDetail;
            }
        }
        #endregion

        #region 从单据传送
        /// <summary>
        /// Opens the Excel import window for an active sheet. It passes a caption map built from
        /// report template rows with ID 20010 (ENName to CHName) and this user's ImportTable rows
        /// for the location. Results come back through importEvent.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drvFather = (DataRowView)bsMain.Current;
                if (drvFather["StatusID"].ToString() != "0") return;
                MyHashTable hashtable = new MyHashTable();
                DataRow[] drHeader = ClientSys.User.DSReportTemplate.Tables[1].Select("ID='20010'");
                foreach (DataRow dr in drHeader)
                {
                    hashtable.Add(dr["ENName"].ToString(), dr["CHName"]);
                }
                frm = (P001.EVREFEN.F001)SheetManage.CreateInstance("P001.DLL", "P001.EVREFEN.F001", new object[] { hashtable, da.DataSetLoad(ClientSys.User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=20010 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });
                if (frm != null)
                {
                    frm.importEvent += new P001.EVREFEN.F001.ImportEvent(importEvent);
                    frm.MdiParent = ClientSys.User.ParentForm;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Stages imported rows in the import detail table, saves them, then runs
        /// BST_InventorySmallDetail_Import, whose two result tables replace the whole dataset. Each
        /// code is GoodsCode + "-" + SizeName, so "A100" and "M" give "A100-M". A missing or blank
        /// NewQuantity becomes 0. PositionChanged is detached so replacing the data triggers no
        /// detail loads, and is re-attached in finally.
        /// </summary>
        private void importEvent(DataTable dt)
        {
            int exceptRows = 0;
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView drv = (DataRowView)bsMain.Current;
                    string sID = drv["SheetID"].ToString();
                    gc_Detail.DataSource = null;
                    // Each starts one below the next free value because the loop increments before
                    // use. With DetailID values up to 4, IDmax starts at 4 and the first staged
                    // row gets 5.
                    int IDmax = GetMaxID("DetailID", sID) - 1;
                    int Ordermax = GetMaxID("ShowOrder", sID) - 1;

                    foreach (DataRow dr in dt.Rows)
                    {
                        IDmax++;
                        Ordermax++;
                        DataRow drNew = dsImport.Tables[ImportDetailTableName].NewRow();
                        drNew["SheetTypeID"] = 20010;
                        drNew["SheetID"] = sID;
                        drNew["DetailID"] = IDmax;
                        drNew["GCodeCode"] = dr["GoodsCode"].ToString() + "-" + dr["SizeName"].ToString();
                        if (dt.Columns.Contains("NewQuantity"))
                        {
                            drNew["Quantity"] = dr["NewQuantity"].ToString() == "" ? "0" : dr["NewQuantity"].ToString();
                        }
                        else
                        {
                            drNew["Quantity"] = 0;
                        }

                        // The staged StoCode column receives the header's InveStoID value.
                        drNew["StoCode"] = drv["InveStoID"];
                        drNew["LocID"] = ClientSys.User.LocationID;
                        drNew["UserID"] = ClientSys.User.UserID;
                        drNew["ShowOrder"] = Ordermax;
                        dsImport.Tables[ImportDetailTableName].Rows.Add(drNew);
                        exceptRows++;
                    }
                    if (SaveDataByImport())
                    {
                        try
                        {
                            // Both date parameters are the user's working date.
                            DataSet newDs = this.da.ExecuteSPByOutput(ClientSys.User.HostName, "[BST_InventorySmallDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID });
                            MessageBox.Show("导入成功");
                            newDs.Tables[0].TableName = MainTableName;
                            newDs.Tables[1].TableName = DetailTableName;
                            this.ds.Clear();
                            this.ds.Merge(newDs);
                            // The import window is closed only after the data has been replaced,
                            // so after a failure it stays open.
                            frm.Close();
                        }
                        catch (Exception ex)
                        {
                            // When the procedure fails, this user's staged details for type 20010
                            // at this location are deleted.
                            da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=20010 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            catch
            {
                // exceptRows counts the rows staged so far; the message names at least row 1.
                RollBack(exceptRows == 0 ? exceptRows + 1 : exceptRows);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Undoes uncommitted changes to the sheet detail table and reports the row number; rows
        /// staged in dsImport are left as they are.
        /// </summary>
        private void RollBack(int rows)
        {
            ds.Tables[DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        #endregion

        #region 重置序号
        /// <summary>
        /// Opens the renumbering dialog over the current sheet's items, with four captioned
        /// columns, renumbering ShowOrder. Only runs for an active sheet that has items.
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                ClosePopup();
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0 && bsDetail.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("GoodsCode", "款号");
                    ht.Add("SizeName", "尺码");
                    ht.Add("NewQuantity", "实盘数量");
                    ht.Add("OldQuantity", "帐面数量");
                    P001.M110.F001 frm = new P001.M110.F001(bsDetail, ht, "ShowOrder");
                    frm.ShowDialog();
                }
            }
        }
        #endregion
 
        #region 删除0数量
        /// <summary>
        /// Deletes every item of the current active sheet whose counted quantity is 0, with the
        /// grid unbound during the deletions. The function popup closes in any case.
        /// </summary>
        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    gc_Detail.DataSource = null;
                    DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID ='" + drv["SheetID"].ToString() + "' and NewQuantity = 0");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dr[i].Delete();
                    }
                    gc_Detail.DataSource = bsDetail;
                }
            }
            ClosePopup();
        }
        #endregion

        #region 事件查看器
        /// <summary>
        /// Opens the event viewer for this sheet (type 20010, id and code) as an MDI child.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                object[] sp = new object[] { "20010", "分量盘点单", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
                P001.M050.F001 frm = (P001.M050.F001)SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", sp);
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

        #region 单据追踪
        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }
        #endregion

        #region 清除数据
        /// <summary>
        /// After confirmation, deletes all items of the current active sheet and saves at once, so
        /// the deletion is not left pending.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                DataRowView drv = bsMain.Current as DataRowView;
                if (drv != null)
                {
                    if (drv["StatusID"].ToString() == "0")
                    {
                        gc_Detail.DataSource = null;
                        DataRow[] drHeader = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
                        for (int i = 0; i < drHeader.Length; i++)
                        {
                            drHeader[i].Delete();
                        }
                        gc_Detail.DataSource = bsDetail;
                        Save(false);
                    }
                }
            }
            ClosePopup();
        }
        #endregion
        #region 私有
        /// <summary>
        /// 关闭其他弹出窗体
        /// </summary>
        private void ClosePopup()
        {
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
        }
        #endregion
        #region 尺寸视图
        /// <summary>
        /// Opens the size view in Diff mode over the current sheet's items, keyed by GCodeID with
        /// NewQuantity as the edited value. Edits come back through SetTable, and its save event
        /// through SaveDateDetail.
        /// </summary>
        private void btn_SizeView_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                P001.M040.SizeViewManage sm = new P001.M040.SizeViewManage();
                sm.PopupTypeStyle = P001.M040.PopupFormType.Diff;
                sm.SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(SetTable);
                sm.SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(SaveDateDetail);
                sm.FieldsList.Add("GCodeID", "GCodeID");
                sm.FieldsList.Add("NewQuantity", "NewQuantity");
                Hashtable htHeader = GetHeader();
                DataRowView drv = (DataRowView)bsMain.Current;
                DataRow[] drArr=ds.Tables[DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "'");

                sm.ShowSizeViewForm(htHeader, drArr);
            }
        }

        /// <summary>
        /// Applies the size-view rows and then saves; errors are swallowed.
        /// </summary>
        private void SaveDateDetail(DataTable dt)
        {
            try
            {
                SetTable(dt);
                Save(false);
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Collects header values for the size view; the table is empty when there is no current
        /// sheet.
        /// </summary>
        private Hashtable GetHeader()
        {
            Hashtable ht = new Hashtable();
            if (bsMain.Current != null)
            {
                DataRowView rowview = (DataRowView)bsMain.Current;
                ht.Add("SheetText", "分量盘点单");
                ht.Add("SheetID", rowview["SheetID"]);
                ht.Add("SheetCode", rowview["SheetCode"]);
                ht.Add("SheetDate", rowview["SheetDate"]);
                ht.Add("Status", rowview["StatusID"]);
                ht.Add("MakerName", rowview["MakerName"]);
                ht.Add("AuditorName", rowview["AuditorName"]);
                ht.Add("StoID", rowview["InveStoID"]);
                ht.Add("StoName", rowview["InveStoName"]);
            }
            return ht;
        }

        /// <summary>
        /// Deletes every placeholder item (GCodeID -1) in the detail table, across all sheets.
        /// Deleting a row that was only Added removes it outright, so unsaved placeholders leave no
        /// deleted rows behind.
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                DataRow Dr;
                DataRow[] drArr = ds.Tables[DetailTableName].Select("GCodeID=-1");
                for (int i = 0; i < drArr.Length; i++)
                {
                    Dr = drArr[i];
                    Dr.Delete();
                }
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Merges size-view rows into the current sheet. A goods already present gets its
        /// NewQuantity overwritten, not added to. A new goods becomes a row with OldQuantity from
        /// UQuantity and SizeName from GSizeCode. F001_ColumnChanged is detached meanwhile, so the
        /// incoming stock figures are kept and no balance query runs per row.
        /// </summary>
        private void SetTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                RemoveEmptyRow();
                gc_Detail.DataSource = null;
                DataRowView drv = (DataRowView)bsMain.Current;

                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(F001_ColumnChanged);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow[] dr = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
                    if (dr.Length == 0)
                    {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drv["SheetID"];
                        drNew["DetailID"] = GetMaxID("DetailID", drNew["SheetID"].ToString());
                        drNew["GCodeID"] = dt.Rows[i]["GCodeID"];
                        drNew["GoodsName"] = dt.Rows[i]["GoodsName"];
                        drNew["Unit"] = dt.Rows[i]["Unit"];

                        drNew["BrandName"] = dt.Rows[i]["BrandName"];
                        drNew["BBname"] = dt.Rows[i]["BBname"];
                        drNew["BMName"] = dt.Rows[i]["BMName"];
                        drNew["BSName"] = dt.Rows[i]["BSName"];
                        drNew["RelName"] = dt.Rows[i]["RelName"];
                        drNew["SeriesTypeName"] = dt.Rows[i]["SeriesTypeName"];
                        drNew["GoodsPropertyOneName"] = dt.Rows[i]["GoodsPropertyOneName"];
                        drNew["GoodsPropertyTwoName"] = dt.Rows[i]["GoodsPropertyTwoName"];
                        drNew["GoodsPropertyThreeName"] = dt.Rows[i]["GoodsPropertyThreeName"];
                        drNew["Price"] = dt.Rows[i]["Price"];
                        drNew["SizeName"] = dt.Rows[i]["GSizeCode"];

                        drNew["ShowOrder"] = GetMaxID("ShowOrder", drNew["SheetID"].ToString());
                        drNew["OldQuantity"] = dt.Rows[i]["UQuantity"];
                        drNew["NewQuantity"] = dt.Rows[i]["Quantity"];
                        drNew["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        drNew["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        ds.Tables[DetailTableName].Rows.Add(drNew);
                    }
                    else
                    {
                        dr[0]["NewQuantity"] = dt.Rows[i]["Quantity"];
                    }
                }
                gc_Detail.DataSource = bsDetail;
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F001_ColumnChanged);
            }
        }
        #endregion
        #region 批量传送
        /// <summary>
        /// Calls Save(true), then opens the batch import window with this user's ImportMainTable
        /// rows and the template file name InventorySmall.xls. Results return through
        /// BatchImportEvent.
        /// </summary>
        private void btn_Batch_Click(object sender, EventArgs e)
        {
            Save(true);
            frmBatch = (P001.M130.F001)SheetManage.CreateInstance("P001.DLL", "P001.M130.F001", new object[] { da.DataSetLoad(ClientSys.User.HostName, "ImportMainTable", "select * from ImportMainTable where SheetTypeID=20010 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID).Tables[0] });
            if (frmBatch != null)
            {
                frmBatch._SheetName = "20010";
                frmBatch.FileName = "InventorySmall.xls";
                frmBatch.importEvent += new P001.M130.F001.ImportEvent(BatchImportEvent);
                frmBatch.MdiParent = ClientSys.User.ParentForm;
                frmBatch.Show();
            }
        }

        /// <summary>
        /// Splits a batch file into one new sheet per storage code. The file must have the columns
        /// 盘点仓库, 款号, 尺码 and 实盘数量. A storage code already in the staging header table reuses that
        /// header; otherwise a fresh id and code come from CreateSheetCode. Items are numbered from
        /// 1 within each header: rows for S1, S1 and S2 give S1 items 1 and 2, and S2 item 1.
        /// </summary>
        private void BatchImportEvent(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    if (dt.Columns.Contains("盘点仓库") && dt.Columns.Contains("款号") && dt.Columns.Contains("尺码") && dt.Columns.Contains("实盘数量"))
                    {
                        bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                        gc_Detail.DataSource = null;
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dsImport.Tables[ImportMainTableName].Select("StoCode='" + dr["盘点仓库"].ToString() + "'").Length == 0)
                            {
                                string[] NewSheetID = CreateSheetCode();
                                int sheetID = Convert.ToInt32(NewSheetID[0]);
                                long sheetCode = Convert.ToInt64(NewSheetID[1]);
                                DataRow drHeader = dsImport.Tables[ImportMainTableName].NewRow();
                                drHeader["SheetID"] = sheetID;
                                drHeader["SheetCode"] = sheetCode;
                                drHeader["SheetTypeID"] = "20010";
                                drHeader["StoCode"] = dr["盘点仓库"].ToString();
                                drHeader["LocID"] = ClientSys.User.LocationID;
                                drHeader["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportMainTableName].Rows.Add(drHeader);
                            }
                        }
                        DataRowView drv = (DataRowView)bsMain.Current;
                        DataTable dtMain = dsImport.Tables[ImportMainTableName];
                        int IDmax = 0;
                        int Ordermax = 0;
                        foreach (DataRow drMain in dtMain.Rows)
                        {
                            DataRow[] dr = dt.Select("盘点仓库='" + drMain["StoCode"].ToString() + "'");
                            foreach (DataRow dr1 in dr)
                            {
                                IDmax++;
                                Ordermax++;

                                DataRow drNew = dsImport.Tables[ImportDetailTableName].NewRow();
                                drNew["SheetTypeID"] = 20010;
                                drNew["SheetID"] = drMain["SheetID"];
                                drNew["DetailID"] = IDmax;
                                // Uses the same code form as importEvent: 款号 + "-" + 尺码.
                                drNew["GCodeCode"] = dr1["款号"].ToString() + "-" + dr1["尺码"].ToString();
                                drNew["Quantity"] = dr1["实盘数量"].ToString();
                                drNew["ShowOrder"] = Ordermax;
                                drNew["LocID"] = ClientSys.User.LocationID;
                                drNew["UserID"] = ClientSys.User.UserID;
                                dsImport.Tables[ImportDetailTableName].Rows.Add(drNew);
                            }
                            // Restarts numbering for the next header.
                            IDmax = 0;
                            Ordermax = 0;
                        }
                        if (SaveDataByImport())
                        {
                            try
                            {
                                DataSet newDs = this.da.ExecuteSPByOutput(ClientSys.User.HostName, "[BST_InventorySmallDetail_BatchImport]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { ClientSys.User.DDate, ClientSys.User.DDate, ClientSys.User.UserID, ClientSys.User.LocationID });
                                MessageBox.Show("导入成功");
                                newDs.Tables[0].TableName = MainTableName;
                                newDs.Tables[1].TableName = DetailTableName;
                                this.ds.Clear();
                                this.ds.Merge(newDs);
                                frmBatch.Close();
                            }
                            catch (Exception ex)
                            {
                                // When the procedure fails, both staging tables are purged for
                                // this user, location and type 20010.
                                da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=20010 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID
                                                                        +" delete from " + ImportMainTableName + " where SheetTypeID=20010 and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("导入文件结构错误,请核对重新导入！");
                    }
                }
            }
            catch
            {
                // Any exception clears the whole dataset through BatchRollBacks.
                BatchRollBacks(1);
            }
            finally
            {
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
                gc_Detail.DataSource = bsDetail;
            }
        }

        /// <summary>
        /// Empties every table in the dataset, not just the changes, and always reports row 1.
        /// </summary>
        private void BatchRollBacks(int rows)
        {
            ds.Clear();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }
        #endregion

        #region 清除表格样式
        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClearStyle();
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// Exports the grid's current view under sheet code 20010.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv_Detail, "20010");
        }
        #endregion




        #region
        /// <summary>
        /// Adds the same placeholder row as AddNewDetail, but without focusing the grid or
        /// returning a result. The barcode handler relies on MoveLast making this row
        /// bsDetail.Current, since it fills or removes bsDetail.Current next.
        /// </summary>
        private void AddDetail()
        {
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drv["StatusID"]) == 0)
                    {
                        DataRow drNew = ds.Tables[DetailTableName].NewRow();
                        drNew["SheetID"] = drv["SheetID"];

                        drNew["DetailID"] = GetMaxID("DetailID", drNew["SheetID"].ToString());

                        drNew["GCodeID"] = -1;
                        drNew["GCodeCode"] = "";
                        drNew["GoodsName"] = "";
                        drNew["Unit"] = "";

                        drNew["BrandName"] = "";
                        drNew["BBname"] = "";
                        drNew["BMName"] = "";
                        drNew["BSName"] = "";

                        drNew["RelName"] = "";
                        drNew["SeriesTypeName"] = "";
                        drNew["GoodsPropertyOneName"] = "";
                        drNew["GoodsPropertyTwoName"] = "";
                        drNew["GoodsPropertyThreeName"] = "";

                        drNew["OldQuantity"] = 0;
                        drNew["NewQuantity"] = 0;
                        drNew["ShowOrder"] = GetMaxID("ShowOrder", drNew["SheetID"].ToString());
                        ds.Tables[DetailTableName].Rows.Add(drNew);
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
        /// After a scan, folds the last grid row into another row of the same goods. The first
        /// matching row gets the second's NewQuantity added and the second is deleted. Example:
        /// goods 5 qty 2, goods 7 qty 1, goods 5 qty 1 give 3 rows but 2 distinct ids, so the first
        /// row becomes 3. Nothing happens with 0 or 1 items.
        /// </summary>
        private void DistinctDate()
        {
            int rowNum = bsDetail.Count;
            if (rowNum == 0 || rowNum == 1)
            {
                return;
            }

            // Despite its name this is the current header row, used only for its SheetID.
            DataRowView drvDetail = bsMain.Current as DataRowView;

            DataSet dsTemp = new DataSet();
            dsTemp.Merge(ds.Tables[DetailTableName].Select("SheetID=" + drvDetail["SheetID"]));

            DataView dvTemp = dsTemp.Tables[0].DefaultView;
            DataTable dtNew = dvTemp.ToTable(true, new string[] { "GCodeID" });

            if (rowNum - dtNew.Rows.Count != 0)
            {
                // Only the last grid row is checked, where the scan appended its item.
                DataRow gm = gv_Detail.GetDataRow(rowNum - 1);
                if (gm == null) return;
                DataRow[] dr = ds.Tables[DetailTableName].Select("GCodeID='" + gm["GCodeID"].ToString() + "' and SheetID=" + drvDetail["SheetID"]);
                // A single match means the last row's goods is unique in the sheet.
                if (dr.Length == 1) return;
                dr[0]["NewQuantity"] = Convert.ToDecimal(dr[0]["NewQuantity"]) + Convert.ToDecimal(dr[1]["NewQuantity"]);
                dr[1].Delete();
                bsDetail.EndEdit();
            }
        }
  
  
        #endregion

        #region 条码录入
        /// <summary>
        /// Handles a scan on Enter. It appends a placeholder item and looks the barcode up with the
        /// storage id through BST_InventorySmallSheet_BarCode. On a hit it fills the row from the
        /// first result, with the quantity box as NewQuantity and BalQuantity as OldQuantity; on a
        /// miss it removes the row. DistinctDate then merges a repeat scan, and the box is cleared
        /// for the next code.
        /// </summary>
        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Detached on every keypress and reattached in finally, so the per-column balance
                // lookup never runs during a scan; the procedure already returns BalQuantity.
                ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(this.F001_ColumnChanged);
                if (e.KeyChar == '\r')
                {
                    DataRowView drv = (DataRowView)bsMain.Current;
                    string strBarCode = txtBarCode.Text.Trim();

                    if (drv != null && strBarCode != "")
                    {
                        AddDetail();

                        // The first parameter is a condition string; single quotes in the typed
                        // code are doubled before it is built.
                        DataSet ds1 = da.ExecuteSPByOutput(ClientSys.User.HostName, "[BST_InventorySmallSheet_BarCode]", "@QueryCode,@StoID", new object[] { "FGT_GoodsCode.BarCode like '" + txtBarCode.Text.Replace("'", "''") + "'",drv["InveStoID"].ToString() });
                        if (ds1.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("查询结果不存在", "系统提示");
                            bsDetail.RemoveCurrent();
                        }
                        else
                        {
                            DataRow dr = ds1.Tables[0].Rows[0];
                            DataRowView drDetail = bsDetail.Current as DataRowView;
                            drDetail["GCodeID"] = dr["GCodeID"];
                            drDetail["GCodeCode"] = dr["GCodeCode"];
                            drDetail["GoodsCode"] = dr["GoodsCode"];
                            drDetail["GoodsName"] = dr["GoodsName"];
                            drDetail["Unit"] = dr["Unit"];
                            drDetail["BrandName"] = dr["BrandName"];
                            drDetail["BBname"] = dr["BBname"];
                            drDetail["BMName"] = dr["BMName"];
                            drDetail["BSName"] = dr["BSName"];
                            
                            drDetail["RelName"] = dr["RelName"];
                            drDetail["SeriesTypeName"] = dr["SeriesTypeName"];
                            drDetail["GoodsPropertyOneName"] = dr["GoodsPropertyOneName"];
                            drDetail["GoodsPropertyTwoName"] = dr["GoodsPropertyTwoName"];
                            drDetail["GoodsPropertyThreeName"] = dr["GoodsPropertyThreeName"];
                            drDetail["Price"] = dr["Price"];
                            drDetail["OldQuantity"] = dr["BalQuantity"];
                            // Text of the quantity box, which starts at "1" and is reset to "1" by
                            // Refresh.
                            drDetail["NewQuantity"] = txtQuantity.Text;
                            drDetail["SizeName"] = dr["SizeName"];
                            bsDetail.EndEdit();
                        }
                        DistinctDate();
                        txtBarCode.Focus();
                        txtBarCode.Text = "";
                    }
                }
            }
            catch
            {

            }
            finally
            {
                ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.F001_ColumnChanged);
            }
        }


        #endregion

        #region 传送数据
        /// <summary>
        /// Imports a text file into a saved active sheet through the staging table and
        /// BST_InventorySmallDetail_TxtImport, whose result replaces the dataset. A line with a
        /// comma is split at its last comma: "6901,2" stages code "6901" with 2, and each such line
        /// adds a row. A line without a comma counts 1, and repeats raise that staged row's
        /// quantity, so three "6901" lines give one row with 3.
        /// </summary>
        private void btn_SendTxt_Click(object sender, EventArgs e)
        {
            int exceptRows = 0;

            try
            {
                if (bsMain.Current != null)
                {
                    bsMain.PositionChanged -= new EventHandler(bsMain_PositionChanged);
                    DataRowView drv = (DataRowView)bsMain.Current;
                    string sID = drv["SheetID"].ToString();
                    // An unsaved sheet (-1) has no server id to import into. The return still runs
                    // finally, which rebinds the grid and re-attaches the handler.
                    if (sID == "-1") return;

                    gc_Detail.DataSource = null;
                    if (drv["StatusID"].ToString() != "0") return;
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.Filter = "*.txt|*.txt";
                    DialogResult dialogResult = MessageBox.Show("导入格式为:条码,数量 如:1001,1", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (dialogResult == DialogResult.OK)
                    {
                        DialogResult result = ofd.ShowDialog();
                        if (result != DialogResult.OK) return;
                        // Unlike importEvent, these start at the next free value and increment
                        // after use; both ways the first row gets max+1.
                        int IDmax = GetMaxID("DetailID", sID);
                        int Ordermax = GetMaxID("ShowOrder", sID);
                        using (StreamReader sr = new StreamReader(ofd.FileName))
                        {
                            string line = string.Empty;
                            //每次读取一行，直到 sr 到结尾
                            while ((line = sr.ReadLine()) != null)
                            {
                                string barCode = "";
                                string qty = "";
                                if (line.IndexOf(',') >= 0)
                                {
                                    barCode = line.Substring(0, line.LastIndexOf(','));
                                    qty = line.Substring(line.LastIndexOf(',') + 1, line.Length - line.LastIndexOf(',') - 1);
                                    DataRow dr = dsImport.Tables[ImportDetailTableName].NewRow();
                                    dr["SheetTypeID"] = 20010;
                                    dr["SheetID"] = sID;
                                    dr["DetailID"] = IDmax;
                                    dr["GCodeCode"] = barCode;
                                    dr["Quantity"] = qty;
                                    dr["StoCode"] = drv["InveStoID"];
                                    dr["ShowOrder"] = Ordermax;
                                    dr["LocID"] = ClientSys.User.LocationID;
                                    dr["UserID"] = ClientSys.User.UserID;
                                    dsImport.Tables[ImportDetailTableName].Rows.Add(dr);
                                    IDmax++;
                                    Ordermax++;
                                    exceptRows++;
                                }
                                else
                                {
                                    barCode = line;
                                    qty = "1";
                                    // The lookup covers every staged row, including those added
                                    // from comma lines.
                                    DataRow[] drs = dsImport.Tables[ImportDetailTableName].Select("GCodeCode='" + barCode + "'");
                                    if (drs.Length == 0)
                                    {
                                        DataRow dr = dsImport.Tables[ImportDetailTableName].NewRow();
                                        dr["SheetTypeID"] = 20010;
                                        dr["SheetID"] = sID;
                                        dr["DetailID"] = IDmax;
                                        dr["GCodeCode"] = barCode;
                                        dr["Quantity"] = qty;
                                        dr["StoCode"] = drv["InveStoID"];
                                        dr["ShowOrder"] = Ordermax;
                                        dr["LocID"] = ClientSys.User.LocationID;
                                        dr["UserID"] = ClientSys.User.UserID;
                                        dsImport.Tables[ImportDetailTableName].Rows.Add(dr);
                                        IDmax++;
                                        Ordermax++;
                                        exceptRows++;
                                    }
                                    else
                                    {
                                        decimal q = Convert.ToDecimal(drs[0]["Quantity"].ToString());
                                        drs[0]["Quantity"] = ++q;
                                    }
                                }
                                
                            }
                            if (SaveDataByImport())
                            {
                                try
                                {
                                    DataSet newDs = this.da.ExecuteSPByOutput(ClientSys.User.HostName, "[BST_InventorySmallDetail_TxtImport]", "@SheetLocID,@MakerID", new object[] { ClientSys.User.LocationID, ClientSys.User.UserID });
                                    MessageBox.Show("导入成功");
                                    newDs.Tables[0].TableName = MainTableName;
                                    newDs.Tables[1].TableName = DetailTableName;
                                    this.ds.Clear();
                                    this.ds.Merge(newDs);
                                }
                                catch (Exception ex)
                                {
                                    // When the procedure fails, this user's staged details for
                                    // type 20010 at this location are deleted.
                                    da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID=20010  and LocID=" + ClientSys.User.LocationID + " and UserID=" + ClientSys.User.UserID);
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }

                }
            }
            catch
            {
                // Same rollback and row report as the Excel import.
                RollBack(exceptRows == 0 ? exceptRows + 1 : exceptRows);
            }
            finally
            {
                gc_Detail.DataSource = bsDetail;
                bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            }
        }
        #endregion

       
       
    }
}
