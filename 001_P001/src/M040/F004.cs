/*
 * Lets the user enter per-size quantities for a list of goods and returns the nonzero ones through
 * an event. The constructor takes header values and existing detail rows. LoadForm shows the
 * header, builds one goods row per distinct goods code in those rows, and then starts listening
 * for edits. The left grid lists rows of the typed dataset's Goods table. When its focus or a
 * row's Unit changes, AddGoodsCodeSize fills the right grid with that row's size rows: it loads
 * them from the database the first time and reuses them by GID afterwards. Status 0 keeps both
 * grids editable, and OK or Save collects every size row with a nonzero quantity and closes the
 * form.
 */
namespace P001.M040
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
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using P001.M010;
    using P001.GALSATIX;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using RemotingUtility;

    public class F004 : StyleCore.StyleView.FormSizeView
    {
        /// <summary>
        /// Set from the header table's SheetID entry.
        /// </summary>
        private int sheetID = -1;
        /// <summary>
        /// Sheet status from the header. A value of 0 keeps the grids editable and lets Add and
        /// SetDetailTable do their work; any other value makes the form read-only.
        /// </summary>
        private int status = 0;
        /// <summary>
        /// Default store id, name and code from the header. New goods and size rows take these
        /// unless the incoming detail rows carry their own StoID; the id stays -1 until a header
        /// sets it.
        /// </summary>
        private int stoid = -1;
        private string stoname = "";
        private string stocode = "";
        /// <summary>
        /// ht holds header values keyed by name and is read by SetHeader. dt holds existing detail
        /// rows used to rebuild goods rows and prefill quantities. Both are only read in LoadForm
        /// and later.
        /// </summary>
        private Hashtable ht;
        private DataTable dt;
        private GridControl gc_Goods;
        private GridView gv_Goods;
        private PanelControl panelControl1;
        private GridColumn colGoodsCode;
        private GridColumn colGoodsName;
        private GridColumn colColor;
        private GridColumn colUnit;
        private GridColumn colSto;
        private PanelControl panelControl2;
        private GridControl gc_GoodsCode;
        private GridView gv_GoodsCode;
        private GridColumn colQuantity;
        private GridColumn colGSizeCode;
        private GridColumn colUQuantity;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_OK;
        private TextEdit txt_SheetCode;
        private LabelControl labelControl1;
        private TextEdit txt_SheetName;
        private LabelControl labelControl4;
        private TextEdit txt_SheetDate;
        private LabelControl labelControl3;
        private TextEdit txt_Maker;
        private LabelControl labelControl2;
        private TextEdit txt_Rel;
        private LabelControl labelControl5;
        private ImageComboBoxEdit icbe_Status;
        private LabelControl labelControl6;
        private TextEdit txt_Auditor;
        private LabelControl labelControl7;
        private RepositoryItemPopupContainerEditBase pceb_Storage;
        private TextEdit txt_StoName;
        private LabelControl labelControl8;
        private RepositoryItemPopupContainerEditBase pceb_GoodsCode;
        /// <summary>
        /// Both binding sources sit over the same dataset: bsGoods over Goods, and bsGoodsCode over
        /// GoodsCode, which is filtered per goods row.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        private BindingSource bsGoodsCode = new BindingSource();
        /// <summary>
        /// {0} is a comma-separated list of already quoted goods codes, built in SetView.
        /// </summary>
        private string sql_Goods = "select GoodsID,GoodsCode,GoodsName,Color,Unit,GSizeGID \n            from FGT_Goods where GoodsCode in({0})";
        /// <summary>
        /// {0} is the goods id and {1} the store id. UQuantity is balquantity minus ylquantity from
        /// View_JXC_New for that store, or 0 when the view has no row for it. BalPrice falls back
        /// to the goods code's CostPrice, and rows come back ordered by the size's ShowOrder.
        /// </summary>
        private string sql_GoodsCode = "select FGT_GoodsCode.GoodsID,FGT_GoodsCode.GCodeID,FGT_GoodsCode.GCodeCode,\n        FGT_GoodsCode.Price,FGT_GoodsCode.Discount,FGT_GoodsCode.GSizeID,FGR_GoodsGroupSize.SizeCode GSizeCode,\n        FGR_GoodsGroupSize.ShowOrder,isnull(View_JXC_New.balquantity-View_JXC_New.ylquantity,0) UQuantity,isnull(View_JXC_New.BalPrice,FGT_GoodsCode.CostPrice) BalPrice\n        from FGT_GoodsCode\n        inner join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID\n        left join View_JXC_New on View_JXC_New.gcodeid=FGT_GoodsCode.gcodeid and View_JXC_New.stoid='{1}'\n        where goodsid='{0}' order by FGR_GoodsGroupSize.ShowOrder";
        private RepositoryItemTextEditDecimal rite_Quantity;
        private SimpleButton btn_Add;
        /// <summary>
        /// SetView sets this to 1 once it loads goods from the incoming rows; Add and
        /// SetDetailTable set it back to 0. AddGoodsCodeSize copies quantities from dt only while
        /// it is nonzero, so rows added by hand start at 0.
        /// </summary>
        private int Count = 0;
        private IContainer components = null;
        /// <summary>
        /// Re-entry guard for Goods_ColumnChanged.
        /// </summary>
        private bool flag = false;

        public F004()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wires the controls and the dataset before storing ht and dt. The decimal type "1001"
        /// goes to both the quantity editor and the footer sum formats so they display alike.
        /// </summary>
        public F004(Hashtable ht, DataTable dt)
        {
            this.InitializeComponent();
            this.InitData();
            this.ht = ht;
            this.dt = dt;
            this.rite_Quantity.DecimalType = "1001";
            this.colQuantity.SummaryItem.DisplayFormat = "数量合计:" + SysOptionManage.GetSumFormat("1001");
            this.colUQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
        }

        /// <summary>
        /// Shows the size rows of one goods row, identified by its GID and GoodsID, creating them
        /// first if this goods row has none yet.
        /// </summary>
        private void AddGoodsCodeSize(string gid, string goodsID, string stoID)
        {
            try
            {
                // -1 marks the blank row Add inserts before a goods code is chosen; it has no
                // sizes.
                if (goodsID == "-1")
                {
                    return;
                }
                // Detaching the grid keeps it from redrawing for every row added below; both
                // normal paths reattach it.
                this.gc_GoodsCode.DataSource = null;
                // Existing size rows are matched on GoodsID plus GID, so the same goods in two
                // rows keeps separate quantities. A match skips the database.
                DataRow[] rowArray = base.ds.Tables["GoodsCode"].Select("GoodsID='" + goodsID + "' and GID='" + gid + "'");
                if (rowArray.Length == 0)
                {
                    // Quotes are doubled before the ids go into the SQL text. The returned table
                    // holds only this goods id, so the Select just turns it into an array.
                    DataTable table = base.da.DataSetLoad(User.HostName, "FGT_GoodsCode", string.Format(this.sql_GoodsCode, goodsID.Replace("'", "''"), stoID.Replace("'", "''"))).Tables["FGT_GoodsCode"];
                    rowArray = table.Select("GoodsID='" + goodsID + "'");
                }
                else
                {
                    // Cached case: it queues two Tab keystrokes and moves focus to the first row's
                    // Quantity cell. It then reattaches the grid, filtered to this row's GoodsID
                    // and GID and sorted by ShowOrder.
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                    this.gc_GoodsCode.Focus();
                    this.gv_GoodsCode.FocusedColumn = this.gv_GoodsCode.Columns["Quantity"];
                    this.gv_GoodsCode.FocusedRowHandle = 0;
                    this.gc_GoodsCode.DataSource = this.bsGoodsCode;
                    this.bsGoodsCode.Filter = "GoodsID='" + goodsID + "' and GID='" + gid + "'";
                    this.bsGoodsCode.Sort = "ShowOrder";
                    return;
                }
                for (int i = 0; i < rowArray.Length; i++)
                {
                    DataRow row = base.ds.Tables["GoodsCode"].NewRow();
                    row["GID"] = gid;
                    row["GCodeID"] = rowArray[i]["GCodeID"];
                    row["GoodsID"] = rowArray[i]["GoodsID"];
                    row["GCodeCode"] = rowArray[i]["GCodeCode"];
                    row["Price"] = rowArray[i]["Price"];
                    // Quantity comes from dt only when a dt row matches this size's GCodeID and
                    // Count is nonzero; otherwise it starts at 0 with the default store. Example:
                    // dt holds GCodeID 7 with Quantity 3 and Count is 1, so size 7 opens with 3.
                    if (this.dt != null)
                    {
                        DataRow[] rowArray2 = this.dt.Select("GCodeID='" + row["GCodeID"] + "'");
                        if ((rowArray2.Length != 0) && (this.Count != 0))
                        {
                            row["Quantity"] = rowArray2[0]["Quantity"];
                            // Without a StoID column in dt the default store id is used. StoCode
                            // and StoName are not set in this branch.
                            if (!this.dt.Columns.Contains("StoID"))
                            {
                                row["StoID"] = this.stoid;
                            }
                            else
                            {
                                row["StoID"] = rowArray2[0]["StoID"];
                            }
                        }
                        else
                        {
                            row["Quantity"] = 0;
                            row["StoID"] = this.stoid;
                            row["StoCode"] = this.stocode;
                            row["StoName"] = this.stoname;
                        }
                    }
                    else
                    {
                        row["Quantity"] = 0;
                        row["StoID"] = this.stoid;
                        row["StoCode"] = this.stocode;
                        row["StoName"] = this.stoname;
                    }
                    // Descriptive columns are copied from the goods row so the size row carries
                    // them when it is handed back.
                    DataRow[] rowArray3 = base.ds.Tables["Goods"].Select("GoodsID='" + goodsID + "'");
                    if (rowArray3.Length != 0)
                    {
                        row["Unit"] = rowArray3[0]["Unit"];
                        row["Color"] = rowArray3[0]["Color"];
                        row["GoodsName"] = rowArray3[0]["GoodsName"];
                        row["GoodsCode"] = rowArray3[0]["GoodsCode"];
                    }
                    row["GSizeID"] = rowArray[i]["GSizeID"];
                    row["GSizeCode"] = rowArray[i]["GSizeCode"];
                    row["ShowOrder"] = rowArray[i]["ShowOrder"];
                    row["BalPrice"] = rowArray[i]["BalPrice"];
                    row["UQuantity"] = rowArray[i]["UQuantity"];
                    base.ds.Tables["GoodsCode"].Rows.Add(row);
                }
                // Two goods rows share this GoodsID. RejectChanges undoes every dataset change
                // since the last AcceptChanges, including the size rows just added, and the user
                // is told to delete the duplicate.
                if (base.ds.Tables["Goods"].Select("GoodsID='" + goodsID + "'").Length >= 2)
                {
                    base.ds.RejectChanges();
                    MessageBox.Show("有重复款号,请删除");
                }
                else
                {
                    // New rows: the grid is reattached and filtered first and focus moves
                    // afterwards, the reverse of the cached branch.
                    this.gc_GoodsCode.DataSource = this.bsGoodsCode;
                    this.bsGoodsCode.Filter = "GoodsID='" + goodsID + "' and GID='" + gid + "'";
                    this.bsGoodsCode.Sort = "ShowOrder";
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                    this.gc_GoodsCode.Focus();
                    this.gv_GoodsCode.FocusedColumn = this.gv_GoodsCode.Columns["Quantity"];
                    this.gv_GoodsCode.FocusedRowHandle = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends a blank goods row for the user to fill, only while status is 0.
        /// </summary>
        public override void Add()
        {
            if (this.status == 0)
            {
                // Only one blank row may exist at a time; while it is there, Add just shows a
                // warning.
                if (base.ds.Tables["Goods"].Select("GoodsID=-1").Length == 1)
                {
                    MessageBox.Show("请先删除空行数据！", "系统提示");
                }
                else
                {
                    DataRow row = base.ds.Tables["Goods"].NewRow();
                    // GID is one above the current maximum, giving each goods row its own key for
                    // its size rows.
                    row["GID"] = this.GetMaxID("GID");
                    row["GoodsID"] = -1;
                    row["StoID"] = this.stoid;
                    row["StoName"] = this.stoname;
                    row["StoCode"] = this.stocode;
                    row["GoodsCode"] = "";
                    row["GoodsName"] = "";
                    row["Color"] = "";
                    row["Unit"] = "";
                    base.ds.Tables["Goods"].Rows.Add(row);
                    this.gv_Goods.Focus();
                    this.gv_Goods.MoveLast();
                    this.gv_Goods.FocusedColumn = this.gv_Goods.Columns["GoodsCode"];
                    // With Count at 0, sizes for this hand-added row start at quantity 0 instead
                    // of taking values from dt.
                    this.Count = 0;
                }
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            this.Add();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.SetDetailTable();
        }

        /// <summary>
        /// After a confirmation, deletes from whichever grid has focus.
        /// </summary>
        public override void Delete()
        {
            if (this.gc_Goods.IsFocused)
            {
                DataRowView current = (DataRowView) this.bsGoods.Current;
                if (current != null)
                {
                    DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        // Removing a goods row also deletes every size row with its GID, with the
                        // size grid detached while they go.
                        this.gc_GoodsCode.DataSource = null;
                        object obj2 = this.gv_Goods.GetDataRow(this.gv_Goods.FocusedRowHandle)["GID"];
                        DataRow[] rowArray = base.ds.Tables["GoodsCode"].Select("Gid='" + obj2 + "'");
                        for (int i = 0; i < rowArray.Length; i++)
                        {
                            rowArray[i].Delete();
                        }
                        this.gc_GoodsCode.DataSource = this.bsGoodsCode;
                        this.bsGoods.RemoveCurrent();
                    }
                }
            }
            else if (this.gc_GoodsCode.IsFocused)
            {
                DataRowView current = (DataRowView) this.bsGoodsCode.Current;
                if (current != null)
                {
                    DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        this.bsGoodsCode.RemoveCurrent();
                    }
                }
            }
            // Committing here makes the deletions final, so a later RejectChanges in
            // AddGoodsCodeSize cannot bring them back. This also runs when nothing was deleted.
            base.ds.AcceptChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Insert adds a goods row, the same as the Add button.
        /// </summary>
        private void F001_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                this.Add();
            }
        }

        /// <summary>
        /// Enter in the size grid's Quantity cell moves to the next size. On the last size, it
        /// returns to the goods grid's GoodsCode column.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.gv_GoodsCode.IsFocusedView && (this.gv_GoodsCode.FocusedColumn != null))
                    {
                        int focusedRowHandle = this.gv_GoodsCode.FocusedRowHandle;
                        if (this.gv_GoodsCode.FocusedColumn.FieldName == "Quantity")
                        {
                            if (!this.gv_GoodsCode.IsLastRow)
                            {
                                this.gv_GoodsCode.FocusedRowHandle = focusedRowHandle + 1;
                                this.gv_GoodsCode.FocusedColumn = this.gv_GoodsCode.Columns["Quantity"];
                            }
                            else
                            {
                                this.gv_Goods.FocusedColumn = this.gv_Goods.Columns["GoodsCode"];
                                this.gv_Goods.Focus();
                                // A read-only sheet moves to the next goods row, wrapping to the
                                // first. An editable sheet gets a new blank goods row through Add.
                                if (this.status != 0)
                                {
                                    if (!this.gv_Goods.IsLastRow)
                                    {
                                        this.gv_Goods.FocusedRowHandle = this.gv_Goods.FocusedRowHandle + 1;
                                    }
                                    else
                                    {
                                        this.gv_Goods.MoveFirst();
                                    }
                                }
                                else
                                {
                                    this.Add();
                                    this.gv_Goods.MoveLast();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns one more than the largest value of the column in Goods. An empty table gives
        /// DBNull, whose text is empty, so the result is 1; GIDs 1, 2 and 5 give 6.
        /// </summary>
        private int GetMaxID(string filedname)
        {
            int num = 0;
            object obj2 = base.ds.Tables["Goods"].Compute("max(" + filedname + ")", "");
            if (obj2.ToString() != "")
            {
                num = Convert.ToInt32(obj2);
            }
            return (num + 1);
        }

        /// <summary>
        /// InitData attaches this to the goods grid's focus change, so the row is read from
        /// gv_Goods. Each move to another goods row shows that row's sizes.
        /// </summary>
        private void gv_GoodsCode_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dataRow = this.gv_Goods.GetDataRow(e.FocusedRowHandle);
            try
            {
                if (dataRow != null)
                {
                    this.AddGoodsCodeSize(dataRow["GID"].ToString(), dataRow["GoodsID"].ToString(), dataRow["StoID"].ToString());
                }
            }
            catch
            {
            }
        }

        private void Goods_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                // AddGoodsCodeSize can change the dataset again, and flag keeps that from
                // re-entering this handler.
                if (!this.flag)
                {
                    this.flag = true;
                    // Only a change to Unit does anything here. A real goods id shows its sizes.
                    // The blank row's -1 filters the size grid to no rows, because size rows are
                    // never created for it.
                    if (e.Column.ColumnName == "Unit")
                    {
                        if (e.Row["GoodsID"].ToString() != "-1")
                        {
                            this.AddGoodsCodeSize(e.Row["GID"].ToString(), e.Row["GoodsID"].ToString(), e.Row["StoID"].ToString());
                        }
                        else
                        {
                            this.bsGoodsCode.Filter = "GoodsID=-1";
                        }
                    }
                    this.flag = false;
                }
            }
            catch
            {
                this.flag = false;
            }
            // Every column change is committed at once, which limits what a later RejectChanges
            // can undo.
            base.ds.AcceptChanges();
        }

        /// <summary>
        /// Lays out the goods grid docked left, the size grid filling the rest, the header panel on
        /// top and the buttons at the bottom. Quantity and UQuantity share the decimal editor and
        /// show footer sums.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F001));
            this.gc_Goods = new GridControl();
            this.gv_Goods = new GridView();
            this.colGoodsCode = new GridColumn();
            this.pceb_GoodsCode = new RepositoryItemPopupContainerEditBase();
            this.colGoodsName = new GridColumn();
            this.colColor = new GridColumn();
            this.colUnit = new GridColumn();
            this.colSto = new GridColumn();
            this.pceb_Storage = new RepositoryItemPopupContainerEditBase();
            this.panelControl1 = new PanelControl();
            this.icbe_Status = new ImageComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.txt_Rel = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.txt_SheetDate = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.txt_StoName = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.txt_Auditor = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.txt_Maker = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txt_SheetCode = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.txt_SheetName = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.panelControl2 = new PanelControl();
            this.btn_Add = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.btn_OK = new SimpleButton();
            this.gc_GoodsCode = new GridControl();
            this.gv_GoodsCode = new GridView();
            this.colQuantity = new GridColumn();
            this.rite_Quantity = new RepositoryItemTextEditDecimal();
            this.colGSizeCode = new GridColumn();
            this.colUQuantity = new GridColumn();
            this.dsEvent.BeginInit();
            this.gc_Goods.BeginInit();
            this.gv_Goods.BeginInit();
            this.pceb_GoodsCode.BeginInit();
            this.pceb_Storage.BeginInit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.icbe_Status.Properties.BeginInit();
            this.txt_Rel.Properties.BeginInit();
            this.txt_SheetDate.Properties.BeginInit();
            this.txt_StoName.Properties.BeginInit();
            this.txt_Auditor.Properties.BeginInit();
            this.txt_Maker.Properties.BeginInit();
            this.txt_SheetCode.Properties.BeginInit();
            this.txt_SheetName.Properties.BeginInit();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.gc_GoodsCode.BeginInit();
            this.gv_GoodsCode.BeginInit();
            this.rite_Quantity.BeginInit();
            base.SuspendLayout();
            this.gc_Goods.Dock = DockStyle.Left;
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new Point(0, 0x35);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new RepositoryItem[] { this.pceb_Storage, this.pceb_GoodsCode });
            this.gc_Goods.Size = new Size(0x296, 0x1bf);
            this.gc_Goods.TabIndex = 3;
            this.gc_Goods.ViewCollection.AddRange(new BaseView[] { this.gv_Goods });
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new GridColumn[] { this.colGoodsCode, this.colGoodsName, this.colColor, this.colUnit, this.colSto });
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsNavigation.UseTabKey = false;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            this.gv_Goods.OptionsView.ShowGroupPanel = false;
            this.gv_Goods.OptionsView.ShowIndicator = false;
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.ColumnEdit = this.pceb_GoodsCode;
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            this.colGoodsCode.Width = 100;
            this.pceb_GoodsCode.AutoHeight = false;
            this.pceb_GoodsCode.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pceb_GoodsCode.CloseUpKey = new KeyShortcut(Keys.F9);
            this.pceb_GoodsCode.DataMember = "";
            this.pceb_GoodsCode.FieldsList = null;
            this.pceb_GoodsCode.FilterString = "";
            this.pceb_GoodsCode.IsQuery = false;
            this.pceb_GoodsCode.Name = "pceb_GoodsCode";
            this.pceb_GoodsCode.PopupSizeable = false;
            this.pceb_GoodsCode.PopupTypeStyle = PopupType.组织类型;
            this.pceb_GoodsCode.Rollback = true;
            this.pceb_GoodsCode.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_GoodsCode.ShowPopupCloseButton = false;
            this.pceb_GoodsCode.ShowPopupShadow = false;
            this.pceb_GoodsCode.TextEditStyle = TextEditStyles.Standard;
            this.pceb_GoodsCode.ValueList = (Hashtable) resources.GetObject("pceb_GoodsCode.ValueList");
            this.pceb_GoodsCode.WhereString = "";
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 0xa5;
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowSize = false;
            this.colColor.OptionsColumn.FixedWidth = true;
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            this.colSto.Caption = "仓库";
            this.colSto.ColumnEdit = this.pceb_Storage;
            this.colSto.FieldName = "StoName";
            this.colSto.Name = "colSto";
            this.colSto.OptionsColumn.AllowSize = false;
            this.colSto.OptionsColumn.FixedWidth = true;
            this.colSto.Visible = true;
            this.colSto.VisibleIndex = 4;
            this.colSto.Width = 100;
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pceb_Storage.CloseUpKey = new KeyShortcut(Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = PopupType.组织类型;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = TextEditStyles.Standard;
            this.pceb_Storage.ValueList = (Hashtable) resources.GetObject("pceb_Storage.ValueList");
            this.pceb_Storage.WhereString = "";
            this.panelControl1.Controls.Add(this.icbe_Status);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_Rel);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_SheetDate);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_StoName);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_Auditor);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_Maker);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_SheetCode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_SheetName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x3f4, 0x35);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new Point(0x32f, 4);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Close, "", -1, true, false, false, HorzAlignment.Center, null) });
            this.icbe_Status.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("活动", 0, -1), new ImageComboBoxItem("已过账", 1, -1), new ImageComboBoxItem("已取消", 2, -1), new ImageComboBoxItem("非活动", 3, -1), new ImageComboBoxItem("过帐发出", 4, -1), new ImageComboBoxItem("撤消过帐发出", 5, -1), new ImageComboBoxItem("过帐失败", 6, -1) });
            this.icbe_Status.Size = new Size(180, 0x17);
            this.icbe_Status.TabIndex = 0x1c;
            this.icbe_Status.TabStop = false;
            this.labelControl6.Location = new Point(0x2f4, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(60, 14);
            this.labelControl6.TabIndex = 0x1b;
            this.labelControl6.Text = "单据状态：";
            this.txt_Rel.Location = new Point(80, 0x1c);
            this.txt_Rel.Name = "txt_Rel";
            this.txt_Rel.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_Rel.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_Rel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Rel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Rel.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_Rel.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_Rel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Rel.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Rel.Properties.ReadOnly = true;
            this.txt_Rel.Size = new Size(180, 0x17);
            this.txt_Rel.TabIndex = 0x16;
            this.txt_Rel.TabStop = false;
            this.labelControl5.Location = new Point(0x15, 0x20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(60, 14);
            this.labelControl5.TabIndex = 0x15;
            this.labelControl5.Text = "往来单位：";
            this.txt_SheetDate.Location = new Point(0x236, 4);
            this.txt_SheetDate.Name = "txt_SheetDate";
            this.txt_SheetDate.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_SheetDate.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetDate.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_SheetDate.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetDate.Properties.ReadOnly = true;
            this.txt_SheetDate.Size = new Size(180, 0x17);
            this.txt_SheetDate.TabIndex = 0x16;
            this.txt_SheetDate.TabStop = false;
            this.labelControl3.Location = new Point(0x1fb, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(60, 14);
            this.labelControl3.TabIndex = 0x15;
            this.labelControl3.Text = "制单日期：";
            this.txt_StoName.Location = new Point(0x32f, 0x1c);
            this.txt_StoName.Name = "txt_StoName";
            this.txt_StoName.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_StoName.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_StoName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_StoName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_StoName.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_StoName.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_StoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_StoName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_StoName.Properties.ReadOnly = true;
            this.txt_StoName.Size = new Size(180, 0x17);
            this.txt_StoName.TabIndex = 0x16;
            this.txt_StoName.TabStop = false;
            this.labelControl8.Location = new Point(0x2f4, 0x20);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(60, 14);
            this.labelControl8.TabIndex = 0x15;
            this.labelControl8.Text = "默认仓库：";
            this.txt_Auditor.Location = new Point(0x236, 0x1c);
            this.txt_Auditor.Name = "txt_Auditor";
            this.txt_Auditor.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_Auditor.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_Auditor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Auditor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Auditor.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_Auditor.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_Auditor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Auditor.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Auditor.Properties.ReadOnly = true;
            this.txt_Auditor.Size = new Size(180, 0x17);
            this.txt_Auditor.TabIndex = 0x16;
            this.txt_Auditor.TabStop = false;
            this.labelControl7.Location = new Point(0x207, 0x20);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x30, 14);
            this.labelControl7.TabIndex = 0x15;
            this.labelControl7.Text = "审核人：";
            this.txt_Maker.Location = new Point(0x13d, 0x1c);
            this.txt_Maker.Name = "txt_Maker";
            this.txt_Maker.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_Maker.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_Maker.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Maker.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Maker.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_Maker.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_Maker.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Maker.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Maker.Properties.ReadOnly = true;
            this.txt_Maker.Size = new Size(180, 0x17);
            this.txt_Maker.TabIndex = 0x16;
            this.txt_Maker.TabStop = false;
            this.labelControl2.Location = new Point(270, 0x20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x30, 14);
            this.labelControl2.TabIndex = 0x15;
            this.labelControl2.Text = "制单人：";
            this.txt_SheetCode.Location = new Point(0x13d, 4);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new Size(180, 0x17);
            this.txt_SheetCode.TabIndex = 0x16;
            this.txt_SheetCode.TabStop = false;
            this.labelControl1.Location = new Point(0x11a, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x24, 14);
            this.labelControl1.TabIndex = 0x15;
            this.labelControl1.Text = "编号：";
            this.txt_SheetName.Location = new Point(80, 4);
            this.txt_SheetName.Name = "txt_SheetName";
            this.txt_SheetName.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txt_SheetName.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.txt_SheetName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetName.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txt_SheetName.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.txt_SheetName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetName.Properties.ReadOnly = true;
            this.txt_SheetName.Size = new Size(180, 0x17);
            this.txt_SheetName.TabIndex = 0x16;
            this.txt_SheetName.TabStop = false;
            this.labelControl4.Location = new Point(0x15, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(60, 14);
            this.labelControl4.TabIndex = 0x15;
            this.labelControl4.Text = "单据编号：";
            this.panelControl2.Controls.Add(this.btn_Add);
            this.panelControl2.Controls.Add(this.btn_Cancel);
            this.panelControl2.Controls.Add(this.btn_OK);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new Point(0x296, 0x1d4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(350, 0x20);
            this.panelControl2.TabIndex = 7;
            this.panelControl2.Text = "panelControl2";
            this.btn_Add.Dock = DockStyle.Left;
            this.btn_Add.Location = new Point(3, 3);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(0x4b, 0x1a);
            this.btn_Add.TabIndex = 0x22;
            this.btn_Add.TabStop = false;
            this.btn_Add.Text = "新增(Insert)";
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_Cancel.Location = new Point(0x100, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(0x4b, 0x17);
            this.btn_Cancel.TabIndex = 0x21;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_OK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_OK.Location = new Point(0x9f, 4);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(0x4b, 0x17);
            this.btn_OK.TabIndex = 0x21;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.gc_GoodsCode.Dock = DockStyle.Fill;
            this.gc_GoodsCode.EmbeddedNavigator.Name = "";
            this.gc_GoodsCode.Location = new Point(0x296, 0x35);
            this.gc_GoodsCode.MainView = this.gv_GoodsCode;
            this.gc_GoodsCode.Name = "gc_GoodsCode";
            this.gc_GoodsCode.RepositoryItems.AddRange(new RepositoryItem[] { this.rite_Quantity });
            this.gc_GoodsCode.Size = new Size(350, 0x19f);
            this.gc_GoodsCode.TabIndex = 4;
            this.gc_GoodsCode.ViewCollection.AddRange(new BaseView[] { this.gv_GoodsCode });
            this.gv_GoodsCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_GoodsCode.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_GoodsCode.Columns.AddRange(new GridColumn[] { this.colQuantity, this.colGSizeCode, this.colUQuantity });
            this.gv_GoodsCode.GridControl = this.gc_GoodsCode;
            this.gv_GoodsCode.Name = "gv_GoodsCode";
            this.gv_GoodsCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_GoodsCode.OptionsNavigation.UseTabKey = false;
            this.gv_GoodsCode.OptionsView.ShowDetailButtons = false;
            this.gv_GoodsCode.OptionsView.ShowFooter = true;
            this.gv_GoodsCode.OptionsView.ShowGroupPanel = false;
            this.gv_GoodsCode.OptionsView.ShowIndicator = false;
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 1;
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.Name = "rite_Quantity";
            this.colGSizeCode.Caption = "尺寸";
            this.colGSizeCode.FieldName = "GSizeCode";
            this.colGSizeCode.Name = "colGSizeCode";
            this.colGSizeCode.OptionsColumn.AllowSize = false;
            this.colGSizeCode.OptionsColumn.FixedWidth = true;
            this.colGSizeCode.OptionsColumn.ReadOnly = true;
            this.colGSizeCode.SummaryItem.DisplayFormat = "合计";
            this.colGSizeCode.SummaryItem.FieldName = "GCodeCode";
            this.colGSizeCode.SummaryItem.SummaryType = SummaryItemType.Custom;
            this.colGSizeCode.Visible = true;
            this.colGSizeCode.VisibleIndex = 0;
            this.colUQuantity.Caption = "可用量";
            this.colUQuantity.ColumnEdit = this.rite_Quantity;
            this.colUQuantity.FieldName = "UQuantity";
            this.colUQuantity.Name = "colUQuantity";
            this.colUQuantity.OptionsColumn.AllowSize = false;
            this.colUQuantity.OptionsColumn.FixedWidth = true;
            this.colUQuantity.OptionsColumn.ReadOnly = true;
            this.colUQuantity.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colUQuantity.Visible = true;
            this.colUQuantity.VisibleIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x3f4, 500);
            base.Controls.Add(this.gc_GoodsCode);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.gc_Goods);
            base.Controls.Add(this.panelControl1);
            base.Name = "F001";
            this.dsEvent.EndInit();
            this.gc_Goods.EndInit();
            this.gv_Goods.EndInit();
            this.pceb_GoodsCode.EndInit();
            this.pceb_Storage.EndInit();
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.icbe_Status.Properties.EndInit();
            this.txt_Rel.Properties.EndInit();
            this.txt_SheetDate.Properties.EndInit();
            this.txt_StoName.Properties.EndInit();
            this.txt_Auditor.Properties.EndInit();
            this.txt_Maker.Properties.EndInit();
            this.txt_SheetCode.Properties.EndInit();
            this.txt_SheetName.Properties.EndInit();
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            this.gc_GoodsCode.EndInit();
            this.gv_GoodsCode.EndInit();
            this.rite_Quantity.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Creates the data access object and an empty typed dataset, binds both grids and both
        /// pickers to them, and attaches the key and focus handlers.
        /// </summary>
        public override void InitData()
        {
            base.SheetName = "1041、尺寸视图";
            base.Name = "F001";
            base.da = User.RemotingFactory.CreatePDataAccess();
            base.ds = new DSF001();
            base.KeyDown += new KeyEventHandler(this.FormKeyDown);
            this.bsGoods.DataSource = base.ds;
            this.bsGoods.DataMember = "Goods";
            this.bsGoodsCode.DataSource = base.ds;
            this.bsGoodsCode.DataMember = "GoodsCode";
            // The table view's default sort and the binding source's Sort, set in
            // AddGoodsCodeSize, both keep sizes in ShowOrder.
            base.ds.Tables["GoodsCode"].DefaultView.Sort = "ShowOrder asc";
            this.gc_Goods.DataSource = this.bsGoods;
            this.gc_GoodsCode.DataSource = this.bsGoodsCode;
            // Each picker works on the current bsGoods row, and its FieldsList names the columns
            // it handles: store id, name and code for one; goods id, code, name, color and unit
            // for the other.
            this.pceb_Storage.DataSource = this.bsGoods;
            this.pceb_Storage.DataMember = "StoName";
            this.pceb_Storage.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoName", "StoName"), new Fields("StoCode", "StoCode") };
            this.pceb_Storage.PopupTypeStyle = PopupType.仓库;
            this.pceb_GoodsCode.DataSource = this.bsGoods;
            this.pceb_GoodsCode.DataMember = "GoodsCode";
            this.pceb_GoodsCode.FieldsList = new Fields[] { new Fields("GoodsID", "GoodsID"), new Fields("GoodsCode", "GoodsCode"), new Fields("GoodsName", "GoodsName"), new Fields("Color", "Color"), new Fields("Unit", "Unit") };
            this.pceb_GoodsCode.PopupTypeStyle = PopupType.款号;
            this.pceb_GoodsCode.QueryResultValue += new QueryResultValueEventHandler(this.pceb_GoodsCode_QueryResultValue);
            this.gv_Goods.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_GoodsCode_FocusedRowChanged);
            base.KeyDown += new KeyEventHandler(this.F001_KeyDown);
        }

        /// <summary>
        /// After a goods code is chosen in the GoodsCode column, focus jumps to the first size's
        /// Quantity cell.
        /// </summary>
        private void pceb_GoodsCode_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (e.Value != null)
            {
                if (this.gv_Goods.FocusedColumn.FieldName == "GoodsCode")
                {
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                    this.gc_GoodsCode.Focus();
                    this.gv_GoodsCode.FocusedColumn = this.gv_GoodsCode.Columns["Quantity"];
                    this.gv_GoodsCode.FocusedRowHandle = 0;
                }
            }
        }

        /// <summary>
        /// The header is applied first so the default store and status are known when SetView
        /// builds goods rows. The ColumnChanged handler is attached only after SetView has filled
        /// the table.
        /// </summary>
        public override void LoadForm()
        {
            this.SetHeader(this.ht);
            this.SetView(this.dt);
            base.ds.Tables["Goods"].ColumnChanged += new DataColumnChangeEventHandler(this.Goods_ColumnChanged);
            this.SetBarTool();
        }

        /// <summary>
        /// Collects the nonzero sizes through SetDetailTable, then raises SaveDateEvent with the
        /// dataset's Detail table. It returns true in either case.
        /// </summary>
        public override bool Save()
        {
            if (this.SaveDateEvent != null)
            {
                this.SetDetailTable();
                this.SaveDateEvent(base.ds.Tables["Detail"]);
            }
            return true;
        }

        /// <summary>
        /// Passes the toolbar button names as one comma-separated string.
        /// </summary>
        public override void SetBarTool()
        {
            base.SetButton("Add,Delete,Search,Print,Help,Table,Exit");
        }

        /// <summary>
        /// Hands back every size row in the dataset, across all goods rows, whose Quantity is
        /// nonzero. It then closes the form whatever the status.
        /// </summary>
        private void SetDetailTable()
        {
            if (this.status == 0)
            {
                if (base.ds.Tables["GoodsCode"].Rows.Count != 0)
                {
                    this.gc_GoodsCode.DataSource = null;
                    // Merging the selected rows into a fresh DataSet copies them into a table of
                    // their own. With no nonzero rows nothing is merged, Tables.Count stays 0 and
                    // no event is raised.
                    DataSet set = new DataSet();
                    set.Merge(base.ds.Tables["GoodsCode"].Select("Quantity<>0"));
                    if (set.Tables.Count != 0)
                    {
                        if (this.sendEvent != null)
                        {
                            this.Count = 0;
                            this.sendEvent(set.Tables[0]);
                        }
                    }
                }
            }
            base.Close();
        }

        /// <summary>
        /// Applies the keys present in the header table through the setters below; missing keys
        /// leave the defaults. A non-numeric SheetID, Status or StoID, or an unparsable SheetDate,
        /// throws.
        /// </summary>
        private void SetHeader(Hashtable ht)
        {
            if (ht.Count > 0)
            {
                if (ht.ContainsKey("SheetText"))
                {
                    this.SheetText = ht["SheetText"].ToString();
                }
                if (ht.ContainsKey("SheetID"))
                {
                    this.SheetID = Convert.ToInt32(ht["SheetID"].ToString());
                }
                if (ht.ContainsKey("SheetCode"))
                {
                    this.SheetCode = ht["SheetCode"].ToString();
                }
                if (ht.ContainsKey("SheetDate"))
                {
                    this.SheetDate = Convert.ToDateTime(ht["SheetDate"].ToString());
                }
                if (ht.ContainsKey("Status"))
                {
                    this.Status = Convert.ToInt32(ht["Status"].ToString());
                    // Any status other than 0 locks both grids.
                    if (Convert.ToInt32(ht["Status"].ToString()) != 0)
                    {
                        this.gv_Goods.OptionsBehavior.Editable = false;
                        this.gv_GoodsCode.OptionsBehavior.Editable = false;
                    }
                }
                if (ht.ContainsKey("RelName"))
                {
                    this.RelName = ht["RelName"].ToString();
                }
                if (ht.ContainsKey("MakerName"))
                {
                    this.MakerName = ht["MakerName"].ToString();
                }
                if (ht.ContainsKey("AuditorName"))
                {
                    this.AuditorName = ht["AuditorName"].ToString();
                }
                if (ht.ContainsKey("StoID"))
                {
                    this.StoID = Convert.ToInt32(ht["StoID"].ToString());
                }
                if (ht.ContainsKey("StoName"))
                {
                    this.StoName = ht["StoName"].ToString();
                }
                if (ht.ContainsKey("StoCode"))
                {
                    this.StoCode = ht["StoCode"].ToString();
                }
            }
        }

        /// <summary>
        /// Builds one goods row per distinct goods code in dt. A null dt does nothing, and an empty
        /// one gets a blank row.
        /// </summary>
        private void SetView(DataTable dt)
        {
            if (dt != null)
            {
                try
                {
                    if (dt.Rows.Count == 0)
                    {
                        this.Add();
                    }
                    else
                    {
                        DataView view = dt.DefaultView;
                        DataTable table = view.ToTable(true, new string[] { "GoodsCode" });
                        string str = "";
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            // Example: codes A and O'K give "'A','O''K',", and the trailing comma
                            // is trimmed before use.
                            str = str + "'" + table.Rows[i]["GoodsCode"].ToString().Replace("'", "''") + "',";
                        }
                        // A single empty code yields "''" and gets a blank row instead of a
                        // lookup.
                        if (str.Trim(new char[] { ',' }) != "''")
                        {
                            // Count becomes nonzero so AddGoodsCodeSize copies quantities from dt
                            // for these goods.
                            this.Count++;
                            DataTable table2 = new DataTable();
                            // With sync on, goods come from the local sync dataset's FGT_Goods
                            // table filtered by the codes; otherwise they come from the database
                            // through sql_Goods. If the sync dataset is null, table2 stays empty
                            // and no goods rows are added.
                            if (User.IsSyncData)
                            {
                                DataSet set2 = ClientUtility.SyncData.DataSet;
                                if (set2 != null)
                                {
                                    DataRow[] rowArray = set2.Tables[SyncDataTableName.FGT_Goods.ToString()].Select("GoodsCode in(" + str.Trim(new char[] { ',' }) + ")");
                                    DataSet set3 = new DataSet();
                                    set3.Merge(rowArray);
                                    table2 = set3.Tables[0];
                                }
                            }
                            else
                            {
                                table2 = base.da.DataSetLoad(User.HostName, "FGT_Goods", string.Format(this.sql_Goods, str.Trim(new char[] { ',' }))).Tables["FGT_Goods"];
                            }
                            for (int j = 0; j < table2.Rows.Count; j++)
                            {
                                // These are the dt rows with this goods code. When dt has a StoID
                                // column, the store values come from the first of them.
                                DataRow[] rowArray2 = dt.Select("GoodsCode='" + table2.Rows[j]["GoodsCode"] + "'");
                                DataRow row = base.ds.Tables["Goods"].NewRow();
                                row["GID"] = this.GetMaxID("GID");
                                row["GoodsID"] = table2.Rows[j]["GoodsID"];
                                if (!dt.Columns.Contains("StoID"))
                                {
                                    row["StoID"] = this.stoid;
                                    row["StoName"] = this.stoname;
                                    row["StoCode"] = this.stocode;
                                }
                                else
                                {
                                    row["StoID"] = rowArray2[0]["StoID"];
                                    row["StoName"] = rowArray2[0]["StoName"];
                                    row["StoCode"] = rowArray2[0]["StoCode"];
                                }
                                row["GoodsCode"] = table2.Rows[j]["GoodsCode"];
                                row["GoodsName"] = table2.Rows[j]["GoodsName"];
                                row["Color"] = table2.Rows[j]["Color"];
                                row["Unit"] = table2.Rows[j]["Unit"];
                                // GSizeGID from the goods table is stored as SizeGroupID.
                                row["SizeGroupID"] = table2.Rows[j]["GSizeGID"];
                                base.ds.Tables["Goods"].Rows.Add(row);
                            }
                        }
                        else
                        {
                            this.Add();
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The write-only properties below push header values into the read-only text boxes or into
        /// the fields used for new rows.
        /// </summary>
        public string SheetText
        {
            set
            {
                this.txt_SheetName.Text = value;
            }
        }

        public int SheetID
        {
            set
            {
                this.sheetID = value;
            }
        }

        public string SheetCode
        {
            set
            {
                this.txt_SheetCode.Text = value;
            }
        }

        /// <summary>
        /// Shows only the date part, in the current culture's short date format.
        /// </summary>
        public DateTime SheetDate
        {
            set
            {
                DateTime time = value;
                this.txt_SheetDate.Text = time.ToShortDateString();
            }
        }

        /// <summary>
        /// Stores the status that gates editing and Add, and shows it in the status combo, whose
        /// items use the values 0 to 6.
        /// </summary>
        public int Status
        {
            set
            {
                this.status = value;
                this.icbe_Status.EditValue = this.status;
            }
        }

        public string RelName
        {
            set
            {
                this.txt_Rel.Text = value;
            }
        }

        public string MakerName
        {
            set
            {
                this.txt_Maker.Text = value;
            }
        }

        public string AuditorName
        {
            set
            {
                this.txt_Auditor.Text = value;
            }
        }

        public int StoID
        {
            set
            {
                this.stoid = value;
            }
        }

        public string StoName
        {
            set
            {
                this.stoname = value;
                this.txt_StoName.Text = this.stoname;
            }
        }

        public string StoCode
        {
            set
            {
                this.stocode = value;
            }
        }
    }
}
