/*
 * Shows reserved-quantity rows from the "YL" table of the shared ds in a grid, filtered by
 * selected storages, four category pickers and goods text fields. The constructor that takes da
 * and ds builds the controls and stores the data access, and LoadControl must then bind bsMain and
 * set up the pickers before Search runs. Search turns every filter into a parameter, calls a
 * stored procedure through da and merges the result back into ds. Pressing Enter in the barcode
 * box resolves the barcode to a code and searches again, and each row's button opens its source
 * sheet.
 */
using System;
using System.Collections;
using System.Data;

namespace P020.M085
{
    /// <summary>
    /// 预留查询
    /// </summary>
    public partial class F001C002 : HX.PublicModule.ModuleControl
    {
        #region 变量

        //数据访问变量
        public RemotingUtility.IRDataAccess da = null;
        /// <summary>
        /// Sits between ds.Tables["YL"] and the grid; LoadControl binds it and Search sets its row
        /// filter.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Comma-joined StoID list rebuilt by each Search; "-1" is the value sent when no storage
        /// row is selected.
        /// </summary>
        private string stoID = "-1";

        #endregion

        #region 设计器代码
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.M010.PopupContainerEditSearchBase pceb_BSType;
        private P001.M010.PopupContainerEditSearchBase pceb_BMType;
        private P001.M010.PopupContainerEditSearchBase pceb_BBType;
        private P001.M010.PopupContainerEditSearchBase pceb_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.TextEdit txtGoodsCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetType;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSheetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditorName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colYLQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colLookSheet;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribe_LookSheet;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
        private System.Windows.Forms.ToolStripMenuItem 导出CSVToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ricb_SheetType;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveLocName;
        #endregion

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public F001C002()
        {
            
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="da">IRDataAccess</param>
        /// <param name="ds">DataSet</param>
        public F001C002(RemotingUtility.IRDataAccess da,System.Data.DataSet ds)
            :base(ds)
        {
            // Creates the controls that LoadControl later configures, so it must run before
            // LoadControl.
            InitializeComponent();
            this.da = da;
        }

        /// <summary>
        /// 主表行指示器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int i = e.RowHandle;
            // Data rows have zero-based handles, so handle 0 shows "1"; negative handles (header,
            // group rows) get no number.
            if (!(i < 0))
            {
                i++;
                e.Info.DisplayText = i.ToString();
            }
            // Clears the indicator image for every row, so only the number is drawn.
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Search relies on this binding and on the picker field names set here, so this must run
        /// first.
        /// </summary>
        public override void LoadControl()
        {

            bsMain.DataSource = ds;
            bsMain.DataMember = "YL";
            gc.DataSource = bsMain;

            pceb_Brand.DisplayMember = "BrandName";
            // The key "BrandID" must match the key Search reads from pceb_Brand.ValueList; the
            // same pairing holds for the other three pickers.
            pceb_Brand.FieldsList = new P001.M010.Fields[2] { new P001.M010.Fields("BrandID", "ID"), new P001.M010.Fields("BrandName", "Name") };
            pceb_Brand.PopupTypeStyle = P001.M010.PopupType.BrandS;

            pceb_BBType.DisplayMember = "BBTypeName";
            pceb_BBType.FieldsList = new P001.M010.Fields[2] { new P001.M010.Fields("BBTypeID", "ID"), new P001.M010.Fields("BBTypeName", "Name") };
            pceb_BBType.PopupTypeStyle = P001.M010.PopupType.BBTypeS;

            pceb_BMType.DisplayMember = "BMTypeName";
            pceb_BMType.FieldsList = new P001.M010.Fields[2] { new P001.M010.Fields("BMTypeID", "ID"), new P001.M010.Fields("BMTypeName", "Name") };
            pceb_BMType.PopupTypeStyle = P001.M010.PopupType.BMTypeS;

            pceb_BSType.DisplayMember = "BSTypeName";
            pceb_BSType.FieldsList = new P001.M010.Fields[2] { new P001.M010.Fields("BSTypeID", "ID"), new P001.M010.Fields("BSTypeName", "Name") };
            pceb_BSType.PopupTypeStyle = P001.M010.PopupType.BSTypeS;
  
            // Set before the footer format is taken from it, since GetSumFormat reads this value.
            rite_Quantity.DecimalType = "1001";
            this.colYLQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat(rite_Quantity.DecimalType);

            // Subscriptions are made in code here, so each LoadControl call adds another one.
            ribe_LookSheet.Click += new EventHandler(ribe_LookSheet_Click);

            // Width of 30 leaves room for the row numbers drawn by gv_CustomDrawRowIndicator.
            gv.IndicatorWidth = 30;
            gv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_CustomDrawRowIndicator);
        }

        /// <summary>
        /// Opens the sheet behind the focused row, passing its SheetType and SourceSheetID to
        /// SheetManage.Open with the user's parent form.
        /// </summary>
        private void ribe_LookSheet_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused data row to read.
            if (gv.RowCount != 0)
            {
                DataRow dr = gv.GetDataRow(gv.FocusedRowHandle);
                string sheetID = dr["SourceSheetID"].ToString();
                string sheetType = dr["SheetType"].ToString();
                ClientUtility.SheetManage.Open(sheetType, new object[] { sheetID }, ClientSys.User.ParentForm);
            }
        }
       
        /// <summary>
        /// Builds two parallel lists, a parameter name in strList and its value at the same index
        /// in argList. Every parameter is added in a fixed order and gets an empty string when its
        /// filter is unset.
        /// </summary>
        public override void Search()
        {
            try
            {
                ArrayList strList = new ArrayList();
                ArrayList argList = new ArrayList();
                stoID = "";

                // Storages ticked through IsSelected in FOT_Storage decide which stores are
                // queried; that table must already be in ds.
                System.Data.DataRow[] drS = ds.Tables["FOT_Storage"].Select("IsSelected = true");
                foreach (DataRow d in drS)
                {
                    stoID = stoID + d["StoID"] + ",";
                }
                // Trims the trailing comma: IDs 3 and 7 give "3,7," and then "3,7". With no
                // selection the empty string becomes "-1".
                stoID = (stoID != "") ? stoID.Substring(0, stoID.Length - 1) : "-1";

                strList.Add("@StoID"); argList.Add(stoID);

                // A picker sends its ValueList ID only when it has a value other than "*"; null,
                // empty or "*" send "".
                if (pceb_Brand.EditValue != null && pceb_Brand.EditValue.ToString() != "")
                {
                    if (pceb_Brand.EditValue.ToString() != "*")
                    {
                        strList.Add("@BrandID"); argList.Add(pceb_Brand.ValueList["BrandID"].ToString());
                    }
                    else
                    {
                        strList.Add("@BrandID"); argList.Add("");
                    }
                }
                else
                {
                    strList.Add("@BrandID"); argList.Add("");
                }

                if (pceb_BBType.EditValue != null && pceb_BBType.EditValue.ToString() != "")
                {
                    if (pceb_BBType.EditValue.ToString() != "*")
                    {
                        strList.Add("@BBTypeID"); argList.Add(pceb_BBType.ValueList["BBTypeID"].ToString());
                    }
                    else
                    {
                        strList.Add("@BBTypeID"); argList.Add("");
                    }
                }
                else
                {
                    strList.Add("@BBTypeID"); argList.Add("");
                }

                if (pceb_BMType.EditValue != null && pceb_BMType.EditValue.ToString() != "")
                {
                    if (pceb_BMType.EditValue.ToString() != "*")
                    {
                        strList.Add("@BMTypeID"); argList.Add(pceb_BMType.ValueList["BMTypeID"].ToString());
                    }
                    else
                    {
                        strList.Add("@BMTypeID"); argList.Add("");
                    }
                }
                else
                {
                    strList.Add("@BMTypeID"); argList.Add("");
                }

                if (pceb_BSType.EditValue != null && pceb_BSType.EditValue.ToString() != "")
                {
                    if (pceb_BSType.EditValue.ToString() != "*")
                    {
                        strList.Add("@BSTypeID"); argList.Add(pceb_BSType.ValueList["BSTypeID"].ToString());
                    }
                    else
                    {
                        strList.Add("@BSTypeID"); argList.Add("");
                    }
                }
                else
                {
                    strList.Add("@BSTypeID"); argList.Add("");
                }

                // Input is trimmed, so text made only of spaces counts as empty and sends "".
                if (txtGoodsName.Text.Trim() != "")
                {
                    strList.Add("@GoodsName"); argList.Add(txtGoodsName.Text.Trim());
                }
                else
                {
                    strList.Add("@GoodsName"); argList.Add("");
                }

                if (txtGoodsCode.Text.Trim() != "")
                {
                    strList.Add("@GoodsCode"); argList.Add(txtGoodsCode.Text.Trim());
                }
                else
                {
                    strList.Add("@GoodsCode"); argList.Add("");
                }

                if (txtBarCode.Text.Trim() != "")
                {
                    // After Enter in this box, it holds the looked-up GCodeCode instead of the
                    // scanned barcode, which is why it is sent as @GCodeCode.
                    strList.Add("@GCodeCode"); argList.Add(txtBarCode.Text.Trim());
                }
                else
                {
                    strList.Add("@GCodeCode"); argList.Add("");
                }

                // Clearing first keeps Merge from mixing rows of an earlier search with the new
                // ones, since Merge adds the returned rows to the table of the same name.
                ds.Tables["YL"].Clear();
                ds.Merge(da.LoadDS(ClientSys.User.HostName, "[Search_20085]", strList, argList));
                // Marks the merged rows unchanged so ds does not treat them as pending edits.
                ds.AcceptChanges();
                // Rows with zero Quantity are only hidden by the binding source and stay in
                // ds.Tables["YL"].
                bsMain.Filter = "Quantity<>0";
            }
            catch (Exception ex)
            {
                // Any error only shows its message; by then YL may already have been cleared.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// On Enter with non-empty text, replaces the barcode with the matching GCodeCode from
        /// FGT_GoodsCode and then calls Search.
        /// </summary>
        private void txtBarCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                if (txtBarCode.Text.Trim() != "")
                {
                    // Doubling single quotes keeps the typed text inside the SQL string literal;
                    // top 1 takes one match if several exist.
                    object code = da.GetFieldValue(ClientSys.User.HostName, "select top 1 GCodeCode from FGT_GoodsCode where BarCode='" + txtBarCode.Text.Trim().Replace("'", "''") + "'");
                    // When nothing matches, the box is cleared, so the following Search runs with
                    // no barcode filter.
                    txtBarCode.Text = code == null ? "" : code.ToString();
                    Search();
                }
            }
        }

        /// <summary>
        /// Both export items pass gv and the same code "28510" to the base-class export helpers.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportDetailToExcel(gv, "28510");
        }

        private void 导出CSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportToSvc(gv, "28510");
        }
    }
}
