/*
 * Shows stock balances in two linked grids: a totals grid bound to the "View_JXCALL" table and a
 * per-warehouse grid bound through the "View_JXCALL_T1" relation. Search reads the filter editors
 * and the warehouses ticked in "FOT_Storage", clears the result tables and merges in what the
 * "Search_20070_2" call returns. Moving to another totals row loads that row's warehouse rows from
 * "Search_20070_3", but only if table T1 has none for its GCodeID yet. The stoID field carries the
 * warehouse list from Search to this lazy load, so both calls use the same warehouses. Pressing
 * Enter in the barcode box turns a barcode into a code and then searches, and the context menus
 * export either grid or open another sheet for the focused goods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;
using System.Data;
using HX.PublicModule;
using ClientUtility;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using P001.M010;
using P001.GALSATIX;
using DevExpress.XtraEditors.Mask;

namespace P020.EVREFEN
{
    /// <summary>
    /// The ds this control works on comes from the ModuleControl base, which the two-argument
    /// constructor fills.
    /// </summary>
    public class F001C001 : ModuleControl
    {
        private PanelControl panelControl1;
        private TextEdit txtGoodsName;
        private TextEdit txtBarCode;
        private TextEdit txtGoodsCode;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private LabelControl labelControl1;
        private LabelControl labelControl6;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gcTotal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn颜色;
        private DevExpress.XtraGrid.Columns.GridColumn colBalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.GridControl gcStorage;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn仓库;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn仓库名称;
        private DevExpress.XtraGrid.Columns.GridColumn colBalPrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colStoID;
        private PopupContainerEditSearchBase pceb_BSType;
        private PopupContainerEditSearchBase pceb_BMType;
        private PopupContainerEditSearchBase pceb_BBType;
        private PopupContainerEditSearchBase pceb_Brand;
        private DevExpress.XtraGrid.Columns.GridColumn colBalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceAmount;
        private RepositoryItemTextEditDecimal rite_Quantity;
        private RepositoryItemTextEditDecimal rite_Amount;
        private RepositoryItemTextEditDecimal rite_Price;
        private RepositoryItemTextEditDecimal rite_Quantity_1;
        private RepositoryItemTextEditDecimal rite_Price_1;
        private RepositoryItemTextEditDecimal rite_Amount_1;
        private ContextMenuStrip cms;
        private ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colBalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCodePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice_e;
        private DevExpress.XtraGrid.Columns.GridColumn colBalQuantity_e;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private CheckEdit cb_Filter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private PopupContainerEditSearchBase pceb_Rel;
        private LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn colGSName;
        private ToolStripMenuItem 经营历程ToolStripMenuItem;

        /// <summary>
        /// This is the only data-access object the control uses: Search, the position handler and
        /// the barcode handler all make their server calls through it, and only the two-argument
        /// constructor assigns it.
        /// </summary>
        public IRDataAccess da = null;
        /// <summary>
        /// It binds the totals grid to "View_JXCALL", and its position decides which detail rows
        /// are loaded and shown.
        /// </summary>
        System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// It is chained to bsMain with a relation name as its member, so it lists only the child
        /// rows of bsMain's current row.
        /// </summary>
        System.Windows.Forms.BindingSource bsDetail = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// It holds the comma-separated IDs of the warehouses picked at the last Search, for
        /// example "3,7" when warehouses 3 and 7 are ticked. It is "-1" before any search or when
        /// none are ticked.
        /// </summary>
        private string stoID = "-1";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// It leaves the controls, da and ds unset, because only the two-argument constructor
        /// builds the UI.
        /// </summary>
        public F001C001()
        {
        }

        /// <summary>
        /// 带数据源的控制器构造函数
        /// </summary>
        /// <param name="ds">数据源</param>
        public F001C001(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            // InitializeComponent must run before InitData, because InitData attaches handlers to
            // the grid views that InitializeComponent creates.
            InitializeComponent();
            this.da = da;
            InitData();
        }

        /// <summary>
        /// 初始化加载
        /// </summary>
        public void InitData()
        {
            // The 30-pixel indicator column makes room for the row numbers drawn by the handler
            // below, and both grids share that one handler.
            gvTotal.IndicatorWidth = 30;
            gvTotal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);

            gvSto.IndicatorWidth = 30;
            gvSto.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
        }

        /// <summary>
        /// 绘制行指示器
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as those of non-data rows, keep their default indicator text.
            int index = e.RowHandle;
            if (index >= 0)
            {
                // The zero-based handle becomes a one-based number, so handle 0 shows "1" and
                // handle 9 shows "10".
                index++;
                e.Info.DisplayText = index.ToString();
            }

            // Clearing the image index removes the indicator glyph, so only the number is drawn.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// 加载
        /// </summary>
        public override void LoadControl()
        {
            // bsMain must be bound first, because bsDetail uses bsMain as its source and the
            // relation name "View_JXCALL_T1" as its member, and that relation must exist in ds.
            bsMain.DataSource = ds;
            bsMain.DataMember = "View_JXCALL";

            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "View_JXCALL_T1";

            gcTotal.DataSource = bsMain;
            gcStorage.DataSource = bsDetail;

            // The handler is attached only after binding, and from then on every move to another
            // totals row triggers the lazy detail load.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            //品牌
            pceb_Brand.DisplayMember = "BrandName";
            // Search later reads the chosen row from ValueList by the first name of a pair, for
            // example ValueList["BrandID"].
            pceb_Brand.FieldsList = new Fields[] { new Fields("BrandID",
            "ID"), new Fields("BrandName", "Name") };

            pceb_Brand.PopupTypeStyle = PopupType.Brand;

            //小类
            pceb_BBType.DisplayMember = "BBTypeName";
            pceb_BBType.FieldsList = new Fields[] { new Fields("BBTypeID",
            "ID"), new Fields("BBTypeName", "Name") };

            pceb_BBType.PopupTypeStyle = PopupType.BBType;

            //中类
            pceb_BMType.DisplayMember = "BMTypeName";
            pceb_BMType.FieldsList = new Fields[] { new Fields("BMTypeID",
            "ID"), new Fields("BMTypeName", "Name") };

            pceb_BMType.PopupTypeStyle = PopupType.BMType;

            //大类
            pceb_BSType.DisplayMember = "BSTypeName";
            pceb_BSType.FieldsList = new Fields[] { new Fields("BSTypeID",
            "ID"), new Fields("BSTypeName", "Name") };

            pceb_BSType.PopupTypeStyle = PopupType.BSType;

            //供应商
            pceb_Rel.DisplayMember = "RelName";
            pceb_Rel.FieldsList = new Fields[] { new Fields("RelID",
            "RelID"), new Fields("RelName", "RelName"), 
            new Fields("RelCode", "RelCode") };

            pceb_Rel.PopupTypeStyle = PopupType.Rel;

            // The same three DecimalType codes go to the editors of both grids, so quantities,
            // prices and amounts use the same decimal settings in each grid.
            rite_Quantity_1.DecimalType = "1001";
            rite_Price_1.DecimalType = "1002";
            rite_Amount_1.DecimalType = "1003";

            rite_Quantity.DecimalType = "1001";
            rite_Price.DecimalType = "1002";
            rite_Amount.DecimalType = "1003";

            // The footer sums use the same codes: BalQuantity uses "1001", the code of the
            // quantity editor, and the amount columns use "1003", the code of the amount editors.
            colBalQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
            colPrice_e.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            colBalQuantity_e.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            colBalAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");
            colPriceAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");

        }

        /// <summary>
        /// 加载
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            // Current is null when the list is empty, for example right after Search has cleared
            // the tables, and then nothing is loaded.
            if (bsMain.Current != null)
            {
                DataRowView dr = (DataRowView)bsMain.Current;
                string gCodeID = dr["GCodeID"].ToString();
                // T1 works as a cache here: when it already holds rows for this GCodeID, no server
                // call is made. Search clears T1, so the cache lasts only for one set of search
                // results.
                DataRow[] tempDRs = ds.Tables["T1"].Select("GCodeID = '" + gCodeID + "'");

                if (tempDRs.Length == 0)
                {
                    ArrayList parm = new ArrayList();
                    ArrayList val = new ArrayList();

                    // The stoID from the last Search limits the detail rows to the same warehouses
                    // as the totals. Before any search it is "-1".
                    parm.Add("@StoID");
                    val.Add(stoID.ToString());

                    parm.Add("@GCodeID");
                    val.Add(gCodeID.ToString());

                    // The returned tables are merged into ds and marked unchanged, and the new
                    // rows show in gcStorage once they are children of the current row through the
                    // relation.
                    ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_20070_3", parm, val));
                    ds.AcceptChanges();
                }

            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        public override void Search()
        {
            try
            {
                ArrayList sp = new ArrayList();
                ArrayList val = new ArrayList();


                // stoID is rebuilt from the rows where IsSelect is true. Ticked warehouses 3 and 7
                // give "3,7,", which the trim turns into "3,7", and no ticked rows give "-1".
                stoID = "";
                DataRow[] drs = ds.Tables["FOT_Storage"].Select("IsSelect = true");
                foreach (DataRow dr in drs)
                {
                    stoID += dr["StoID"] + ",";
                }

                stoID = stoID != "" ? stoID.Substring(0, stoID.Length - 1) : "-1";

                sp.Add("@StoID");
                val.Add(stoID);


                // Every branch adds @BrandID, so each call gets the same parameter names in the
                // same order. An empty value or "*" sends "", and only a real choice sends the ID
                // from ValueList. The four popup filters that follow work the same way.
                if (pceb_Brand.EditValue != null && pceb_Brand.EditValue.ToString() != "")
                {
                    if (pceb_Brand.EditValue.ToString() != "*")
                    {
                        sp.Add("@BrandID");
                        val.Add(pceb_Brand.ValueList["BrandID"].ToString());
                    }
                    else
                    {
                        sp.Add("@BrandID");
                        val.Add("");
                    }
                }
                else
                {
                    sp.Add("@BrandID");
                    val.Add("");
                }

                if (pceb_BBType.EditValue != null && pceb_BBType.EditValue.ToString() != "")
                {
                    if (pceb_BBType.EditValue.ToString() != "*")
                    {
                        sp.Add("@BBCode");
                        val.Add(pceb_BBType.ValueList["BBTypeID"].ToString());
                    }
                    else
                    {
                        sp.Add("@BBCode");
                        val.Add("");
                    }
                }
                else
                {
                    sp.Add("@BBCode");
                    val.Add("");
                }

                if (pceb_BMType.EditValue != null && pceb_BMType.EditValue.ToString() != "")
                {
                    if (pceb_BMType.EditValue.ToString() != "*")
                    {
                        sp.Add("@BMCode");
                        val.Add(pceb_BMType.ValueList["BMTypeID"].ToString());
                    }
                    else
                    {
                        sp.Add("@BMCode");
                        val.Add("");
                    }
                }
                else
                {
                    sp.Add("@BMCode");
                    val.Add("");
                }

                if (pceb_Rel.EditValue != null && pceb_Rel.EditValue.ToString() != "")
                {
                    if (pceb_Rel.EditValue.ToString() != "*")
                    {
                        sp.Add("@RelID");
                        val.Add(pceb_Rel.ValueList["RelID"].ToString());
                    }
                    else
                    {
                        sp.Add("@RelID");
                        val.Add("");
                    }
                }
                else
                {
                    sp.Add("@RelID");
                    val.Add("");
                }

                if (pceb_BSType.EditValue != null && pceb_BSType.EditValue.ToString() != "")
                {
                    if (pceb_BSType.EditValue.ToString() != "*")
                    {
                        sp.Add("@BSCode");
                        val.Add(pceb_BSType.ValueList["BSTypeID"].ToString());
                    }
                    else
                    {
                        sp.Add("@BSCode");
                        val.Add("");
                    }
                }
                else
                {
                    sp.Add("@BSCode");
                    val.Add("");
                }


                // The text filters are trimmed, and a blank box sends "", the same value the
                // popups send when they have no choice.
                if (txtGoodsName.Text.Trim() != "")
                {
                    sp.Add("@GoodsName");
                    val.Add(txtGoodsName.Text.Trim());

                }
                else
                {
                    sp.Add("@GoodsName");
                    val.Add("");
                }

                if (txtGoodsCode.Text.Trim() != "")
                {
                    sp.Add("@HelpCode");
                    val.Add(txtGoodsCode.Text.Trim());
                }
                else
                {
                    sp.Add("@HelpCode");
                    val.Add("");
                }

                // @GoodsCode is always sent empty, while the text typed in txtGoodsCode goes out
                // as @HelpCode.
                sp.Add("@GoodsCode");
                val.Add("");

                if (txtBarCode.Text.Trim() != "")
                {
                    sp.Add("@GCodeCode");
                    val.Add(txtBarCode.Text.Trim());
                }
                else
                {
                    sp.Add("@GCodeCode");
                    val.Add("");
                }


                // Checked.ToString() sends "True" or "False", and the box starts checked.
                sp.Add("@Filter0");
                val.Add(cb_Filter.Checked.ToString());

                //清空数据表
                ds.Tables["View_JXCALL"].Clear();
                ds.Tables["T1"].Clear();

                ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_20070_2", sp, val));
                ds.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Any failure, including one from the server call, is shown in a message box. If
                // the load fails after the clear, the grids stay empty.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //导出EXCEL
            ExportDetailToExcel(gvTotal, "20070");
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //导出EXCEL
            ExportDetailToExcel(gvSto, "20071");
        }

        /// <summary>
        /// 条码枪查询
        /// </summary>
        private void txtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key with a non-blank box triggers the lookup.
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarCode.Text.Trim() != "")
                {
                    // Single quotes are doubled so the typed text stays inside the SQL literal.
                    // The query takes the first GCodeCode whose BarCode matches the text.
                    object codeCode = this.da.GetFieldValue(ClientSys.User.HostName, "select top 1 GCodeCode from FGT_GoodsCode where BarCode='" + this.txtBarCode.Text.Trim().Replace("'", "''") + "'");

                    // The box then shows the code that was found. If no code is found it is
                    // emptied, so Search sends an empty @GCodeCode, the same value as for a blank
                    // box.
                    this.txtBarCode.Text = codeCode == null ? "" : codeCode.ToString();

                    Search();
                }
            }
        }

        /// <summary>
        /// 经营历程
        /// </summary>
        private void 经营历程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler stops when the grid has no data source or no row is focused.
            if (gvTotal.DataSource == null) return;

            DataRow dr = gvTotal.GetDataRow(gvTotal.FocusedRowHandle);
            if (dr == null) return;

            // The parameter string holds "key:value" pairs joined by ';'. It has a fixed start
            // date, today's date as the end in yyyy-MM-dd form, and the GoodsID of the focused
            // row.
            string besicPars = "BeginDate:2000-01-01;EndDate:" + DateTime.Now.ToString("yyyy-MM-dd") + ";GoodsID:" + dr["GoodsID"].ToString();

            string gh = "100025";
            // The sheet opens under the MDI parent of the form that hosts this control.
            SheetManage.Open(gh, new object[] { "1000135007", besicPars }, this.ParentForm.MdiParent);
        }

        /// <summary>
        /// Disposes the components container when disposing is true and components is not null, and
        /// then always hands over to the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter panel is docked at the top, gcStorage on the right and
        /// gcTotal fills the rest. gcTotal is added first, and docked controls lay out in reverse
        /// order of adding, so the fill grid takes only the space the others leave. The popup
        /// editors' ValueList tables are loaded from the resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.panelControl1 = new PanelControl();
            this.pceb_Rel = new PopupContainerEditSearchBase();
            this.labelControl8 = new LabelControl();
            this.cb_Filter = new CheckEdit();
            this.pceb_BSType = new PopupContainerEditSearchBase();
            this.pceb_BMType = new PopupContainerEditSearchBase();
            this.pceb_BBType = new PopupContainerEditSearchBase();
            this.pceb_Brand = new PopupContainerEditSearchBase();
            this.labelControl7 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.txtGoodsName = new TextEdit();
            this.txtBarCode = new TextEdit();
            this.txtGoodsCode = new TextEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.gcTotal = new DevExpress.XtraGrid.GridControl();
            this.cms = new ContextMenuStrip();
            this.导出ExcelToolStripMenuItem = new ToolStripMenuItem();
            this.gvTotal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn颜色 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGSName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new RepositoryItemTextEditDecimal();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCodePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new RepositoryItemTextEditDecimal();
            this.colPrice_e = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount = new RepositoryItemTextEditDecimal();
            this.colBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalQuantity_e = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStorage = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.gvSto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn仓库 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn仓库名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price_1 = new RepositoryItemTextEditDecimal();
            this.colStoID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Amount_1 = new RepositoryItemTextEditDecimal();
            this.colPriceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity_1 = new RepositoryItemTextEditDecimal();
            this.经营历程ToolStripMenuItem = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Rel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTotal)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStorage)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity_1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pceb_Rel);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cb_Filter);
            this.panelControl1.Controls.Add(this.pceb_BSType);
            this.panelControl1.Controls.Add(this.pceb_BMType);
            this.panelControl1.Controls.Add(this.pceb_BBType);
            this.panelControl1.Controls.Add(this.pceb_Brand);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtGoodsName);
            this.panelControl1.Controls.Add(this.txtBarCode);
            this.panelControl1.Controls.Add(this.txtGoodsCode);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1296, 52);
            this.panelControl1.TabIndex = 14;
            this.panelControl1.Text = "panelControl1";
            // 
            // pceb_Rel
            // 
            this.pceb_Rel.DataMember = "";
            this.pceb_Rel.DisplayMember = "";
            this.pceb_Rel.FieldsList = null;
            this.pceb_Rel.FilterString = "";
            this.pceb_Rel.InitDataSet = null;
            this.pceb_Rel.IsQuery = false;
            this.pceb_Rel.Location = new System.Drawing.Point(801, 3);
            this.pceb_Rel.Name = "pceb_Rel";
            this.pceb_Rel.PopupTypeStyle = PopupType.Default;
            this.pceb_Rel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Rel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Rel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Rel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Rel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Rel.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Rel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Rel.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Rel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.pceb_Rel.Properties.PopupSizeable = false;
            this.pceb_Rel.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_Rel.Properties.ShowPopupCloseButton = false;
            this.pceb_Rel.Properties.ShowPopupShadow = false;
            this.pceb_Rel.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_Rel.Size = new System.Drawing.Size(180, 21);
            this.pceb_Rel.TabIndex = 83;
            this.pceb_Rel.ValueList = ((Hashtable)(resources.GetObject("pceb_Rel.ValueList")));
            this.pceb_Rel.WhereString = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(754, 6);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 82;
            this.labelControl8.Text = "供应商：";
            // 
            // cb_Filter
            // 
            this.cb_Filter.EditValue = true;
            this.cb_Filter.Location = new System.Drawing.Point(941, 30);
            this.cb_Filter.Name = "cb_Filter";
            this.cb_Filter.Properties.Caption = "过滤为0";
            this.cb_Filter.Size = new System.Drawing.Size(70, 19);
            this.cb_Filter.TabIndex = 81;
            // 
            // pceb_BSType
            // 
            this.pceb_BSType.AllowDrop = true;
            this.pceb_BSType.DataMember = "";
            this.pceb_BSType.DisplayMember = "";
            this.pceb_BSType.FieldsList = null;
            this.pceb_BSType.FilterString = "";
            this.pceb_BSType.InitDataSet = null;
            this.pceb_BSType.IsQuery = false;
            this.pceb_BSType.Location = new System.Drawing.Point(801, 28);
            this.pceb_BSType.Name = "pceb_BSType";
            this.pceb_BSType.PopupTypeStyle = PopupType.Default;
            this.pceb_BSType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BSType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BSType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BSType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BSType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BSType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.pceb_BSType.Properties.PopupSizeable = false;
            this.pceb_BSType.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_BSType.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType.Properties.ShowPopupShadow = false;
            this.pceb_BSType.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_BSType.Size = new System.Drawing.Size(134, 21);
            this.pceb_BSType.TabIndex = 79;
            this.pceb_BSType.ValueList = ((Hashtable)(resources.GetObject("pceb_BSType.ValueList")));
            this.pceb_BSType.WhereString = "";
            // 
            // pceb_BMType
            // 
            this.pceb_BMType.DataMember = "";
            this.pceb_BMType.DisplayMember = "";
            this.pceb_BMType.FieldsList = null;
            this.pceb_BMType.FilterString = "";
            this.pceb_BMType.InitDataSet = null;
            this.pceb_BMType.IsQuery = false;
            this.pceb_BMType.Location = new System.Drawing.Point(562, 28);
            this.pceb_BMType.Name = "pceb_BMType";
            this.pceb_BMType.PopupTypeStyle = PopupType.Default;
            this.pceb_BMType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BMType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BMType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BMType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BMType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BMType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BMType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BMType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BMType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.pceb_BMType.Properties.PopupSizeable = false;
            this.pceb_BMType.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_BMType.Properties.ShowPopupCloseButton = false;
            this.pceb_BMType.Properties.ShowPopupShadow = false;
            this.pceb_BMType.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_BMType.Size = new System.Drawing.Size(180, 21);
            this.pceb_BMType.TabIndex = 78;
            this.pceb_BMType.ValueList = ((Hashtable)(resources.GetObject("pceb_BMType.ValueList")));
            this.pceb_BMType.WhereString = "";
            // 
            // pceb_BBType
            // 
            this.pceb_BBType.DataMember = "";
            this.pceb_BBType.DisplayMember = "";
            this.pceb_BBType.FieldsList = null;
            this.pceb_BBType.FilterString = "";
            this.pceb_BBType.InitDataSet = null;
            this.pceb_BBType.IsQuery = false;
            this.pceb_BBType.Location = new System.Drawing.Point(325, 28);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.PopupTypeStyle = PopupType.Default;
            this.pceb_BBType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BBType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BBType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BBType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BBType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BBType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.pceb_BBType.Properties.PopupSizeable = false;
            this.pceb_BBType.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(180, 21);
            this.pceb_BBType.TabIndex = 77;
            this.pceb_BBType.ValueList = ((Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
            this.pceb_BBType.WhereString = "";
            // 
            // pceb_Brand
            // 
            this.pceb_Brand.DataMember = "";
            this.pceb_Brand.DisplayMember = "";
            this.pceb_Brand.FieldsList = null;
            this.pceb_Brand.FilterString = "";
            this.pceb_Brand.InitDataSet = null;
            this.pceb_Brand.IsQuery = false;
            this.pceb_Brand.Location = new System.Drawing.Point(84, 28);
            this.pceb_Brand.Name = "pceb_Brand";
            this.pceb_Brand.PopupTypeStyle = PopupType.Default;
            this.pceb_Brand.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Brand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Brand.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Brand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Brand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Brand.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.pceb_Brand.Properties.PopupSizeable = false;
            this.pceb_Brand.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.pceb_Brand.Properties.ShowPopupCloseButton = false;
            this.pceb_Brand.Properties.ShowPopupShadow = false;
            this.pceb_Brand.Properties.TextEditStyle = TextEditStyles.Standard;
            this.pceb_Brand.Size = new System.Drawing.Size(180, 21);
            this.pceb_Brand.TabIndex = 76;
            this.pceb_Brand.ValueList = ((Hashtable)(resources.GetObject("pceb_Brand.ValueList")));
            this.pceb_Brand.WhereString = "";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(753, 31);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "小类：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(526, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "中类：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(289, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "大类：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(48, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "品牌：";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(562, 4);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(180, 21);
            this.txtGoodsName.TabIndex = 12;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(325, 4);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(180, 21);
            this.txtBarCode.TabIndex = 10;
            this.txtBarCode.KeyDown += new KeyEventHandler(this.txtBarCode_KeyDown);
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.Location = new System.Drawing.Point(84, 4);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(180, 21);
            this.txtGoodsCode.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(526, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "描述：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(277, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "条形码：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "助记码：";
            // 
            // gcTotal
            // 
            this.gcTotal.ContextMenuStrip = this.cms;
            this.gcTotal.Dock = DockStyle.Fill;
            this.gcTotal.EmbeddedNavigator.Name = "";
            this.gcTotal.Location = new System.Drawing.Point(0, 52);
            this.gcTotal.MainView = this.gvTotal;
            this.gcTotal.Name = "gcTotal";
            this.gcTotal.RepositoryItems.AddRange(new RepositoryItem[] {
            this.rite_Quantity,
            this.rite_Amount,
            this.rite_Price});
            this.gcTotal.Size = new System.Drawing.Size(891, 464);
            this.gcTotal.TabIndex = 15;
            this.gcTotal.ViewCollection.AddRange(new BaseView[] {
            this.gvTotal});
            // 
            // cms
            // 
            this.cms.Items.AddRange(new ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.经营历程ToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(153, 70);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // gvTotal
            // 
            this.gvTotal.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvTotal.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTotal.Appearance.HorzLine.Options.UseTextOptions = true;
            this.gvTotal.Appearance.HorzLine.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTotal.AppearancePrint.Row.Options.UseTextOptions = true;
            this.gvTotal.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTotal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colGCodeCode,
            this.colGoodsName,
            this.gridColumn颜色,
            this.colGSName,
            this.colBalQuantity,
            this.colUnit,
            this.colGoodsCodePrice,
            this.colPrice_e,
            this.colBalPrice,
            this.colBalQuantity_e,
            this.colGoodsCode,
            this.colSizeCode});
            this.gvTotal.GridControl = this.gcTotal;
            this.gvTotal.Name = "gvTotal";
            this.gvTotal.OptionsSelection.InvertSelection = true;
            this.gvTotal.OptionsView.ShowDetailButtons = false;
            this.gvTotal.OptionsView.ShowFooter = true;
            this.gvTotal.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "助记码";
            this.gridColumn1.FieldName = "HelpCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            // 
            // gridColumn颜色
            // 
            this.gridColumn颜色.Caption = "颜色";
            this.gridColumn颜色.FieldName = "Color";
            this.gridColumn颜色.Name = "gridColumn颜色";
            this.gridColumn颜色.OptionsColumn.ReadOnly = true;
            this.gridColumn颜色.Visible = true;
            this.gridColumn颜色.VisibleIndex = 3;
            // 
            // colGSName
            // 
            this.colGSName.Caption = "尺码";
            this.colGSName.FieldName = "GSName";
            this.colGSName.Name = "colGSName";
            this.colGSName.Visible = true;
            this.colGSName.VisibleIndex = 4;
            // 
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "库存量";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalQuantity.Visible = true;
            this.colBalQuantity.VisibleIndex = 5;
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
            this.colUnit.VisibleIndex = 6;
            // 
            // colGoodsCodePrice
            // 
            this.colGoodsCodePrice.Caption = "零售价";
            this.colGoodsCodePrice.ColumnEdit = this.rite_Price;
            this.colGoodsCodePrice.FieldName = "Price";
            this.colGoodsCodePrice.Name = "colGoodsCodePrice";
            this.colGoodsCodePrice.Visible = true;
            this.colGoodsCodePrice.VisibleIndex = 7;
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
            // colPrice_e
            // 
            this.colPrice_e.Caption = "零售额";
            this.colPrice_e.ColumnEdit = this.rite_Amount;
            this.colPrice_e.FieldName = "Price_e";
            this.colPrice_e.Name = "colPrice_e";
            this.colPrice_e.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice_e.Visible = true;
            this.colPrice_e.VisibleIndex = 8;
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
            // colBalPrice
            // 
            this.colBalPrice.Caption = "成本单价";
            this.colBalPrice.ColumnEdit = this.rite_Price;
            this.colBalPrice.FieldName = "BalPrice";
            this.colBalPrice.Name = "colBalPrice";
            this.colBalPrice.OptionsColumn.ReadOnly = true;
            this.colBalPrice.Visible = true;
            this.colBalPrice.VisibleIndex = 9;
            // 
            // colBalQuantity_e
            // 
            this.colBalQuantity_e.Caption = "成本额";
            this.colBalQuantity_e.ColumnEdit = this.rite_Amount;
            this.colBalQuantity_e.FieldName = "BalAmount";
            this.colBalQuantity_e.Name = "colBalQuantity_e";
            this.colBalQuantity_e.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalQuantity_e.Visible = true;
            this.colBalQuantity_e.VisibleIndex = 10;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            // 
            // colSizeCode
            // 
            this.colSizeCode.Caption = "尺码";
            this.colSizeCode.FieldName = "GSCode";
            this.colSizeCode.Name = "colSizeCode";
            // 
            // gcStorage
            // 
            this.gcStorage.ContextMenuStrip = this.contextMenuStrip1;
            this.gcStorage.Dock = DockStyle.Right;
            this.gcStorage.EmbeddedNavigator.Name = "";
            this.gcStorage.Location = new System.Drawing.Point(891, 52);
            this.gcStorage.MainView = this.gvSto;
            this.gcStorage.Name = "gcStorage";
            this.gcStorage.RepositoryItems.AddRange(new RepositoryItem[] {
            this.rite_Quantity_1,
            this.rite_Price_1,
            this.rite_Amount_1});
            this.gcStorage.Size = new System.Drawing.Size(405, 464);
            this.gcStorage.TabIndex = 16;
            this.gcStorage.ViewCollection.AddRange(new BaseView[] {
            this.gvSto});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "cms";
            this.contextMenuStrip1.Size = new System.Drawing.Size(130, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.toolStripMenuItem1.Text = "导出Excel";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // gvSto
            // 
            this.gvSto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn仓库,
            this.gridColumn仓库名称,
            this.colBalPrice2,
            this.colStoID,
            this.colBalAmount,
            this.colPriceAmount});
            this.gvSto.GridControl = this.gcStorage;
            this.gvSto.Name = "gvSto";
            this.gvSto.OptionsView.ShowDetailButtons = false;
            this.gvSto.OptionsView.ShowFooter = true;
            this.gvSto.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn仓库
            // 
            this.gridColumn仓库.Caption = "仓库";
            this.gridColumn仓库.FieldName = "StoCode";
            this.gridColumn仓库.Name = "gridColumn仓库";
            this.gridColumn仓库.OptionsColumn.ReadOnly = true;
            this.gridColumn仓库.Visible = true;
            this.gridColumn仓库.VisibleIndex = 0;
            // 
            // gridColumn仓库名称
            // 
            this.gridColumn仓库名称.Caption = "仓库名称";
            this.gridColumn仓库名称.FieldName = "StoName";
            this.gridColumn仓库名称.Name = "gridColumn仓库名称";
            this.gridColumn仓库名称.OptionsColumn.ReadOnly = true;
            this.gridColumn仓库名称.Visible = true;
            this.gridColumn仓库名称.VisibleIndex = 1;
            // 
            // colBalPrice2
            // 
            this.colBalPrice2.Caption = "成本单价";
            this.colBalPrice2.ColumnEdit = this.rite_Price_1;
            this.colBalPrice2.FieldName = "BalPrice";
            this.colBalPrice2.Name = "colBalPrice2";
            this.colBalPrice2.OptionsColumn.ReadOnly = true;
            this.colBalPrice2.Visible = true;
            this.colBalPrice2.VisibleIndex = 2;
            // 
            // rite_Price_1
            // 
            this.rite_Price_1.Appearance.Options.UseTextOptions = true;
            this.rite_Price_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Price_1.AutoHeight = false;
            this.rite_Price_1.DecimalType = "";
            this.rite_Price_1.Dot = -1;
            this.rite_Price_1.Mask.EditMask = "f2";
            this.rite_Price_1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Price_1.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Price_1.MaskType = "f";
            this.rite_Price_1.Name = "rite_Price_1";
            this.rite_Price_1.Rounding = "A";
            // 
            // colStoID
            // 
            this.colStoID.Caption = "StoID";
            this.colStoID.FieldName = "StoID";
            this.colStoID.Name = "colStoID";
            // 
            // colBalAmount
            // 
            this.colBalAmount.Caption = "成本额";
            this.colBalAmount.ColumnEdit = this.rite_Amount_1;
            this.colBalAmount.FieldName = "BalAmount";
            this.colBalAmount.Name = "colBalAmount";
            this.colBalAmount.OptionsColumn.ReadOnly = true;
            this.colBalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalAmount.Visible = true;
            this.colBalAmount.VisibleIndex = 3;
            // 
            // rite_Amount_1
            // 
            this.rite_Amount_1.Appearance.Options.UseTextOptions = true;
            this.rite_Amount_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Amount_1.AutoHeight = false;
            this.rite_Amount_1.DecimalType = "";
            this.rite_Amount_1.Dot = -1;
            this.rite_Amount_1.Mask.EditMask = "f2";
            this.rite_Amount_1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Amount_1.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Amount_1.MaskType = "f";
            this.rite_Amount_1.Name = "rite_Amount_1";
            this.rite_Amount_1.Rounding = "A";
            // 
            // colPriceAmount
            // 
            this.colPriceAmount.Caption = "零售额";
            this.colPriceAmount.ColumnEdit = this.rite_Price_1;
            this.colPriceAmount.FieldName = "PriceAmount";
            this.colPriceAmount.Name = "colPriceAmount";
            this.colPriceAmount.OptionsColumn.ReadOnly = true;
            this.colPriceAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPriceAmount.Visible = true;
            this.colPriceAmount.VisibleIndex = 4;
            // 
            // rite_Quantity_1
            // 
            this.rite_Quantity_1.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity_1.AutoHeight = false;
            this.rite_Quantity_1.DecimalType = "";
            this.rite_Quantity_1.Dot = -1;
            this.rite_Quantity_1.Mask.EditMask = "f2";
            this.rite_Quantity_1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity_1.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity_1.MaskType = "f";
            this.rite_Quantity_1.Name = "rite_Quantity_1";
            this.rite_Quantity_1.Rounding = "A";
            // 
            // 经营历程ToolStripMenuItem
            // 
            this.经营历程ToolStripMenuItem.Name = "经营历程ToolStripMenuItem";
            this.经营历程ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.经营历程ToolStripMenuItem.Text = "经营历程";
            this.经营历程ToolStripMenuItem.Click += new EventHandler(this.经营历程ToolStripMenuItem_Click);
            // 
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcTotal);
            this.Controls.Add(this.gcStorage);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(1296, 516);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Rel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTotal)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStorage)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Amount_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity_1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
