/*
 * Edits one cost-adjustment sheet at a time: a header row in BST_CostAdjustSheet and its detail
 * rows in BST_CostAdjustDetail, linked by SheetID and bound through bsMain and bsDetail so the
 * grid shows just the current header's lines. Detail rows come from Enter-key entry in the grid,
 * the goods search, the size view, or a server-side import through a staging table, and a
 * column-change handler fills each line's old cost and stock quantity from View_JXCALL. Status
 * buttons move StatusID between the values listed in the status combo, logging an event and saving
 * each time. SetControl then recomputes which editors and buttons are live. LoadForm wires
 * handlers onto the tables that InitData creates, so InitData has to run first.
 */
namespace P020.M030
{
    using ClientSys;
    using ClientUtility;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevReport;
    using HX.PublicModule;
    using P001.M010;
    using P001.M030;
    using P001.M040;
    using P001.M050;
    using P001.EVREFEN;
    using P001.GALSATIX;
    using P001.M100;
    using P001.M110;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class F001 : FormBase
    {
        /// <summary>
        /// Detail binding; InitData chains it to bsMain through the header-to-detail relation, so
        /// it lists only the child rows of whichever header bsMain is on.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Header binding over the main table; its PositionChanged event drives ReadDetail, and
        /// most handlers read the sheet's SheetID and StatusID from its Current row.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private PopupContainerEdit btn_Func;
        private PopupContainerEdit btn_Send;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_Clear;
        private SimpleButton btn_ClearStyle;
        private SimpleButton btn_DeleteZero;
        private RepositoryItemButtonEdit btn_Easy;
        private SimpleButton btn_OK;
        private SimpleButton btn_Print;
        private SimpleButton btn_ResetNO;
        private SimpleButton btn_ResetStorage;
        private SimpleButton btn_SendFromCase;
        private SimpleButton btn_SendFromGoods;
        private SimpleButton btn_SizeView;
        private SimpleButton btn_Tracking;
        private SimpleButton btn_UndoCancel;
        private SimpleButton btn_UndoOK;
        private SimpleButton btn_ViewError;
        private SimpleButton btn_ViewEvent;
        private SimpleButton btnDocPrint;
        private SimpleButton btnPrintView;
        private ButtonEdit txt_SheetCode;
        /// <summary>
        /// Default storage for new detail rows and for the size-view header, copied from User in
        /// InitData; Refresh resets it to -1, the same value CheckOK rejects.
        /// </summary>
        private int defaultstoid = -1;
        private string defaultstocode = "";
        private string defaultstoname = "";
        /// <summary>
        /// Re-entry guard for DetailGridColumnChanged: set before that handler writes back into the
        /// row, and cleared at the end of every call.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Kept so PrintEvent, which the dialog calls back, can read the chosen result and close
        /// the dialog.
        /// </summary>
        private MessageBoxForm msgForm = null;
        /// <summary>
        /// Import window opened by btn_SendFromCase_Click; kept so importEvent can close it once
        /// the server-side import has succeeded.
        /// </summary>
        private P001.EVREFEN.F001 frm = null;
        private IContainer components = null;
        private GridControl gc_Detail;
        private GridColumn colDiffCost;
        private GridColumn colDiffPrice;
        private GridColumn colEasy;
        private GridColumn colGCodeCode;
        private GridColumn colGoodsCode;
        private GridColumn colGoodsName;
        private GridColumn colGoodsQuantity;
        private GridColumn colOldPrice;
        private GridColumn colQuantity;
        private GridColumn colShowOrder;
        private GridColumn colSizeName;
        private GridColumn colSto;
        private GridColumn colStoCode;
        private GridColumn colStoName;
        private GridColumn colUnit;
        private GridView gv_Detail;
        private DateEdit de_SheetDate;
        private ImageComboBoxEdit icbe_StatusID;
        private LabelControl labelControl1;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private PanelControl pc_Main;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private RepositoryItemPopupContainerEditBase pceb_StoCode;
        private RepositoryItemButtonEditBase popbtn_GCodeCode;
        private PopupContainerControl pop_Func;
        private PopupContainerControl pop_Send;
        private PanelControl panelControl1;
        private RepositoryItemTextEditDecimal rite_Price;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private TextEdit txt_AuditorName;
        private TextEdit txt_Description;
        private TextEdit txt_MakerName;
        private TextEdit txt_Remark;

        /// <summary>
        /// Builds the controls and data set; InitData may already add an empty placeholder sheet if
        /// the user holds permission 20030999.
        /// </summary>
        public F001()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// Opens on a copy of another form's data: the placeholder sheet InitData may have added is
        /// cleared first, the rows are merged, and the cursor moves to the same position as the
        /// caller's binding. ReadDetail fetches lines for that header only if none were merged. The
        /// status handler is called directly so the editors and buttons match the merged header's
        /// status.
        /// </summary>
        public F001(DSF001 ds, BindingSource bs)
        {
            this.InitializeComponent();
            this.InitData();
            this.ds.Clear();
            this.ds.Merge(ds);
            this.bsMain.Position = bs.Position;
            this.ReadDetail();
            this.icbe_Status_EditValueChanged(null, null);
        }

        /// <summary>
        /// Opens an existing sheet by its id; ReadHeader clears whatever InitData created, then
        /// loads the header and its lines from the server.
        /// </summary>
        public F001(string SheetID)
        {
            this.InitializeComponent();
            this.InitData();
            this.ReadHeader(SheetID);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example A'B becomes A''B.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Exports whatever the detail grid currently shows, passing sheet type "20030" to the base
        /// export.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.ExportDetailToExcel(this.gv_Detail, "20030");
        }

        /// <summary>
        /// Enter moves the focus along the editable cells of a line, GCodeCode, then Quantity, then
        /// NewPrice, then StoName. From StoName it drops to the next line, or on the last line asks
        /// AddNewDetail for a fresh one. The columns are looked up by field name, so renaming a
        /// field breaks this chain.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.gv_Detail.IsFocusedView && (this.gv_Detail.FocusedColumn != null))
                    {
                        int focusedRowHandle = this.gv_Detail.FocusedRowHandle;
                        if (this.gv_Detail.FocusedColumn.FieldName == "GCodeCode")
                        {
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["Quantity"];
                        }
                        else if (this.gv_Detail.FocusedColumn.FieldName == "Quantity")
                        {
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["NewPrice"];
                        }
                        else if (this.gv_Detail.FocusedColumn.FieldName == "NewPrice")
                        {
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["StoName"];
                        }
                        else if (this.gv_Detail.FocusedColumn.FieldName == "StoName")
                        {
                            // AddNewDetail also returns true when the sheet is not active and
                            // nothing is added; MoveLast then just keeps the focus on the existing
                            // last line. Only an exception inside it sends the focus back to row
                            // 0.
                            if (!this.gv_Detail.IsLastRow)
                            {
                                this.gv_Detail.FocusedRowHandle = focusedRowHandle + 1;
                            }
                            else if (this.AddNewDetail())
                            {
                                this.gv_Detail.MoveLast();
                            }
                            else
                            {
                                this.gv_Detail.FocusedRowHandle = 0;
                            }
                            this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["GCodeCode"];
                        }
                    }
                    else
                    {
                        // With the focus outside the detail view, or no column focused, Enter puts
                        // the focus back on the goods code column.
                        this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["GCodeCode"];
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moving to another header loads its lines from the server if the data set holds none yet;
        /// importEvent detaches this handler while it replaces the data.
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            this.ReadDetail();
        }

        /// <summary>
        /// Cancels an active sheet (status 0) by setting StatusID to 2, listed as cancelled in the
        /// status combo, after logging event code 4. If Save(false) returns 2 the header edits are
        /// rejected, so the row goes back to status 0 and its previous auditor.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    base.AddEvent("20030", "成本调整单", current["SheetID"].ToString(), current["SheetCode"].ToString(), 4, "");
                    current["StatusID"] = 2;
                    current["AuditorID"] = User.UserID;
                    current["AuditorName"] = User.UserName;
                    if (this.Save(false) == 2)
                    {
                        this.ds.Tables[this.MainTableName].RejectChanges();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes every line of an active sheet with the grid unbound during
        /// the loop and bound again afterwards. Save(false) runs whether or not the sheet was
        /// active, and the popup is closed even when the user answers Cancel.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                DataRowView view = this.bsMain.Current as DataRowView;
                if (view != null)
                {
                    if (view["StatusID"].ToString() == "0")
                    {
                        this.gc_Detail.DataSource = null;
                        // SheetID is put into this filter without quotes, so it is compared as a
                        // number.
                        DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID=" + view["SheetID"].ToString());
                        for (int i = 0; i < rowArray.Length; i++)
                        {
                            rowArray[i].Delete();
                        }
                        this.gc_Detail.DataSource = this.bsDetail;
                    }
                    this.Save(false);
                }
            }
            this.ClosePopup();
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            this.ClearStyle();
        }

        /// <summary>
        /// Deletes the lines of the current active sheet whose Quantity is 0; other sheets' lines
        /// and lines with any other quantity stay as they are.
        /// </summary>
        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    this.gc_Detail.DataSource = null;
                    DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID ='" + current["SheetID"].ToString() + "' and Quantity = 0");
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        rowArray[i].Delete();
                    }
                    this.gc_Detail.DataSource = this.bsDetail;
                }
            }
            this.ClosePopup();
        }

        private void btn_Easy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Posts an active sheet that passes CheckOK. The first Save(false) stores the pending
        /// edits while the status is still 0. Event code 2 is then logged, StatusID is set to 4,
        /// shown in the combo as posting sent, and the sheet is saved again. A result of 0 reloads
        /// the header from the server; 2 rejects the header edits so the status returns to 0.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                if (MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    DataRowView view = (DataRowView) this.bsMain.Current;
                    if (Convert.ToInt32(view["StatusID"].ToString()) == 0)
                    {
                        if (this.CheckOK())
                        {
                            this.Save(false);
                            base.AddEvent("20030", "成本调整单", view["SheetID"].ToString(), view["SheetCode"].ToString(), 2, "");
                            view["StatusID"] = 4;
                            view["AuditorID"] = User.UserID;
                            view["AuditorName"] = User.UserName;
                            int num = this.Save(false);
                            if (num == 0)
                            {
                                this.ReadHeader_Refurbish(view["SheetID"].ToString());
                            }
                            else if (num == 2)
                            {
                                this.ds.Tables[this.MainTableName].RejectChanges();
                            }
                        }
                    }
                }
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            this.Print();
        }

        /// <summary>
        /// Opens the reorder dialog over the current lines of an active sheet, handing it captions
        /// for the GoodsCode, SizeName and StoName columns and ShowOrder as the field to renumber.
        /// Nothing opens for a sheet without lines.
        /// </summary>
        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                this.ClosePopup();
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    if (this.bsDetail.Count > 0)
                    {
                        Hashtable filed = new Hashtable();
                        filed.Add("GoodsCode", "款号");
                        filed.Add("SizeName", "尺码");
                        filed.Add("StoName", "仓库");
                        new P001.M110.F001(this.bsDetail, filed, "ShowOrder").ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Asks for a storage and writes its id, name and code into every line of the current
        /// active sheet. Each StoID write raises DetailGridColumnChanged, which looks up the old
        /// cost and stock quantity again for lines that already have goods.
        /// </summary>
        private void btn_ResetStorage_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    P001.M100.F001 f = new P001.M100.F001 {
                        Caption = "重设仓库"
                    };
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.gc_Detail.DataSource = null;
                        DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID = '" + current["SheetID"].ToString() + "'");
                        for (int i = 0; i < rowArray.Length; i++)
                        {
                            rowArray[i]["StoID"] = f.StoID;
                            rowArray[i]["StoName"] = f.StoName;
                            rowArray[i]["StoCode"] = f.StoCode;
                        }
                        this.gc_Detail.DataSource = this.bsDetail;
                    }
                }
            }
            this.ClosePopup();
        }

        /// <summary>
        /// Opens the import window. Captions come from the report-template rows with ID 20030,
        /// mapping ENName to CHName, together with this user's ImportTable rows for sheet type
        /// 20030 and the current location. The window is created by name through
        /// SheetManage.CreateInstance, so a null result just leaves nothing open; the rows it
        /// yields come back through importEvent.
        /// </summary>
        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                MyHashTable hashTable = new MyHashTable();
                DataRow[] rowArray = User.DSReportTemplate.Tables[1].Select("ID='20030'");
                for (int i = 0; i < rowArray.Length; i++)
                {
                    DataRow row = rowArray[i];
                    hashTable.Add(row["ENName"].ToString(), row["CHName"]);
                }
                this.frm = (P001.EVREFEN.F001) SheetManage.CreateInstance("P001.DLL", "P001.EVREFEN.F001", new object[] { hashTable, this.da.DataSetLoad(User.HostName, "ImportTable", "select * from ImportTable where SheetTypeID=20030 and LocID=" + User.LocationID + " and UserID=" + User.UserID).Tables[0] });
                if (this.frm != null)
                {
                    this.frm.importEvent += new P001.EVREFEN.F001.ImportEvent(this.importEvent);
                    this.frm.MdiParent = User.ParentForm;
                    this.frm.Show();
                }
            }
        }

        /// <summary>
        /// Opens the goods search for an active sheet; each set of goods picked there is passed to
        /// SetSendFromGoodsTable, which appends them as lines.
        /// </summary>
        private void btn_SendFromGoods_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    P001.M030.SearchManage manage = new P001.M030.SearchManage {
                        PopupTypeStyle = P001.M030.PopupFormType.Repeat
                    };
                    manage.SendSearchEvent += new P001.M030.SearchManage.SearchEvent(this.SetSendFromGoodsTable);
                    manage.ShowSearchForm(null);
                }
            }
        }

        /// <summary>
        /// Opens the size view on the current sheet's lines with the header hashtable from
        /// GetHeader. Changes come back through SetTable, and a save there goes through
        /// SaveDateDetail, which also persists them.
        /// </summary>
        private void btn_SizeView_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                P001.M040.SizeViewManage manage = new P001.M040.SizeViewManage {
                    PopupTypeStyle = P001.M040.PopupFormType.Repeat
                };
                manage.SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(this.SetTable);
                manage.SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(this.SaveDateDetail);
                manage.FieldsList.Add("GCodeID", "GCodeID");
                manage.FieldsList.Add("NewQuantity", "NewQuantity");
                Hashtable header = this.GetHeader();
                DataRowView current = (DataRowView) this.bsMain.Current;
                DataRow[] rows = this.ds.Tables[this.DetailTableName].Select("SheetID = '" + current["SheetID"].ToString() + "'");
                manage.ShowSizeViewForm(header, rows);
            }
        }

        /// <summary>
        /// The tracking entry only closes the function popup.
        /// </summary>
        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            this.ClosePopup();
        }

        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 2)
                {
                    base.AddEvent("20030", "成本调整单", current["SheetID"].ToString(), current["SheetCode"].ToString(), 5, "");
                    current["StatusID"] = 0;
                    current["AuditorID"] = User.UserID;
                    current["AuditorName"] = User.UserName;
                    if (this.Save(false) == 2)
                    {
                        this.ds.Tables[this.MainTableName].RejectChanges();
                    }
                }
            }
        }

        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 1)
                {
                    if (MessageBox.Show("您确定要撤消过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        base.AddEvent("20030", "成本调整单", current["SheetID"].ToString(), current["SheetCode"].ToString(), 3, "");
                        current["StatusID"] = 5;
                        current["AuditorID"] = User.UserID;
                        current["AuditorName"] = User.UserName;
                        int num = this.Save(false);
                        if (num == 0)
                        {
                            this.ReadHeader_Refurbish(current["SheetID"].ToString());
                        }
                        else if (num == 2)
                        {
                            this.ds.Tables[this.MainTableName].RejectChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The error view entry only closes the function popup.
        /// </summary>
        private void btn_ViewError_Click(object sender, EventArgs e)
        {
            this.ClosePopup();
        }

        /// <summary>
        /// Opens the event viewer for the current sheet, passing sheet type, caption, numeric
        /// SheetID and SheetCode; a SheetID that does not parse as an integer throws here.
        /// </summary>
        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            if (this.bsMain.Current != null)
            {
                object[] args = new object[] { "20030", "成本调整单", Convert.ToInt32(((DataRowView) this.bsMain.Current)["SheetID"].ToString()), ((DataRowView) this.bsMain.Current)["SheetCode"].ToString() };
                P001.M050.F001 f = (P001.M050.F001) SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", args);
                if (f != null)
                {
                    f.MdiParent = User.ParentForm;
                    f.Show();
                }
            }
            this.ClosePopup();
        }

        /// <summary>
        /// Closes the function popup through the editor that opened it; OwnerEdit is null when the
        /// popup is not showing. The transfer popup is not touched here.
        /// </summary>
        private void ClosePopup()
        {
            if (this.pop_Func.OwnerEdit != null)
            {
                this.pop_Func.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// Blocks posting when the current sheet has no lines, or when any of its lines still
        /// carries GCodeID -1 or StoID -1, the placeholders AddNewDetail writes. The message names
        /// the ShowOrder of the first such line, so the user can find it.
        /// </summary>
        private bool CheckOK()
        {
            DataRowView current = (DataRowView) this.bsMain.Current;
            if (this.bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID = '" + current["SheetID"].ToString() + "' and (GCodeID = '-1' or StoID = -1)");
            if (rowArray.Length > 0)
            {
                MessageBox.Show("序号为[" + rowArray[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n仓库（必选）");
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private bool AddNewDetail()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView current = (DataRowView) this.bsMain.Current;
                    if (Convert.ToInt32(current["StatusID"]) == 0)
                    {
                        DataRow row = this.ds.Tables[this.DetailTableName].NewRow();
                        row["SheetID"] = current["SheetID"];
                        row["DetailID"] = this.GetMaxID("DetailID");
                        row["GCodeID"] = -1;
                        row["GCodeCode"] = "";
                        row["GoodsName"] = "";
                        row["Unit"] = "";
                        row["OldPrice"] = 0;
                        row["NewPrice"] = 0;
                        row["StoID"] = this.defaultstoid;
                        row["StoName"] = this.defaultstoname;
                        row["StoCode"] = this.defaultstocode;
                        row["DiffCost"] = 0;
                        row["DiffPrice"] = 0;
                        row["Quantity"] = 0;
                        row["ShowOrder"] = this.GetMaxID("ShowOrder");
                        this.ds.Tables[this.DetailTableName].Rows.Add(row);
                        this.gv_Detail.Focus();
                        this.gv_Detail.MoveLast();
                        this.gv_Detail.FocusedColumn = this.gv_Detail.Columns["GCodeCode"];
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
        /// Attaches the detail-table row handlers that keep the header's DiffPrice total in step;
        /// RemoveAllTableRowEvents detaches the same pair.
        /// </summary>
        public override void AddAllTableRowEvents()
        {
            this.ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            this.ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
        }

        private void btnDocExport_Click(object sender, EventArgs e)
        {
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Before the base save of a new sheet, swaps the placeholder SheetID -1 for a real id and
        /// code taken from the server's serial number. Every detail row still marked -1 is moved to
        /// the new id and event code 0 is logged. If anything throws, false is returned and the
        /// base method is not called.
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
                        string[] strArray = this.CreateSheetCode();
                        current["SheetID"] = strArray[0];
                        current["SheetCode"] = strArray[1];
                        DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID = -1");
                        for (int i = 0; i < rowArray.Length; i++)
                        {
                            rowArray[i]["SheetID"] = current["SheetID"];
                        }
                        base.AddEvent("20030", "成本调整单", current["SheetID"].ToString(), current["SheetCode"].ToString(), 0, "");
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
        /// GetSerialNumber's result is split on commas, element 0 being used as SheetID and element
        /// 1 as SheetCode; "15,X15" would give "15" and "X15".
        /// </summary>
        private string[] CreateSheetCode()
        {
            return this.da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), this.MainTableName).ToString().Split(new char[] { ',' });
        }

        /// <summary>
        /// Removes the focused detail line of an active sheet after confirmation; the header itself
        /// is never deleted here.
        /// </summary>
        public override void Delete()
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (this.bsDetail.Current != null)
                {
                    if (Convert.ToInt32(current["StatusID"]) == 0)
                    {
                        if (MessageBox.Show("您确定删除吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            this.bsDetail.RemoveCurrent();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a line's derived values in step with its goods code and storage. A non-empty goods
        /// code is uppercased (ab-m becomes AB-M) and its balance price looked up into OldPrice.
        /// When the goods code or StoID changes and neither id is -1, OldPrice and UQuantity are
        /// read from View_JXCALL for that code and storage.
        /// </summary>
        private void DetailGridColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (!this.flag)
            {
                try
                {
                    if ((e.Column.ColumnName == "GCodeCode") && (e.Row["GCodeCode"].ToString() != ""))
                    {
                        // Set before the uppercase write so the nested ColumnChanged it raises
                        // skips the lookups. That nested call still runs the tail below and clears
                        // the flag, so later writes in this call, to OldPrice and UQuantity, raise
                        // events that match neither branch.
                        this.flag = true;
                        e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
                        e.Row["OldPrice"] = this.GetBalPrice(e.Row["GCodeCode"].ToString(), e.Row["StoID"].ToString());
                    }
                    if (((e.Column.ColumnName == "GCodeCode") || (e.Column.ColumnName == "StoID")) && ((e.Row["GCodeID"].ToString() != "-1") && (e.Row["StoID"].ToString() != "-1")))
                    {
                        this.flag = true;
                        e.Row["OldPrice"] = this.GetBalPrice(e.Row["GCodeCode"].ToString(), e.Row["StoID"].ToString());
                        e.Row["UQuantity"] = this.GetStockQuantity(e.Row["GCodeCode"].ToString(), e.Row["StoID"].ToString());
                    }
                }
                catch
                {
                }
            }
            // Runs on every call, including the nested ones, so the grid editor is closed and the
            // row's edit committed after each change.
            this.gv_Detail.CloseEditor();
            e.Row.EndEdit();
            this.flag = false;
        }

        /// <summary>
        /// On any detail row change or deletion of an active sheet with pending changes, hands
        /// SumToParent the string naming the header DiffPrice and the detail DiffPrice columns,
        /// keeping the header total in step with the lines.
        /// </summary>
        private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            if (this.ds.HasChanges() && (this.bsMain.Current != null))
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (current.Row["StatusID"].ToString() == "0")
                {
                    base.SumToParent(this.ds, this.bsMain, this.MainTableName, "DiffPrice,BST_CostAdjustDetail.DiffPrice");
                }
            }
        }

        /// <summary>
        /// At form level, Enter is turned into Tab so it walks through the header editors; the
        /// grid's own Enter handling is in FormKeyDown.
        /// </summary>
        private void F001_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Returns one more than the largest value of the field among the current sheet's lines.
        /// With no lines Compute yields DBNull, whose text is empty, so the result is 1; a maximum
        /// of 7 gives 8.
        /// </summary>
        private int GetMaxID(string filedname)
        {
            int num = 0;
            object obj2 = this.ds.Tables[this.DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + ((DataRowView) this.bsMain.Current)["SheetID"] + "'");
            if (obj2.ToString() != "")
            {
                num = Convert.ToInt32(obj2);
            }
            return (num + 1);
        }

        /// <summary>
        /// Same rule for an explicit sheet id; importEvent uses it so numbering does not depend on
        /// bsMain.Current while the import runs.
        /// </summary>
        private int GetMaxID(string sheetID, string filedname)
        {
            int num = 0;
            object obj2 = this.ds.Tables[this.DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
            if (obj2.ToString() != "")
            {
                num = Convert.ToInt32(obj2);
            }
            return (num + 1);
        }

        /// <summary>
        /// Header values handed to the size view. Its storage entries come from the form's default
        /// storage, not from the header's DefaultStoID; with no current header the table is empty.
        /// </summary>
        private Hashtable GetHeader()
        {
            Hashtable hashtable = new Hashtable();
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                hashtable.Add("SheetText", "成本调整单");
                hashtable.Add("SheetID", current["SheetID"]);
                hashtable.Add("SheetCode", current["SheetCode"]);
                hashtable.Add("SheetDate", current["SheetDate"]);
                hashtable.Add("Status", current["StatusID"]);
                hashtable.Add("MakerName", current["MakerName"]);
                hashtable.Add("AuditorName", current["AuditorName"]);
                hashtable.Add("StoID", this.defaultstoid);
                hashtable.Add("StoName", this.defaultstoname);
                hashtable.Add("StoCode", this.defaultstocode);
            }
            return hashtable;
        }

        /// <summary>
        /// Reads the stock quantity for one goods code and storage from View_JXCALL, with null read
        /// as 0. StoID is converted to an integer before it goes into the SQL, so a non-numeric id
        /// throws; that and any other failure give "0".
        /// </summary>
        private string GetStockQuantity(string gCodeCode, string stoid)
        {
            try
            {
                string sql = "select isnull(Quantity,0) from View_JXCALL where GCodeCode='" + SqlText(gCodeCode) + "' and StoID=" + Convert.ToInt32(stoid);
                return this.da.GetFieldValue(User.HostName, sql).ToString();
            }
            catch
            {
            }
            return "0";
        }

        /// <summary>
        /// Same lookup as GetStockQuantity but returns the balance price, used as a line's old
        /// cost; every failure also yields "0".
        /// </summary>
        private string GetBalPrice(string gCodeCode, string stoid)
        {
            try
            {
                string sql = "select isnull(BalPrice,0) from View_JXCALL where GCodeCode='" + SqlText(gCodeCode) + "' and StoID=" + Convert.ToInt32(stoid);
                return this.da.GetFieldValue(User.HostName, sql).ToString();
            }
            catch
            {
            }
            return "0";
        }

        private void gc_Detail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any change of the bound status value recomputes which editors and buttons are live.
        /// </summary>
        private void icbe_Status_EditValueChanged(object sender, EventArgs e)
        {
            this.SetControl();
        }

        /// <summary>
        /// Receives the rows chosen in the import window and imports them on the server. They are
        /// copied into the staging table, saved through SaveDataByImport, and the stored procedure
        /// [BST_CostAdjustDetail_Import] then returns the new header and detail tables, which
        /// replace the data set. The position handler and grid binding are detached for the whole
        /// run and restored in finally.
        /// </summary>
        private void importEvent(DataTable dt)
        {
            int num = 0;
            try
            {
                if ((dt.Rows.Count > 0) && (dt.Columns.Count > 0))
                {
                    this.bsMain.PositionChanged -= new EventHandler(this.bsMain_PositionChanged);
                    DataRowView current = (DataRowView) this.bsMain.Current;
                    string sheetID = current["SheetID"].ToString();
                    this.gc_Detail.DataSource = null;
                    // Numbering continues after the sheet's existing lines: with a largest
                    // DetailID of 3, GetMaxID gives 4, this holds 3, and the first imported row
                    // gets 4 after the increment in the loop.
                    int num2 = this.GetMaxID(sheetID, "DetailID") - 1;
                    int num3 = this.GetMaxID(sheetID, "ShowOrder") - 1;
                    foreach (DataRow row in dt.Rows)
                    {
                        num2++;
                        num3++;
                        DataRow row2 = this.dsImport.Tables[this.ImportDetailTableName].NewRow();
                        row2["SheetTypeID"] = 20030;
                        row2["SheetID"] = sheetID;
                        row2["DetailID"] = num2;
                        // The staging code joins goods code and size with a hyphen, so GoodsCode
                        // A100 and SizeName M become A100-M.
                        row2["GCodeCode"] = row["GoodsCode"].ToString() + "-" + row["SizeName"].ToString();
                        if (dt.Columns.Contains("NewPrice"))
                        {
                            row2["Price"] = (row["NewPrice"].ToString() == "") ? "0" : row["NewPrice"].ToString();
                        }
                        else
                        {
                            row2["Price"] = 0;
                        }
                        // The StoCode staging column receives the import's StoName value.
                        row2["StoCode"] = row["StoName"].ToString();
                        row2["LocID"] = User.LocationID;
                        row2["UserID"] = User.UserID;
                        row2["ShowOrder"] = num3;
                        this.dsImport.Tables[this.ImportDetailTableName].Rows.Add(row2);
                        // Counts the rows copied so far; if an exception reaches the outer catch,
                        // RollBack reports this count, or 1 when it is still 0.
                        num++;
                    }
                    if (base.SaveDataByImport())
                    {
                        try
                        {
                            // Both sheet date and period date are sent as User.DDate, together
                            // with the user and location.
                            DataSet set = this.da.ExecuteSPByOutput(User.HostName, "[BST_CostAdjustDetail_Import]", "@SheetDate,@PeriodDate,@MakerID,@SheetLocID", new object[] { User.DDate, User.DDate, User.UserID, User.LocationID });
                            MessageBox.Show("导入成功");
                            set.Tables[0].TableName = this.MainTableName;
                            set.Tables[1].TableName = this.DetailTableName;
                            this.ds.Clear();
                            this.ds.Merge(set);
                            this.frm.Close();
                        }
                        catch (Exception exception)
                        {
                            // If the procedure fails, this user's staging rows for sheet type
                            // 20030 at this location are deleted from the server before the
                            // message shows.
                            this.da.ExecuteSQL(User.HostName, "delete from " + this.ImportDetailTableName + " where SheetTypeID=20030 and LocID=" + User.LocationID + " and UserID=" + User.UserID);
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
            }
            catch
            {
                this.RollBack((num != 0) ? num : (num + 1));
            }
            finally
            {
                this.gc_Detail.DataSource = this.bsDetail;
                this.bsMain.PositionChanged += new EventHandler(this.bsMain_PositionChanged);
            }
        }

        /// <summary>
        /// Builds the designer layout. The status combo lists StatusID values 0 to 6 as active,
        /// posted, cancelled, inactive, posting sent, undo posting sent and posting failed. The
        /// NewPrice field is shown by colDiffCost with the caption for current cost, pop_Func holds
        /// the secondary actions opened from btn_Func, and pop_Send holds the two transfer actions
        /// opened from btn_Send.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(P020.M030.F001));
            this.pc_Main = new PanelControl();
            this.txt_Remark = new TextEdit();
            this.txt_AuditorName = new TextEdit();
            this.txt_MakerName = new TextEdit();
            this.icbe_StatusID = new ImageComboBoxEdit();
            this.de_SheetDate = new DateEdit();
            this.labelControl15 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txt_SheetCode = new ButtonEdit();
            this.txt_Description = new TextEdit();
            this.labelControl16 = new LabelControl();
            this.gc_Detail = new GridControl();
            this.cms = new ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.gv_Detail = new GridView();
            this.colShowOrder = new GridColumn();
            this.colGCodeCode = new GridColumn();
            this.popbtn_GCodeCode = new RepositoryItemButtonEditBase();
            this.colGoodsCode = new GridColumn();
            this.colSizeName = new GridColumn();
            this.colGoodsName = new GridColumn();
            this.colUnit = new GridColumn();
            this.colGoodsQuantity = new GridColumn();
            this.colOldPrice = new GridColumn();
            this.rite_Price = new RepositoryItemTextEditDecimal();
            this.colDiffCost = new GridColumn();
            this.colDiffPrice = new GridColumn();
            this.colStoCode = new GridColumn();
            this.pceb_StoCode = new RepositoryItemPopupContainerEditBase();
            this.colSto = new GridColumn();
            this.colEasy = new GridColumn();
            this.btn_Easy = new RepositoryItemButtonEdit();
            this.colStoName = new GridColumn();
            this.colQuantity = new GridColumn();
            this.rite_Quantity = new RepositoryItemTextEditDecimal();
            this.pop_Func = new PopupContainerControl();
            this.btnDocPrint = new SimpleButton();
            this.btnPrintView = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.btn_UndoCancel = new SimpleButton();
            this.btn_ClearStyle = new SimpleButton();
            this.btn_Clear = new SimpleButton();
            this.btn_ResetStorage = new SimpleButton();
            this.btn_Tracking = new SimpleButton();
            this.btn_ViewError = new SimpleButton();
            this.btn_ViewEvent = new SimpleButton();
            this.btn_DeleteZero = new SimpleButton();
            this.btn_ResetNO = new SimpleButton();
            this.pop_Send = new PopupContainerControl();
            this.btn_SendFromCase = new SimpleButton();
            this.btn_SendFromGoods = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.btn_Func = new PopupContainerEdit();
            this.btn_Send = new PopupContainerEdit();
            this.btn_Print = new SimpleButton();
            this.btn_UndoOK = new SimpleButton();
            this.btn_OK = new SimpleButton();
            this.btn_SizeView = new SimpleButton();
            ((ISupportInitialize) this.dsEvent).BeginInit();
            ((ISupportInitialize) this.dsImport).BeginInit();
            this.pc_Main.BeginInit();
            this.pc_Main.SuspendLayout();
            this.txt_Remark.Properties.BeginInit();
            this.txt_AuditorName.Properties.BeginInit();
            this.txt_MakerName.Properties.BeginInit();
            this.icbe_StatusID.Properties.BeginInit();
            this.de_SheetDate.Properties.BeginInit();
            this.txt_SheetCode.Properties.BeginInit();
            this.txt_Description.Properties.BeginInit();
            this.gc_Detail.BeginInit();
            this.cms.SuspendLayout();
            this.gv_Detail.BeginInit();
            this.popbtn_GCodeCode.BeginInit();
            this.rite_Price.BeginInit();
            this.pceb_StoCode.BeginInit();
            this.btn_Easy.BeginInit();
            this.rite_Quantity.BeginInit();
            this.pop_Func.BeginInit();
            this.pop_Func.SuspendLayout();
            this.pop_Send.BeginInit();
            this.pop_Send.SuspendLayout();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.btn_Func.Properties.BeginInit();
            this.btn_Send.Properties.BeginInit();
            base.SuspendLayout();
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
            this.pc_Main.Dock = DockStyle.Top;
            this.pc_Main.Location = new Point(0, 0);
            this.pc_Main.Name = "pc_Main";
            this.pc_Main.Size = new Size(0x3f4, 0x3f);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            this.txt_Remark.Location = new Point(0x45, 0x22);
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
            this.txt_Remark.TabIndex = 4;
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new Point(0x22d, 0x22);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new Size(180, 0x15);
            this.txt_AuditorName.TabIndex = 0x1c;
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new Point(0x22d, 7);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new Size(180, 0x15);
            this.txt_MakerName.TabIndex = 0x1c;
            this.icbe_StatusID.Enabled = false;
            this.icbe_StatusID.Location = new Point(800, 7);
            this.icbe_StatusID.Name = "icbe_StatusID";
            this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = Color.White;
            this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_StatusID.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, HorzAlignment.Center, null) });
            this.icbe_StatusID.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("活动", 0, -1), new ImageComboBoxItem("已过账", 1, -1), new ImageComboBoxItem("已取消", 2, -1), new ImageComboBoxItem("非活动", 3, -1), new ImageComboBoxItem("过帐发出", 4, -1), new ImageComboBoxItem("撤消过帐发出", 5, -1), new ImageComboBoxItem("过帐失败", 6, -1) });
            this.icbe_StatusID.Size = new Size(0x8f, 0x15);
            this.icbe_StatusID.TabIndex = 26;
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new Point(0x131, 7);
            this.de_SheetDate.Name = "de_SheetDate";
            this.de_SheetDate.Properties.AppearanceDisabled.BackColor = Color.White;
            this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.de_SheetDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.de_SheetDate.Size = new Size(180, 0x15);
            this.de_SheetDate.TabIndex = 1;
            this.labelControl15.Location = new Point(0x21, 0x25);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(0x24, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            this.labelControl4.Location = new Point(0x1fd, 0x25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x30, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            this.labelControl3.Location = new Point(0x1fd, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x30, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            this.labelControl6.Location = new Point(0x2fc, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x24, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "状态：";
            this.labelControl2.Location = new Point(0x10a, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x24, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "日期：";
            this.labelControl1.Location = new Point(0x21, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x24, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编号：";
            this.txt_SheetCode.Location = new Point(0x45, 7);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new Size(180, 0x15);
            this.txt_SheetCode.TabIndex = 0;
            this.txt_Description.Location = new Point(0x45, 0x88);
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_Description.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_Description.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Description.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Description.Size = new Size(0x2aa, 0x15);
            this.txt_Description.TabIndex = 3;
            this.txt_Description.Visible = false;
            this.labelControl16.Location = new Point(0x21, 0x8b);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(0x24, 14);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "描述：";
            this.labelControl16.Visible = false;
            this.gc_Detail.ContextMenuStrip = this.cms;
            this.gc_Detail.Dock = DockStyle.Fill;
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new Point(0, 0x3f);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new RepositoryItem[] { this.btn_Easy, this.popbtn_GCodeCode, this.pceb_StoCode, this.rite_Quantity, this.rite_Price });
            this.gc_Detail.Size = new Size(0x3f4, 0x1c0);
            this.gc_Detail.TabIndex = 5;
            this.gc_Detail.ViewCollection.AddRange(new BaseView[] { this.gv_Detail });
            this.gc_Detail.Click += new EventHandler(this.gc_Detail_Click);
            this.cms.Items.AddRange(new ToolStripItem[] { this.导出ExcelToolStripMenuItem });
            this.cms.Name = "cms";
            this.cms.Size = new Size(130, 0x1a);
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new Size(0x81, 0x16);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new GridColumn[] { this.colShowOrder, this.colGCodeCode, this.colGoodsCode, this.colSizeName, this.colGoodsName, this.colUnit, this.colGoodsQuantity, this.colOldPrice, this.colDiffCost, this.colDiffPrice, this.colStoCode, this.colSto, this.colEasy, this.colStoName, this.colQuantity });
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsSelection.InvertSelection = true;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
            this.colShowOrder.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 50;
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.ColumnEdit = this.popbtn_GCodeCode;
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 0x5e;
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.NotRepeat;
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 60;
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 60;
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 0x9f;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 5;
            this.colGoodsQuantity.Caption = "当前库存";
            this.colGoodsQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colGoodsQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            this.colGoodsQuantity.FieldName = "UQuantity";
            this.colGoodsQuantity.Name = "gridColumn2";
            this.colGoodsQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colGoodsQuantity.SummaryItem.FieldName = "StockQuantity";
            this.colGoodsQuantity.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colGoodsQuantity.Visible = true;
            this.colGoodsQuantity.VisibleIndex = 6;
            this.colOldPrice.Caption = "原成本";
            this.colOldPrice.ColumnEdit = this.rite_Price;
            this.colOldPrice.FieldName = "OldPrice";
            this.colOldPrice.Name = "colOldPrice";
            this.colOldPrice.OptionsColumn.FixedWidth = true;
            this.colOldPrice.OptionsColumn.ReadOnly = true;
            this.colOldPrice.Visible = true;
            this.colOldPrice.VisibleIndex = 7;
            this.rite_Price.Appearance.Options.UseTextOptions = true;
            this.rite_Price.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.rite_Price.AutoHeight = false;
            this.rite_Price.DecimalType = "";
            this.rite_Price.Dot = -1;
            this.rite_Price.Mask.EditMask = "f2";
            this.rite_Price.Mask.MaskType = MaskType.Numeric;
            this.rite_Price.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price.MaskType = "f";
            this.rite_Price.Name = "rite_Price";
            this.rite_Price.Rounding = "A";
            this.colDiffCost.Caption = "现成本";
            this.colDiffCost.ColumnEdit = this.rite_Price;
            this.colDiffCost.FieldName = "NewPrice";
            this.colDiffCost.Name = "colDiffCost";
            this.colDiffCost.OptionsColumn.FixedWidth = true;
            this.colDiffCost.Visible = true;
            this.colDiffCost.VisibleIndex = 8;
            this.colDiffPrice.Caption = "成本差异";
            this.colDiffPrice.ColumnEdit = this.rite_Price;
            this.colDiffPrice.FieldName = "DiffPrice";
            this.colDiffPrice.Name = "colDiffPrice";
            this.colDiffPrice.OptionsColumn.FixedWidth = true;
            this.colDiffPrice.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colDiffPrice.Visible = true;
            this.colDiffPrice.VisibleIndex = 9;
            this.colStoCode.Caption = "仓库编码";
            this.colStoCode.ColumnEdit = this.pceb_StoCode;
            this.colStoCode.FieldName = "StoCode";
            this.colStoCode.Name = "colStoCode";
            this.colStoCode.Visible = true;
            this.colStoCode.VisibleIndex = 10;
            this.colStoCode.Width = 0x4c;
            this.pceb_StoCode.AutoHeight = false;
            this.pceb_StoCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pceb_StoCode.CloseUpKey = new KeyShortcut(Keys.F9);
            this.pceb_StoCode.DataMember = "";
            this.pceb_StoCode.FieldsList = null;
            this.pceb_StoCode.FilterString = "";
            this.pceb_StoCode.InitDataset = null;
            this.pceb_StoCode.IsQuery = false;
            this.pceb_StoCode.Name = "pceb_StoCode";
            this.pceb_StoCode.PopupSizeable = false;
            this.pceb_StoCode.PopupTypeStyle = P001.M010.PopupType.Repeat;
            this.pceb_StoCode.Rollback = true;
            this.pceb_StoCode.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_StoCode.ShowPopupCloseButton = false;
            this.pceb_StoCode.ShowPopupShadow = false;
            this.pceb_StoCode.TextEditStyle = TextEditStyles.Standard;
            this.pceb_StoCode.ValueList = (Hashtable) manager.GetObject("pceb_StoCode.ValueList");
            this.pceb_StoCode.WhereString = "";
            this.colSto.Caption = "仓库";
            this.colSto.FieldName = "StoName";
            this.colSto.Name = "colSto";
            this.colSto.OptionsColumn.ReadOnly = true;
            this.colSto.Visible = true;
            this.colSto.VisibleIndex = 11;
            this.colSto.Width = 0x6d;
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 12;
            this.colEasy.Width = 0x19;
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Up) });
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.colStoName.Name = "colStoName";
            this.colQuantity.Caption = "帐面数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.ReadOnly = true;
            this.rite_Quantity.Rounding = "A";
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_ResetStorage);
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_DeleteZero);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new Point(320, 0x8b);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new Size(200, 0x129);
            this.pop_Func.TabIndex = 11;
            this.pop_Func.Text = "popupContainerControl1";
            this.btnDocPrint.Dock = DockStyle.Top;
            this.btnDocPrint.Location = new Point(0, 0xfd);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new Size(200, 0x17);
            this.btnDocPrint.TabIndex = 15;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnPrintView.Dock = DockStyle.Top;
            this.btnPrintView.Location = new Point(0, 230);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new Size(200, 0x17);
            this.btnPrintView.TabIndex = 14;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btn_Cancel.Dock = DockStyle.Top;
            this.btn_Cancel.Location = new Point(0, 0xcf);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(200, 0x17);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_UndoCancel.Dock = DockStyle.Top;
            this.btn_UndoCancel.Location = new Point(0, 0xb8);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new Size(200, 0x17);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new EventHandler(this.btn_UndoCancel_Click);
            this.btn_ClearStyle.Dock = DockStyle.Top;
            this.btn_ClearStyle.Location = new Point(0, 0xa1);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new Size(200, 0x17);
            this.btn_ClearStyle.TabIndex = 10;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new EventHandler(this.btn_ClearStyle_Click);
            this.btn_Clear.Dock = DockStyle.Top;
            this.btn_Clear.Location = new Point(0, 0x8a);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new Size(200, 0x17);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new EventHandler(this.btn_Clear_Click);
            this.btn_ResetStorage.Dock = DockStyle.Top;
            this.btn_ResetStorage.Location = new Point(0, 0x73);
            this.btn_ResetStorage.Name = "btn_ResetStorage";
            this.btn_ResetStorage.Size = new Size(200, 0x17);
            this.btn_ResetStorage.TabIndex = 1;
            this.btn_ResetStorage.Text = "重设仓库";
            this.btn_ResetStorage.Click += new EventHandler(this.btn_ResetStorage_Click);
            this.btn_Tracking.Dock = DockStyle.Top;
            this.btn_Tracking.Location = new Point(0, 0x5c);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new Size(200, 0x17);
            this.btn_Tracking.TabIndex = 1;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new EventHandler(this.btn_Tracking_Click);
            this.btn_ViewError.Dock = DockStyle.Top;
            this.btn_ViewError.Location = new Point(0, 0x45);
            this.btn_ViewError.Name = "btn_ViewError";
            this.btn_ViewError.Size = new Size(200, 0x17);
            this.btn_ViewError.TabIndex = 1;
            this.btn_ViewError.Text = "查看单据错误";
            this.btn_ViewError.Click += new EventHandler(this.btn_ViewError_Click);
            this.btn_ViewEvent.Dock = DockStyle.Top;
            this.btn_ViewEvent.Location = new Point(0, 0x2e);
            this.btn_ViewEvent.Name = "btn_ViewEvent";
            this.btn_ViewEvent.Size = new Size(200, 0x17);
            this.btn_ViewEvent.TabIndex = 1;
            this.btn_ViewEvent.Text = "事件查看器";
            this.btn_ViewEvent.Click += new EventHandler(this.btn_ViewEvent_Click);
            this.btn_DeleteZero.Dock = DockStyle.Top;
            this.btn_DeleteZero.Location = new Point(0, 0x17);
            this.btn_DeleteZero.Name = "btn_DeleteZero";
            this.btn_DeleteZero.Size = new Size(200, 0x17);
            this.btn_DeleteZero.TabIndex = 1;
            this.btn_DeleteZero.Text = "删除0数量条目";
            this.btn_DeleteZero.Click += new EventHandler(this.btn_DeleteZero_Click);
            this.btn_ResetNO.Dock = DockStyle.Top;
            this.btn_ResetNO.Location = new Point(0, 0);
            this.btn_ResetNO.Name = "btn_ResetNO";
            this.btn_ResetNO.Size = new Size(200, 0x17);
            this.btn_ResetNO.TabIndex = 1;
            this.btn_ResetNO.Text = "重置条目序号";
            this.btn_ResetNO.Click += new EventHandler(this.btn_ResetNO_Click);
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Controls.Add(this.btn_SendFromGoods);
            this.pop_Send.Location = new Point(0x45, 0x111);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new Size(200, 0x84);
            this.pop_Send.TabIndex = 12;
            this.pop_Send.Text = "popupContainerControl1";
            this.btn_SendFromCase.Dock = DockStyle.Top;
            this.btn_SendFromCase.Location = new Point(0, 0x17);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new Size(200, 0x17);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送";
            this.btn_SendFromCase.Click += new EventHandler(this.btn_SendFromCase_Click);
            this.btn_SendFromGoods.Dock = DockStyle.Top;
            this.btn_SendFromGoods.Location = new Point(0, 0);
            this.btn_SendFromGoods.Name = "btn_SendFromGoods";
            this.btn_SendFromGoods.Size = new Size(200, 0x17);
            this.btn_SendFromGoods.TabIndex = 1;
            this.btn_SendFromGoods.Text = "从存货主数据传送";
            this.btn_SendFromGoods.Click += new EventHandler(this.btn_SendFromGoods_Click);
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_SizeView);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 0x1ff);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x3f4, 0x27);
            this.panelControl1.TabIndex = 10;
            this.panelControl1.Text = "panelControl1";
            this.btn_Func.Location = new Point(0x184, 7);
            this.btn_Func.Name = "btn_Func";
            this.btn_Func.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            this.btn_Func.Properties.BorderStyle = BorderStyles.Default;
            this.btn_Func.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "其他功能", -1, true, true, false, HorzAlignment.Center, null) });
            this.btn_Func.Properties.PopupControl = this.pop_Func;
            this.btn_Func.Properties.PopupSizeable = false;
            this.btn_Func.Properties.ShowPopupCloseButton = false;
            this.btn_Func.Properties.ShowPopupShadow = false;
            this.btn_Func.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.btn_Func.Size = new Size(0x4c, 0x18);
            this.btn_Func.TabIndex = 2;
            this.btn_Func.TabStop = false;
            this.btn_Send.Location = new Point(0x127, 7);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new Font("Tahoma", 12f);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = BorderStyles.Default;
            this.btn_Send.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "传送数据", -1, true, true, false, HorzAlignment.Center, null) });
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.btn_Send.Size = new Size(0x4c, 0x18);
            this.btn_Send.TabIndex = 2;
            this.btn_Send.TabStop = false;
            this.btn_Print.Location = new Point(0xcb, 8);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(0x4c, 0x17);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "打印报表";
            this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
            this.btn_UndoOK.Location = new Point(0x6c, 8);
            this.btn_UndoOK.Name = "btn_UndoOK";
            this.btn_UndoOK.Size = new Size(0x4c, 0x17);
            this.btn_UndoOK.TabIndex = 1;
            this.btn_UndoOK.TabStop = false;
            this.btn_UndoOK.Text = "撤消过帐";
            this.btn_UndoOK.Click += new EventHandler(this.btn_UndoOK_Click);
            this.btn_OK.Location = new Point(0x10, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(0x4c, 0x17);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确认过帐";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_SizeView.Location = new Point(0x1e1, 8);
            this.btn_SizeView.Name = "btn_SizeView";
            this.btn_SizeView.Size = new Size(0x4c, 0x17);
            this.btn_SizeView.TabIndex = 0;
            this.btn_SizeView.TabStop = false;
            this.btn_SizeView.Text = "尺寸视图";
            this.btn_SizeView.Click += new EventHandler(this.btn_SizeView_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x3f4, 550);
            base.Controls.Add(this.pop_Func);
            base.Controls.Add(this.txt_Description);
            base.Controls.Add(this.pop_Send);
            base.Controls.Add(this.gc_Detail);
            base.Controls.Add(this.pc_Main);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.labelControl16);
            base.Location = new Point(0, 0);
            base.Name = "F001";
            ((ISupportInitialize) this.dsEvent).EndInit();
            ((ISupportInitialize) this.dsImport).EndInit();
            this.pc_Main.EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            this.txt_Remark.Properties.EndInit();
            this.txt_AuditorName.Properties.EndInit();
            this.txt_MakerName.Properties.EndInit();
            this.icbe_StatusID.Properties.EndInit();
            this.de_SheetDate.Properties.EndInit();
            this.txt_SheetCode.Properties.EndInit();
            this.txt_Description.Properties.EndInit();
            this.gc_Detail.EndInit();
            this.cms.ResumeLayout(false);
            this.gv_Detail.EndInit();
            this.popbtn_GCodeCode.EndInit();
            this.rite_Price.EndInit();
            this.pceb_StoCode.EndInit();
            this.btn_Easy.EndInit();
            this.rite_Quantity.EndInit();
            this.pop_Func.EndInit();
            this.pop_Func.ResumeLayout(false);
            this.pop_Send.EndInit();
            this.pop_Send.ResumeLayout(false);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.btn_Func.Properties.EndInit();
            this.btn_Send.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Wires the handlers that need the tables InitData created. DetailGridColumnChanged is
        /// attached here, so the UQuantity writes that ReadDetail makes inside the constructors run
        /// before it exists. When no header is loaded yet, the date and maker editors get today's
        /// working date and the current user.
        /// </summary>
        public override void LoadForm()
        {
            this.icbe_StatusID.EditValueChanged += new EventHandler(this.icbe_Status_EditValueChanged);
            this.txt_SheetCode.ButtonClick += new ButtonPressedEventHandler(this.SheetCode_ButtonClick);
            this.ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.DetailGridColumnChanged);
            this.ds.Tables[this.DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            this.ds.Tables[this.DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            if (this.bsMain.Current == null)
            {
                this.de_SheetDate.EditValue = User.DDate;
                this.txt_MakerName.Text = User.UserName;
            }
            this.txt_SheetCode.Focus();
            this.KeyPress += new KeyPressEventHandler(this.F001_KeyPress);
            this.gv_Detail.KeyDown += new KeyEventHandler(this.FormKeyDown);
            this.bsMain.PositionChanged += new EventHandler(this.bsMain_PositionChanged);
            this.SetControl();
        }

        /// <summary>
        /// Sets the sheet name, table list and main and detail table names, and chains bsDetail to
        /// bsMain through the relation BST_CostAdjustSheet_BST_CostAdjustDetail, which the data set
        /// must define. It also copies the user's default storage, binds the header editors, and
        /// tells each grid picker which fields to copy into a line. With permission 20030999 it
        /// ends by creating an empty sheet.
        /// </summary>
        public override void InitData()
        {
            base.SheetName = "20030、成本调整单";
            base.Name = "F001";
            base.FormCheckOut = true;
            base.Tables = new string[] { "BST_CostAdjustSheet", "BST_CostAdjustDetail", "BP_SheetEvent" };
            this.MainTableName = "BST_CostAdjustSheet";
            this.DetailTableName = "BST_CostAdjustDetail";
            base.BindingSourceObjs = new object[] { this.bsMain, this.bsDetail };
            base.GridViewObjs = new object[] { this.gv_Detail };
            this.defaultstoid = Convert.ToInt32(User.StorageID);
            this.defaultstoname = User.StorageName;
            this.defaultstocode = User.StorageCode;
            this.da = User.RemotingFactory.CreatePDataAccess();
            this.ds = new DSF001();
            this.ds.Tables[this.MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
            this.bsMain.DataSource = this.ds;
            this.bsMain.DataMember = this.MainTableName;
            this.bsDetail.DataSource = this.bsMain;
            this.bsDetail.DataMember = "BST_CostAdjustSheet_BST_CostAdjustDetail";
            this.gc_Detail.DataSource = this.bsDetail;
            this.de_SheetDate.DataBindings.Add("EditValue", this.bsMain, "SheetDate", true);
            this.icbe_StatusID.DataBindings.Add("EditValue", this.bsMain, "StatusID", true);
            this.txt_AuditorName.DataBindings.Add("Text", this.bsMain, "AuditorName", true);
            this.txt_Description.DataBindings.Add("Text", this.bsMain, "Description", true);
            this.txt_MakerName.DataBindings.Add("Text", this.bsMain, "MakerName", true);
            this.txt_Remark.DataBindings.Add("Text", this.bsMain, "Remark", true);
            this.txt_SheetCode.DataBindings.Add("Text", this.bsMain, "SheetCode", true);
            this.pceb_StoCode.DataSource = this.bsDetail;
            this.pceb_StoCode.DataMember = "StoCode";
            this.pceb_StoCode.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("StoID", "StoID"), new P001.M010.Fields("StoName", "StoName"), new P001.M010.Fields("StoCode", "StoCode") };
            this.pceb_StoCode.PopupTypeStyle = P001.M010.PopupType.Grid;
            this.popbtn_GCodeCode.DataSource = this.bsDetail;
            this.popbtn_GCodeCode.DataMember = "GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.NotRepeat;
            // Fields the goods picker copies into the detail row; the line's SizeName takes the
            // picker's GSName.
            this.popbtn_GCodeCode.FieldsList = new P001.M010.Fields[] { 
                new P001.M010.Fields("GCodeID", "GCodeID"), new P001.M010.Fields("GCodeCode", "GCodeCode"), new P001.M010.Fields("GoodsName", "GoodsName"), new P001.M010.Fields("GoodsCode", "GoodsCode"), new P001.M010.Fields("SizeName", "GSName"), new P001.M010.Fields("Unit", "Unit"), new P001.M010.Fields("StoID", "StoID"), new P001.M010.Fields("StoName", "StoName"), new P001.M010.Fields("StoCode", "StoCode")
             };
            // The quantity editor gets decimal type 1001 and the price editor 1002; the same codes
            // go to GetSumFormat so each footer formats like its column.
            string editMask = "1001";
            this.rite_Quantity.DecimalType = editMask;
            editMask = "1002";
            this.rite_Price.DecimalType = editMask;
            this.rite_Quantity.ReadOnly = false;
            this.colQuantity.SummaryItem.DisplayFormat = "数量合计:" + SysOptionManage.GetSumFormat("1001");
            this.colDiffPrice.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1002");
            this.btn_Easy.ButtonClick += new ButtonPressedEventHandler(this.btn_Easy_ButtonClick);
            if (PermissionManage.Permission("20030999", false))
            {
                this.NewSheet();
            }
        }

        /// <summary>
        /// Prints the current sheet through the report R020.M030.R20030. For op 0 it first raises
        /// PrintCount by one, treating DBNull as 0 so the first print stores 1, and saves; other op
        /// values print without counting.
        /// </summary>
        private void PrintAndSetting(int op)
        {
            DataRowView view = this.bsMain.Current as DataRowView;
            if (op == 0)
            {
                int num = 0;
                if (!(view["PrintCount"] is DBNull))
                {
                    num = Convert.ToInt32(view["PrintCount"]);
                }
                view["PrintCount"] = num + 1;
                this.Save(false);
            }
            DevPrint.PrintDevReport(op, "R020.M030.R20030", new object[] { this.ds, view["SheetID"].ToString() });
        }

        /// <summary>
        /// Callback from the print dialog: anything but Cancel is passed on as op, the dialog
        /// result's integer value, since an int's GetHashCode is the value itself. The dialog is
        /// then closed.
        /// </summary>
        private void PrintEvent()
        {
            if (this.msgForm._DialogResult != MyDialogResult.Cancel)
            {
                this.PrintAndSetting(((int) this.msgForm._DialogResult).GetHashCode());
                this.msgForm.Close();
            }
        }

        /// <summary>
        /// Loads lines from the server only for a header that is not newly added and has no lines
        /// in the data set yet, so revisiting a header reuses the lines already loaded.
        /// </summary>
        private void ReadDetail()
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (current.Row.RowState != DataRowState.Added)
                {
                    DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID='" + current["SheetID"].ToString() + "'");
                    if (rowArray.Length == 0)
                    {
                        this.ReadDetail(current["SheetID"].ToString());
                    }
                }
            }
        }

        private void ReadDetail(string SheetID)
        {
            try
            {
                ArrayList tableNameList = new ArrayList();
                tableNameList.Add("@SheetID");
                ArrayList parValueList = new ArrayList();
                parValueList.Add(SheetID);
                this.gc_Detail.DataSource = null;
                DataManage.DataExport(this.ds, "[Search_20030]", tableNameList, parValueList);
                DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID='" + SheetID + "'");
                string stoCodeCode = "";
                string stoID = "";
                for (int i = 0; i < rowArray.Length; i++)
                {
                    stoCodeCode = rowArray[i]["GCodeCode"].ToString();
                    stoID = rowArray[i]["StoID"].ToString();
                    rowArray[i]["UQuantity"] = this.GetStockQuantity(stoCodeCode, stoID);
                }
                this.ds.Tables[this.DetailTableName].AcceptChanges();
                this.ds.Tables[this.MainTableName].AcceptChanges();
            }
            catch
            {
            }
            finally
            {
                this.gc_Detail.DataSource = this.bsDetail;
            }
        }

        /// <summary>
        /// Replaces the data set with the one header, joined to the maker's and auditor's user
        /// names and the default storage name, then loads its lines.
        /// </summary>
        private void ReadHeader(string SheetID)
        {
            this.ds.Clear();
            string selectCmd = "Select BST_CostAdjustSheet.*,FOT_Storage.StoName AS DefaultStoName, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from BST_CostAdjustSheet  left join FOT_User AS Maker on BST_CostAdjustSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BST_CostAdjustSheet.AuditorID = Auditor.UserID  left join FOT_Storage on FOT_Storage.StoID=BST_CostAdjustSheet.DefaultStoID where SheetID = '" + SqlText(SheetID) + "'";
            this.ds.Merge(this.da.DataSetLoad(User.HostName, "BST_CostAdjustSheet", selectCmd));
            this.ReadDetail(SheetID);
        }

        /// <summary>
        /// Reloads only the header for a saved sheet; the placeholder id "-1" is skipped.
        /// AcceptChanges leaves nothing pending, and any failure is ignored.
        /// </summary>
        private void ReadHeader_Refurbish(string SheetID)
        {
            try
            {
                if (SheetID != "-1")
                {
                    this.ds.Clear();
                    string selectCmd = "Select BST_CostAdjustSheet.*,FOT_Storage.StoName AS DefaultStoName, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName from BST_CostAdjustSheet  left join FOT_User AS Maker on BST_CostAdjustSheet.MakerID = Maker.UserID  left join FOT_User AS Auditor on BST_CostAdjustSheet.AuditorID = Auditor.UserID  left join FOT_Storage on FOT_Storage.StoID=BST_CostAdjustSheet.DefaultStoID where SheetID = '" + SqlText(SheetID) + "'";
                    this.ds.Merge(this.da.DataSetLoad(User.HostName, "BST_CostAdjustSheet", selectCmd));
                    this.ds.AcceptChanges();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The toolbar search reloads the current header from the server.
        /// </summary>
        public override void Search()
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = this.bsMain.Current as DataRowView;
                this.ReadHeader_Refurbish(current["SheetID"].ToString());
            }
        }

        /// <summary>
        /// Deletes every placeholder line with GCodeID -1 in the detail table, across all sheets
        /// loaded. The bulk inserts call it first so the blank line from NewSheet or AddNewDetail
        /// does not remain beside the real ones.
        /// </summary>
        private void RemoveEmptyRow()
        {
            try
            {
                foreach (DataRow row in this.ds.Tables[this.DetailTableName].Select("GCodeID=-1"))
                {
                    row.Delete();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Detaches the two row handlers that AddAllTableRowEvents attaches.
        /// </summary>
        public override void RemoveAllTableRowEvents()
        {
            this.ds.Tables[this.DetailTableName].RowChanged -= new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
            this.ds.Tables[this.DetailTableName].RowDeleted -= new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
        }

        /// <summary>
        /// Adds a placeholder header only when the main table is empty. Its SheetID of -1 is later
        /// replaced in CreateNewSheet, the date comes from the date editor if it holds text and
        /// otherwise from User.DDate, and the status is 0 with no auditor. A first blank line
        /// follows at once, which works because the new header is the only row and so bsMain's
        /// current one.
        /// </summary>
        public override bool NewSheet()
        {
            try
            {
                if (this.ds.Tables[this.MainTableName].Rows.Count == 0)
                {
                    DataRow row = this.ds.Tables[this.MainTableName].NewRow();
                    row["SheetID"] = -1;
                    row["SheetCode"] = "";
                    if ((this.de_SheetDate.EditValue != null) && (this.de_SheetDate.Text.Trim() != ""))
                    {
                        row["SheetDate"] = this.de_SheetDate.EditValue;
                    }
                    else
                    {
                        row["SheetDate"] = User.DDate;
                    }
                    row["AccDate"] = DBNull.Value;
                    row["MakerID"] = User.UserID;
                    row["MakerName"] = User.UserName;
                    row["AuditorID"] = -1;
                    row["AuditorName"] = "";
                    row["SheetLocID"] = User.LocationID;
                    row["StatusID"] = 0;
                    row["DefaultStoID"] = -1;
                    row["DefaultStoName"] = "";
                    row["Description"] = this.txt_Description.Text;
                    row["Remark"] = this.txt_Remark.Text;
                    this.ds.Tables[this.MainTableName].Rows.Add(row);
                    this.AddNewDetail();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects every pending change in the detail table and tells the user at which row the
        /// import stopped.
        /// </summary>
        private void RollBack(int rows)
        {
            this.ds.Tables[this.DetailTableName].RejectChanges();
            MessageBox.Show("系统导入第" + rows + "行的时候,导入失败！");
        }

        /// <summary>
        /// Toolbar save: for an active sheet it logs event code 1 and calls Save(false). It returns
        /// true whatever Save(false) returned and also when the sheet is not active; false comes
        /// only from an exception.
        /// </summary>
        public override bool Save()
        {
            try
            {
                if (this.bsMain.Current != null)
                {
                    DataRowView current = (DataRowView) this.bsMain.Current;
                    if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                    {
                        base.AddEvent("20030", "成本调整单", current["SheetID"].ToString(), current["SheetCode"].ToString(), 1, "");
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

        /// <summary>
        /// Applies the size-view rows to the lines and saves them straight away; any exception is
        /// swallowed.
        /// </summary>
        private void SaveDateDetail(DataTable dt)
        {
            try
            {
                this.SetTable(dt);
                this.Save(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The toolbar follows the same edit rule as SetControl; a missing header counts as status
        /// -1.
        /// </summary>
        public override void SetBarTool()
        {
            int uState = -1;
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                uState = Convert.ToInt32(current["StatusID"]);
            }
            bool edit = base.GetEdit(uState, "20030999");
            this.SetToolButton(edit);
        }

        /// <summary>
        /// The parameter, not the field of the same name, decides the edit buttons. Navigation,
        /// help and exit are always listed; Print needs permission 20030005 and Refresh needs
        /// 20030999.
        /// </summary>
        private void SetToolButton(bool flag)
        {
            string buttons = "Help,Table,Exit,First,Previous,Next,Last";
            if (flag)
            {
                buttons += ",Save,Add,Delete,Search";
            }
            if (PermissionManage.Permission("20030005", false))
            {
                buttons += ",Print";
            }
            if (PermissionManage.Permission("20030999", false))
            {
                buttons += ",Refresh";
            }
            base.SetButton(buttons);
        }

        /// <summary>
        /// Applies the edit rule from GetEdit for the current status to the header editors, the
        /// grid columns and the popup actions. Status buttons follow the status itself: OK and
        /// Cancel at 0, UndoOK at 1, UndoCancel at 2. SetPermission must come last because it can
        /// only switch buttons off.
        /// </summary>
        private void SetControl()
        {
            int uState = -1;
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                uState = Convert.ToInt32(current["StatusID"]);
            }
            bool edit = base.GetEdit(uState, "20030999");
            this.de_SheetDate.Properties.ReadOnly = !edit;
            this.txt_Description.Properties.ReadOnly = !edit;
            this.txt_Remark.Properties.ReadOnly = !edit;
            this.btn_SendFromGoods.Enabled = edit;
            this.btn_ResetNO.Enabled = edit;
            this.btn_Clear.Enabled = edit;
            this.btn_SendFromCase.Enabled = edit;
            this.btn_DeleteZero.Enabled = edit;
            this.btn_ResetStorage.Enabled = edit;
            this.btn_SizeView.Enabled = edit;
            this.btn_OK.Enabled = uState == 0;
            this.btn_Cancel.Enabled = uState == 0;
            this.btn_UndoOK.Enabled = uState == 1;
            this.btn_UndoCancel.Enabled = uState == 2;
            this.SetGridDetailColumn(edit);
            this.SetToolButton(edit);
            this.SetPermission();
        }

        /// <summary>
        /// Locks or unlocks the editable detail columns: goods code, quantity, new price, price
        /// difference and storage code.
        /// </summary>
        private void SetGridDetailColumn(bool flag)
        {
            this.popbtn_GCodeCode.ReadOnly = !flag;
            this.colGCodeCode.OptionsColumn.ReadOnly = !flag;
            this.colQuantity.OptionsColumn.ReadOnly = !flag;
            this.colDiffCost.OptionsColumn.ReadOnly = !flag;
            this.colDiffPrice.OptionsColumn.ReadOnly = !flag;
            this.colStoCode.OptionsColumn.ReadOnly = !flag;
        }

        /// <summary>
        /// Each permission code from 20030001 to 20030014 gates one button; a missing permission
        /// disables it, and nothing here ever enables a button.
        /// </summary>
        private void SetPermission()
        {
            if (!PermissionManage.Permission("20030001", false))
            {
                this.btn_OK.Enabled = false;
            }
            if (!PermissionManage.Permission("20030002", false))
            {
                this.btn_UndoOK.Enabled = false;
            }
            if (!PermissionManage.Permission("20030003", false))
            {
                this.btn_Cancel.Enabled = false;
            }
            if (!PermissionManage.Permission("20030004", false))
            {
                this.btn_UndoCancel.Enabled = false;
            }
            if (!PermissionManage.Permission("20030005", false))
            {
                this.btn_Print.Enabled = false;
            }
            if (!PermissionManage.Permission("20030006", false))
            {
                this.btnPrintView.Enabled = false;
            }
            if (!PermissionManage.Permission("20030007", false))
            {
                this.btnDocPrint.Enabled = false;
            }
            if (!PermissionManage.Permission("20030008", false))
            {
                this.btn_SendFromGoods.Enabled = false;
            }
            if (!PermissionManage.Permission("20030009", false))
            {
                this.btn_SendFromCase.Enabled = false;
            }
            if (!PermissionManage.Permission("20030010", false))
            {
                this.btn_DeleteZero.Enabled = false;
            }
            if (!PermissionManage.Permission("20030011", false))
            {
                this.btn_SizeView.Enabled = false;
            }
            if (!PermissionManage.Permission("20030012", false))
            {
                this.btn_ResetStorage.Enabled = false;
            }
            if (!PermissionManage.Permission("20030013", false))
            {
                this.btn_ResetNO.Enabled = false;
            }
            if (!PermissionManage.Permission("20030014", false))
            {
                this.btn_Clear.Enabled = false;
            }
        }

        /// <summary>
        /// Appends one line per goods picked in the search, skipping goods the current sheet
        /// already holds in the default storage. New lines start with zero prices and quantity in
        /// the default storage, and SizeName comes from GSName. Placeholder lines are removed
        /// first.
        /// </summary>
        private void SetSendFromGoodsTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                this.RemoveEmptyRow();
                DataRowView current = (DataRowView) this.bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string codeID = dt.Rows[i]["GCodeID"].ToString();
                    // The storage and goods ids are compared as quoted values within the current
                    // sheet.
                    DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID='" + current["SheetID"] + "' and StoID = '" + this.defaultstoid + "' and GCodeID = '" + codeID + "'");
                    if (rowArray.Length == 0)
                    {
                        DataRow row = this.ds.Tables[this.DetailTableName].NewRow();
                        row["SheetID"] = current["SheetID"];
                        row["DetailID"] = this.GetMaxID("DetailID");
                        row["GCodeID"] = dt.Rows[i]["GCodeID"];
                        row["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        row["GoodsName"] = dt.Rows[i]["GoodsName"];
                        row["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        row["SizeName"] = dt.Rows[i]["GSName"];
                        row["Unit"] = dt.Rows[i]["Unit"];
                        row["OldPrice"] = 0;
                        row["NewPrice"] = 0;
                        row["Quantity"] = 0;
                        row["StoID"] = this.defaultstoid;
                        row["StoName"] = this.defaultstoname;
                        row["StoCode"] = this.defaultstocode;
                        row["ShowOrder"] = this.GetMaxID("ShowOrder");
                        this.ds.Tables[this.DetailTableName].Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Merges rows from the size view. A line with the same GCodeID in any storage of the
        /// current sheet only gets new UQuantity and Quantity values. Otherwise a new line copies
        /// goods, storage, cost and quantities from the size view, with SizeName from GSizeCode.
        /// DetailGridColumnChanged is detached meanwhile so these copied costs and quantities are
        /// not replaced by lookups.
        /// </summary>
        private void SetTable(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                this.RemoveEmptyRow();
                this.gc_Detail.DataSource = null;
                this.ds.Tables[this.DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(this.DetailGridColumnChanged);
                DataRowView current = (DataRowView) this.bsMain.Current;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow[] rowArray = this.ds.Tables[this.DetailTableName].Select("SheetID=" + current["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
                    if (rowArray.Length == 0)
                    {
                        DataRow row = this.ds.Tables[this.DetailTableName].NewRow();
                        row["SheetID"] = current["SheetID"];
                        row["DetailID"] = this.GetMaxID("DetailID");
                        row["GCodeID"] = dt.Rows[i]["GCodeID"];
                        row["GCodeCode"] = dt.Rows[i]["GCodeCode"];
                        row["GoodsName"] = dt.Rows[i]["GoodsName"];
                        row["GoodsCode"] = dt.Rows[i]["GoodsCode"];
                        row["SizeName"] = dt.Rows[i]["GSizeCode"];
                        row["Unit"] = dt.Rows[i]["Unit"];
                        row["OldPrice"] = dt.Rows[i]["CostPrice"];
                        row["NewPrice"] = 0;
                        row["UQuantity"] = dt.Rows[i]["UQuantity"];
                        row["Quantity"] = dt.Rows[i]["Quantity"];
                        row["StoID"] = dt.Rows[i]["StoID"];
                        row["StoName"] = dt.Rows[i]["StoName"];
                        row["StoCode"] = dt.Rows[i]["StoCode"];
                        row["ShowOrder"] = this.GetMaxID("ShowOrder");
                        this.ds.Tables[this.DetailTableName].Rows.Add(row);
                    }
                    else
                    {
                        rowArray[0]["UQuantity"] = dt.Rows[i]["UQuantity"];
                        rowArray[0]["Quantity"] = dt.Rows[i]["Quantity"];
                    }
                }
                this.gc_Detail.DataSource = this.bsDetail;
                this.ds.Tables[this.DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.DetailGridColumnChanged);
            }
        }

        /// <summary>
        /// Opens sheet 20031 with this form's data set and header binding, unless DataSetChange
        /// returns 2.
        /// </summary>
        private void SheetCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.DataSetChange() != 2)
            {
                object[] args = new object[] { this.ds, this.bsMain };
                SheetManage.Open("20031", args, base.MdiParent);
            }
        }

        /// <summary>
        /// The toolbar Add appends a blank line; it does nothing for a sheet that is not active.
        /// </summary>
        public override void Add()
        {
            this.AddNewDetail();
        }

        /// <summary>
        /// For an active sheet DataSetChange is consulted first and a result of 2 keeps everything;
        /// a sheet in any other status is cleared without asking.
        /// </summary>
        public override void Clear()
        {
            if (this.bsMain.Current != null)
            {
                DataRowView current = (DataRowView) this.bsMain.Current;
                if (Convert.ToInt32(current["StatusID"].ToString()) == 0)
                {
                    if (this.DataSetChange() == 2)
                    {
                        return;
                    }
                }
            }
            this.ds.Clear();
        }

        /// <summary>
        /// Each navigation method moves bsMain only when DataSetChange does not return 2; the move
        /// then triggers ReadDetail through PositionChanged.
        /// </summary>
        public override void First()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveFirst();
            }
        }

        public override void Last()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveLast();
            }
        }

        public override void Next()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MoveNext();
            }
        }

        public override void Previous()
        {
            if (this.DataSetChange() != 2)
            {
                this.bsMain.MovePrevious();
            }
        }

        /// <summary>
        /// Shows the print dialog only when DataSetChange returns neither 1 nor 2; the dialog
        /// reports back through PrintEvent.
        /// </summary>
        public override void Print()
        {
            if (this.bsMain.Current != null)
            {
                int change = this.DataSetChange();
                if ((change != 2) && (change != 1))
                {
                    this.msgForm = new MessageBoxForm();
                    this.msgForm.PrintEvents = (MessageBoxForm.PrintEvent) Delegate.Combine(this.msgForm.PrintEvents, new MessageBoxForm.PrintEvent(this.PrintEvent));
                    this.msgForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Proceeds only when Save(true) returns 0. It then clears the data and starts a new sheet
        /// before resetting the default storage, so that sheet's first blank line still uses the
        /// old storage, while lines added afterwards get StoID -1 until a storage is set.
        /// </summary>
        public override void Refresh()
        {
            if (this.ds != null)
            {
                if (this.Save(true) != 0) return;
                this.ds.Clear();
                this.NewSheet();
                this.defaultstoid = -1;
                this.defaultstoname = "";
                this.defaultstocode = "";
            }
        }
    }
}
