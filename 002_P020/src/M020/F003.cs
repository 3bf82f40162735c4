/*
 * Lets the user search posted or inactive inventory small sheets for the current location, tick
 * sheets and their detail lines, and pass the ticked rows to a SheetCopyEvent subscriber. InitData
 * binds one dataset to two chained BindingSources and their grids. Search fills the header table.
 * Each move of the header position runs bsMain_PositionChanged, which merges that sheet's detail
 * lines into the same dataset. The check-box handlers keep the IsSelect flags current in that
 * dataset, and btn_Copy_Click collects the flagged rows from it. Rows whose RefCount is above zero
 * are painted yellow in both grids.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using System.Data;
using DevExpress.XtraEditors;



namespace P020.M020
{
    public partial class F003 : HX.PublicModule.FormCopy
    {
        #region 属性
        /// <summary>
        /// Shows the header table of ds; bsDetail, set up in InitData, follows this source's
        /// current row.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private BindingSource bsDetail = new BindingSource();

        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public F003()
        {
            // InitData has to run after InitializeComponent, because it uses designer controls
            // such as gc, gv_Detail and de_StartDate.
            InitializeComponent();

            InitData();
        }

        #region 初始化

        #region InitData()
        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "20022、盘点小单复制";
            this.Name = "F003";
            this.MainTableName = "BST_InventorySmallSheet";
            this.DetailTableName = "BST_InventorySmallDetail";
            // Both arrays list the header first and the detail second, in the same order as
            // MainTableName and DetailTableName.
            this.Tables = new string[] { "BST_InventorySmallSheet", "BST_InventorySmallDetail" };
            this.BindingSourceObjs = new object[] { bsMain, bsDetail };

            // Search and bsMain_PositionChanged both load data through this one da.
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();

            ds = new DSF003();

            bsMain.DataSource = ds;
            bsMain.DataMember = this.MainTableName;

            // Because the data source is bsMain and the member is a relation name, the detail grid
            // only shows the children of bsMain.Current.
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = "BST_InventorySmallSheet_BST_InventorySmallDetail";

            gc.DataSource = bsMain;
            gc_Detail.DataSource = bsDetail;

            // The default date range covers the single day User.DDate.
            this.de_StartDate.Text = ClientSys.User.DDate.ToShortDateString();
            this.de_EndDate.Text = ClientSys.User.DDate.ToShortDateString();
            // Makes the second status item the default; Search reads this value through EditValue.
            this.icbe_Status.SelectedIndex = 1;
            this.rite_Price.DecimalType = "1002";
            this.rite_Quantity.DecimalType = "1001";


            this.gv_Detail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gv_Detail_CustomDrawCell);//添加自定义CustomDrawCell事件，对参照过的记录修改颜色
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            // Each time the header position changes, that sheet's detail lines are loaded, so they
            // only reach ds after their header has been current.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);

            // Users can edit the header tick column only when option "1013" equals "y", in any
            // letter case. Any other value leaves the column read-only.
            this.colIsSelect.OptionsColumn.ReadOnly = !(ClientUtility.SysOptionManage.GetStringOption("1013").ToLower() == "y");
        }
        #endregion
        #region gv_Detail_CustomDrawCell()
        /// <summary>
        /// gv_Detail_CustomDrawCell()
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void gv_Detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // A RefCount of 2 paints the cell yellow with black text, while 0 keeps the
                // default look. If reading the row or its RefCount throws, the exception is
                // ignored and the default look stays.
                DataRow dr = this.gv_Detail.GetDataRow(e.RowHandle);
                if ((Convert.ToInt32(dr["RefCount"]) > 0)) //对参照过的记录修改颜色
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch
            { }
        }
        #endregion
        #region gridView1_CustomDrawCell()
        /// <summary>
        /// gridView1_CustomDrawCell()
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Applies the same RefCount rule as the detail grid, here to the header rows.
                DataRow dr = this.gridView1.GetDataRow(e.RowHandle);
                if ((Convert.ToInt32(dr["RefCount"]) > 0)) //对参照过的记录修改颜色
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            catch
            { }
        }
        #endregion
        #region [bsMain_PositionChanged]
        /// <summary>
        /// 主表改变
        /// </summary>
        private void bsMain_PositionChanged(object sender, EventArgs e)
        {            
            DataRowView drMain = bsMain.Current as DataRowView;
            // Current is null when bsMain has no rows, for example right after Search clears ds,
            // so no query runs.
            if (drMain == null) return;
            // The price is the store price, or the goods-code price when no store price exists.
            // WarehouseID becomes 0 when no warehouse is mapped for the goods group and stocktake
            // store. BalPrice becomes CostPrice when the ledger balance price is 0 or null, so 0
            // gives CostPrice and 12.5 stays 12.5.
            string cmdText = "SELECT BST_InventorySmallDetail.*,View_Goods.GoodsCode,FGR_GoodsGroupSize.SizeName, isnull(FGT_GoodsCode_StoPrice.Price, FGT_GoodsCode.Price) Price,  \r\n" +
                "                FGT_GoodsCode.GCodeCode,View_Goods.GoodsName,View_Goods.Unit, View_Goods.SeriesCode SeriesTypeCode, View_Goods.SeriesName SeriesTypeName, View_Goods.SeriesID,  \r\n" +
                "                isnull(w.ID, 0) WarehouseID,w.Name WarehouseName,case View_JXC_New.BalPrice when 0 then FGT_GoodsCode.CostPrice\r\n" +
                "                else isnull(View_JXC_New.BalPrice, FGT_GoodsCode.CostPrice) end BalPrice  FROM BST_InventorySmallDetail\r\n " +
                "            left join FGT_GoodsCode on BST_InventorySmallDetail.GCodeID = FGT_GoodsCode.GCodeID\r\n" +
                "             left join View_Goods on View_Goods.GoodsID = FGT_GoodsCode.GoodsID\r\n" +
                "             left join FGR_GoodsGroupSize on FGT_GoodsCode.GSizeID = FGR_GoodsGroupSize.SizeID\r\n" +
                "             left join BST_InventorySmallSheet on BST_InventorySmallSheet.SheetID = BST_InventorySmallDetail.SheetID\r\n" +
                "             left join WarehouseGoodsGroup wgg on wgg.GoodsGroupID = View_Goods.GoodsGroupID and BST_InventorySmallSheet.InveStoID = wgg.stoID\r\n" +
                "             left join FOD_Warehouse w on w.ID = wgg.WarehouseID\r\n" +
                "             left join View_JXC_New on View_JXC_New.GCodeID = BST_InventorySmallDetail.GCodeID and View_JXC_New.StoID = BST_InventorySmallSheet.InveStoID\r\n" +
                "             left join FGT_GoodsCode_StoPrice on FGT_GoodsCode_StoPrice.GCodeID = BST_InventorySmallDetail.GCodeID and FGT_GoodsCode_StoPrice.StoID = BST_InventorySmallSheet.InveStoID\r\n" +
                "              where BST_InventorySmallSheet.SheetID=" + drMain["SheetID"];
            // Merge adds to ds without replacing it, so detail lines of sheets visited earlier
            // stay in ds and can still be selected for copying.
            ds.Merge(da.DataSetLoad(User.HostName, "BST_InventorySmallDetail", cmdText));
        }
        #endregion

        #endregion        

        #region 事件

        #region 统一调拨事件控制
        /// <summary>
        /// 统一调方面的事件统计
        /// </summary>
        public override void LoadForm()
        {
           
            // Both handlers write IsSelect into ds when a check box's value is resolved from its
            // state.
            this.rick_IsSelect.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(rick_IsSelect_QueryValueByCheckState);
            this.rick_IsSelect2.QueryValueByCheckState += new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler(rick_IsSelect2_QueryValueByCheckState);

        }

        #region 选择行事件，对子表的明细进行选择
        /// <summary>
        /// 选择行事件，对子表的明细进行选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rick_IsSelect2_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                // GetHashCode on a CheckState gives its underlying number, and Checked is 1. Only
                // Checked therefore gives true; Unchecked and Indeterminate give false.
                bool res =e.CheckState.GetHashCode() == 1;
                string SheetID = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["SheetID"].ToString();
                DataRow[] drss = ds.Tables[MainTableName].Select("SheetID='" + SheetID + "'");
                // The focused sheet's header gets IsSelect = true whether the line was ticked or
                // unticked.
                drss[0]["IsSelect"] = true;

                    // Only the focused detail line takes the new check value.
                    this.gv_Detail.GetDataRow(this.gv_Detail.FocusedRowHandle)["IsSelect"] = res;
            }
            catch
            { }

        }
        #endregion
        #region 头表全选选择框事件
        /// <summary>
        /// 头表全选选择框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rick_IsSelect_QueryValueByCheckState(object sender, DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e)
        {
            try
            {
                bool res = e.CheckState.GetHashCode() == 1;
                string SheetID = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle)["SheetID"].ToString();
                // Only detail lines of the focused sheet that are already loaded into ds get the
                // header's check value.
                DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + SheetID);
                foreach (DataRow dr in drs)
                {
                    dr["IsSelect"] = res;
                }
            }
            catch
            { }

        }
        #endregion

        #endregion

        #region Search()
        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            try
            {
                // Each header row carries the sums of OldQuantity and NewQuantity over its detail
                // lines.
                string sqlText = "Select BST_InventorySmallSheet.*,FOT_Storage.StoName AS InveStoName,FOT_Storage.StoCode AS InveStoCode, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName, Detail.OldQuantity, Detail.NewQuantity";
                sqlText += " from BST_InventorySmallSheet ";
                sqlText += " left join (select SheetID, SUM(OldQuantity) OldQuantity, SUM(NewQuantity) NewQuantity from BST_InventorySmallDetail group by SheetID) Detail on Detail.SheetID=BST_InventorySmallSheet.SheetID ";
                sqlText += " left join FOT_User AS Maker on BST_InventorySmallSheet.MakerID = Maker.UserID ";
                sqlText += " left join FOT_User AS Auditor on BST_InventorySmallSheet.AuditorID = Auditor.UserID ";
                sqlText += " left join FOT_Storage on FOT_Storage.StoID = BST_InventorySmallSheet.InveStoID ";
                sqlText += " where ";

                if (this.txtSheetID.Text.Trim() != "")
                {
                    // The sheet code must match exactly; single quotes are doubled inside the
                    // literal.
                    sqlText += " BST_InventorySmallSheet.SheetCode='" + this.txtSheetID.Text.Trim().Replace("'", "''") + "' and ";
                }
                // A value of 1 or 3 filters on that status alone, and -1 allows both 1 and 3. Any
                // other value adds no status condition. For example, 3 appends "StatusID = 3 and".
                int states = Convert.ToInt32(this.icbe_Status.EditValue);
                if (states == 1 || states == 3)//已过账||非活动
                {
                    sqlText += " BST_InventorySmallSheet.StatusID = " + states + " and ";
                }
                else if (states == -1)//全部
                {
                    sqlText += " (BST_InventorySmallSheet.StatusID =1 or BST_InventorySmallSheet.StatusID =3) and";
                }

                // The dates are compared as the editors' display text.
                if (this.de_StartDate.EditValue != null)
                {
                    sqlText += " BST_InventorySmallSheet.SheetDate > ='" + this.de_StartDate.Text + "' and ";
                }

                if (this.de_EndDate.EditValue != null)
                {
                    sqlText += " BST_InventorySmallSheet.SheetDate < ='" + this.de_EndDate.Text + "' and ";
                }
                // Every optional condition ends in "and", so this location condition always closes
                // the WHERE clause. The newest AccDate comes first.
                sqlText += " BST_InventorySmallSheet.SheetLocID='" + User.LocationID + "' order by BST_InventorySmallSheet.AccDate desc";
                // Clearing removes all earlier header and detail rows and their IsSelect marks
                // before the new results are merged.
                this.ds.Clear();
                this.ds.Merge(da.DataSetLoad(User.HostName, this.MainTableName, sqlText));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Click
        /// <summary>
        /// 返回
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void btn_Copy_Click(object sender, EventArgs e)
        {

            DialogResult result = MessageBox.Show("您确定复制单据吗?", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                try
                {
                    // Commits every pending edit in ds before the flagged rows are gathered.
                    ds.AcceptChanges();

                    DataRow[] drArrMain = ds.Tables[MainTableName].Select("IsSelect = true");
                    DataRow[] drArrDetail = ds.Tables[DetailTableName].Select("IsSelect = true");


                    // A stoID of 0 means "not yet set", and the first flagged header sets it. For
                    // stores 5, 5 and 7, the third header shows the message and nothing is copied.
                    int stoID = 0;
                    foreach (DataRow dr in drArrMain)
                    {
                        if (stoID == 0)
                            stoID = (int)dr["InveStoID"];
                        else
                        {
                            if (stoID != (int)dr["InveStoID"])
                            {
                                MessageBox.Show("一次复制只能复制同一个仓库下的盘点小单！");
                                return;
                            }
                        }
                    }
                    // Nothing is copied when no header is flagged. When one is, dsSelect receives
                    // every flagged header and every flagged detail line in ds.
                    if (drArrMain.Length > 0)
                    {
                        DataSet dsSelect = new DataSet();
                        dsSelect.Merge(drArrMain);
                        dsSelect.Merge(drArrDetail);
                        // The form closes only when a subscriber has handled the copied rows.
                        if (SheetCopyEvent != null)
                        {
                            SheetCopyEvent(dsSelect);
                            this.Close();
                        }
                    }
                }
                catch { }
            }

        }
        #endregion

        #endregion

    }
}
