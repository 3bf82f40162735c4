/*
 * Lets the user search coupons by code or name, pages the matches into a read-only grid, and hands
 * the chosen row back to a listener. LoadForm wires the pager to gv_GoodsCode and its
 * PaginationEvent to GetPage. Search clears ds, loads the first page and the total count, and
 * binds the grid on first use through InitData. The row query and the count query both come from
 * GetSqlStr, so their filters stay in step. Picking a row by OK, double-click or Enter copies
 * every column plus the user's storage fields into ValueList, raises sendEvent, then hides the
 * form.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using System.Data;

namespace P001.M030
{
    public partial class F008 : ClientSys.FormSearch
    {
        /// <summary>
        /// Feeds the grid from the "VC_Coupons" table of ds; its DataSource stays null until
        /// InitData runs, which Search uses as a first-time check.
        /// </summary>
        private System.Windows.Forms.BindingSource bsGoodsCode = new System.Windows.Forms.BindingSource();

        public F008()
        {
            InitializeComponent();
            SheetName = "1038、选择优惠券信息";
            this.Name = "F008";
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new System.Data.DataSet();
        }

        public override void LoadForm()
        {
            mydn.TotalRows = 0;
            // The page size comes from the user's settings and replaces the designer value of
            // 1000.
            mydn.MaxRow = ClientSys.User.PageSize;
            mydn.MaxRows = ClientSys.User.PageSize;
            mydn.DispalyText(0);
            mydn.GridView = gv_GoodsCode;
            mydn.PaginationEvent += new P001.GALSATIX.MyDataNavigator.PagerEvent(PaginationEvent);

            gv_GoodsCode.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_GoodsCode_FocusedRowChanged);
            this.rite_Price.DecimalType = "1002";

            // Focus starts in the search box so the user can type a code and press Enter at once.
            this.txt_Code.Focus();
        }

        public override void InitData()
        {
            bsGoodsCode.DataSource = this.ds;
            // The member must match the table name used in Search and GetPage so the grid shows
            // the merged rows.
            bsGoodsCode.DataMember = "VC_Coupons";
            this.gc_GoodsCode.DataSource = bsGoodsCode;
        }

        /// <summary>
        /// 得到分页中的数据
        /// </summary>
        /// <returns></returns>
        private DataTable PaginationEvent()
        {
            // Called by the pager when the user turns a page; it returns the whole VC_Coupons
            // table after the next page has been merged into it.
            return GetPage();
        }

        /// <summary>
        /// 行切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gv_GoodsCode_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Row handles are zero-based, so handle 0 is shown as row 1.
            mydn.DispalyText(e.FocusedRowHandle + 1);
        }

        public override void Search()
        {
            // Clearing first keeps a new search from mixing with rows merged by an earlier one.
            this.ds.Clear();
            string strSql = GetSqlStr(false);
            // Only the first InitPageSize rows are loaded, from offset 0; later pages arrive
            // through GetPage.
            this.ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "VC_Coupons", strSql, 0, ClientSys.User.InitPageSize));
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, GetSqlStr(true)));
            mydn.DispalyText(1);
            // Binding happens after the first load, so the grid attaches to a table that already
            // holds rows.
            if (bsGoodsCode.DataSource == null)
            {
                InitData();
            }

            this.gv_GoodsCode.Focus();
        }

        public override void SearchData(string helpCode)
        {
            // A caller can open the lookup already filtered by passing helpCode.
            this.Show();
            this.txt_Code.Text = helpCode;
            Search();
            this.gv_GoodsCode.Focus();
        }
        private string GetSqlStr(bool isCount)
        {
            // Columns are renamed to GoodsGroupID, GoodsGroupCode, GoodsGroupName, Price and Unit
            // to match the grid's field names. Rows must belong to the user's location or a type-1
            // location, have stock left (TotalNum -1 or unreceived), be valid by day count or
            // current date range, have status 1 and not be deleted.
            string strSql = "select CouponsID GoodsGroupID, CouponsCode GoodsGroupCode," +
                @"CouponsName+ ' ' + case when CouponsType=1 then '折扣券' else '满减券' end + case when TimeRange=1 then ' '
            +convert(varchar(10),BeginDate,120)+'~'+convert(varchar(10),EndDate,120) else ' 领取后'+convert(varchar(10),DayNum)+'天有效' end + case when CheckGoods=0 
            then ' 所有商品可用' else ' 指定商品可用' end GoodsGroupName,ReducePrice Price,'张' Unit from VC_Coupons where (LocID =" + ClientSys.User.LocationID +
            @" or LocID in (select LocID 
            from FOT_Location where LocTypeID=1)) and (TotalNum=-1 or TotalNum-Received>0) and (DayNum>0 or (BeginDate<GETDATE() and EndDate>GETDATE())) and StatusID=1 and isnull(IsDeleted,0)=0";
            if (isCount)
            {
                strSql = "select count(1) from VC_Coupons where (LocID =" + ClientSys.User.LocationID +
                @" or LocID in (select LocID from FOT_Location where LocTypeID=1))
                and (TotalNum=-1 or TotalNum-Received>0) and (DayNum>0 or (BeginDate<GETDATE() and EndDate>GETDATE())) and StatusID=1 and isnull(IsDeleted,0)=0";
            }

            if (this.txt_Code.Text.Trim() != "")
            {
                // Single quotes are doubled before the text goes inside the LIKE literals, which
                // match it anywhere in code or name.
                string code = this.txt_Code.Text.Replace("'", "''");
                strSql = strSql + " and (CouponsCode like '%" + code +
                "%' or CouponsName like '%" + code + "%')";
            }

            if (!isCount)
            {
                // Only the row query gets ORDER BY, giving page offsets a stable order; the count
                // query is left without it.
                strSql = strSql + " ORDER BY VC_Coupons.CouponsID ";
            }
            return strSql;
        }

        private DataTable GetPage()
        {
            try
            {
                string strSql = GetSqlStr(false);

                // Merges the page at the pager's StartRow into ds without clearing it first; any
                // error is swallowed and the table is returned as it stands.
                this.ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "VC_Coupons", strSql, mydn.StartRow, mydn.MaxRows));
            }
            catch { }
            return this.ds.Tables["VC_Coupons"];
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no current row nothing is sent, but the form still hides.
            if (bsGoodsCode.Current != null)
            {
                DataRowView dr = (DataRowView)bsGoodsCode.Current;
                // Cleared so values from an earlier pick do not carry over.
                ValueList.Clear();
                for (int i = 0; i < dr.Row.Table.Columns.Count; i++)
                {
                    string colName = dr.Row.Table.Columns[i].ColumnName;
                    object obj = dr.Row[colName];
                    ValueList.Add(colName, obj);
                }
                // The logged-in user's storage fields are appended after the row's columns.
                ValueList.Add("StoID", ClientSys.User.StorageID);
                ValueList.Add("StoName", ClientSys.User.StorageName);
                ValueList.Add("StoCode", ClientSys.User.StorageCode);
                if (this.sendEvent != null)
                {
                    this.sendEvent(this.ValueList);
                }
            }
            Exit();
        }

        public override void Exit()
        {
            // Hiding keeps this instance and its ds for reuse by SearchData.
            this.Hide();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Exit();
        }

        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Search();
            }
        }

        private void gv_GoodsCode_DoubleClick(object sender, EventArgs e)
        {
            // Double-click picks the focused row just as OK does.
            btn_OK_Click(sender, e);
        }

        private void gv_GoodsCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid also confirms the focused row.
            if (e.KeyCode == Keys.Return)
                btn_OK_Click(sender, e);
        }
    }
}
