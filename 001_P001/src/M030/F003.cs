/*
 * A stock-picking dialog that searches the View_JXCALL rows of the user's location by help code,
 * code, storage, brand, category levels, size and an available-quantity range. Search builds the
 * query with GetSqlStr, replaces the rows in ds with the first page, reads the total count for the
 * navigator, adds the IsSelected tick column and binds the grid once through InitData. Later pages
 * arrive through the navigator's PaginationEvent and GetPage. On confirm, the ticked rows are
 * copied into a new table and raised through sendTableEvent, and the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RemotingUtility;
using P001.M010;

namespace P001.M030
{
    public partial class F003 : ClientSys.FormSearch
    {
        /// <summary>
        /// Its DataSource stays null until InitData runs, and Search uses that as the sign that
        /// binding has not been done yet.
        /// </summary>
        private BindingSource bsJXC = new BindingSource();  //进销存表的绑定器

        public F003()
        {
            InitializeComponent();
            this.SheetName = "1033、在仓库中选择要传送的商品";
            this.Name = "F003";

            da = ClientSys.User.RemotingFactory.CreatePDataAccess();    //初始化数据源
            // Starts empty so that Search's Tables.Contains check and Merge work before any data
            // has been loaded.
            ds = new DataSet(); //初始化初始状态的ds，即未调用LoadForm方法前的ds
        }

        #region 加载窗体
        public override void LoadForm()
        {
            //导航条信息显示状态初始化
            mydn.TotalRows = 0;                             //总记录数初始化为0
            // GetPage reads mydn.StartRow and mydn.MaxRows directly, so this page size decides how
            // many rows each later page fetches.
            mydn.MaxRow = ClientSys.User.PageSize;          //默认终止行也是每页显示的行数
            mydn.MaxRows = ClientSys.User.PageSize;         //每页最大行数
            mydn.DispalyText(0);                            //调用导航条的方法，显示当前记录
            mydn.GridView = gv_JXCALL;                      //为导航条的GridView赋值
            mydn.Size = new System.Drawing.Size(157, 24);
            mydn.PaginationEvent += new GALSATIX.MyDataNavigator.PagerEvent(this.PaginationEvent);  //分页事件的委托
            gv_JXCALL.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_JXCALL_FocusedRowChanged);

            //查询绑定
            this.pcbe_Brand.DisplayMember = "BrandCode";
            // DisplayMember is the code column, so the editor's Text holds a code, which GetSqlStr
            // matches against BrandCode; the category and size editors below follow the same
            // pattern.
            this.pcbe_Brand.FieldsList = new Fields[] { new Fields("BrandID", "ID"),new Fields("BrandCode", "Code"), new Fields("BrandName", "Name") };
            this.pcbe_Brand.PopupTypeStyle = PopupType.商品品牌;

            this.pceb_BBType.DisplayMember = "BBTypeCode";
            this.pceb_BBType.FieldsList = new Fields[] { new Fields("BBTypeID", "ID"), new Fields("BBTypeCode", "Code"), new Fields("BBTypeName", "Name") };
            this.pceb_BBType.PopupTypeStyle = PopupType.商品大类;

            this.pceb_BMType.DisplayMember = "BMTypeCode";
            this.pceb_BMType.FieldsList = new Fields[] { new Fields("BMTypeID", "ID"), new Fields("BMTypeCode", "Code"), new Fields("BMTypeName", "Name") };
            this.pceb_BMType.PopupTypeStyle = PopupType.商品中类;

            this.pceb_BSType.DisplayMember = "BSTypeCode";
            this.pceb_BSType.FieldsList = new Fields[] { new Fields("BSTypeID", "ID"), new Fields("BSTypeCode", "Code"), new Fields("BSTypeName", "Name") };
            this.pceb_BSType.PopupTypeStyle = PopupType.商品小类;

            this.pceb_Size.DisplayMember = "SizeCode";
            this.pceb_Size.FieldsList = new Fields[] { new Fields("SizeID", "ID"), new Fields("SizeCode", "Code"), new Fields("SizeName", "Name") };
            this.pceb_Size.PopupTypeStyle = PopupType.尺寸;

            this.pceb_Storage.DisplayMember = "StoCode";
            this.pceb_Storage.FieldsList = new Fields[]{new Fields("StoID", "StoID"),                                                        
                                                        new Fields("StoCode", "StoCode"),
                                                        new Fields("StoName", "StoName")};
            this.pceb_Storage.PopupTypeStyle = PopupType.仓库;

            this.rite_Quantity.DecimalType = "1001";
            this.rite_Price.DecimalType = "1002";

            this.txt_Code.Focus();      //当窗体为焦点窗体时，输入光标默认显示在编码输入框
        }

        //分页方法
        private DataTable PaginationEvent()
        {
            return GetPage();
        }

        //当焦点行改变时的方法
        private void gv_JXCALL_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            mydn.DispalyText(e.FocusedRowHandle + 1);   //调用导航条的方法，显示当前记录
        }
        #endregion

        #region 各种数据源初始化方法和查询方法
        /// <summary>
        /// 初始化数据源和控件绑定
        /// </summary>
        public override void InitData()
        {
            // 数据源的初始化
            bsJXC.DataSource = ds;
            // Must match the table name that Search and GetPage merge into ds, or the grid shows
            // nothing.
            bsJXC.DataMember = "View_JXCALL";
            //表格绑定数据源
            gc_JXCALL.DataSource = bsJXC;

            //文本绑定
            txt_Brand.DataBindings.Add(new Binding("Text", bsJXC, "BrandName", true));
            // These boxes follow bsJXC's current row, so the bottom panel shows the names for the
            // focused grid row. Adding a second binding to the same Text property throws in
            // WinForms, which is why Search calls this only while DataSource is null.
            txt_BB.DataBindings.Add(new Binding("Text", bsJXC, "BBName", true));
            txt_BM.DataBindings.Add(new Binding("Text", bsJXC, "BMName", true));
            txt_BS.DataBindings.Add(new Binding("Text", bsJXC, "BSName", true));
            txt_Size.DataBindings.Add(new Binding("Text", bsJXC, "GSName", true));            
        }

        /// <summary>
        /// 开窗的查询按钮，显示满行记录数，并做分页
        /// </summary>
        public override void Search()
        {
            string sql = GetSqlStr(false);

            //清空原有数据
            if (ds.Tables.Contains("View_JXCALL"))
            {
                // Only the rows are cleared, so the table and its IsSelected column stay, and the
                // merge below replaces the old results instead of adding to them.
                ds.Tables["View_JXCALL"].Clear();
            }

            try
            {
                // The first page uses InitPageSize, a different setting from the PageSize that
                // LoadForm gives the navigator for later pages.
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "View_JXCALL", sql, 0, ClientSys.User.InitPageSize));      //查询第一页记录

                // The count query carries the same filters as the row query, so TotalRows matches
                // what paging can reach.
                mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, GetSqlStr(true)));   //查询满行记录数
                mydn.DispalyText(1);        //调用导航条的方法，显示当前记录

                // Must run after the merge, because the loaded table does not carry the IsSelected
                // column itself.
                AddColumn();

                //假如没有初始化绑定，那就初始化
                if (bsJXC.DataSource == null)
                {
                    InitData();
                }
            }
            catch
            {
            }
            
            gv_JXCALL.Focus();
        }

        /// <summary>
        /// BarCode。扫描方法。调用本方法显示本窗体，并执行查询
        /// </summary>
        public override void SearchData(string helpCode)
        {
            // Shows the form without waiting, then searches with the scanned value as the help
            // code.
            base.Show();        //窗体显示开窗状态

            txt_Code.Text = helpCode;   //窗体输入助记码，并执行查询
            Search();           //查询
            gv_JXCALL.Focus();  //行焦点
        }
        #endregion

        //获得分页表，当行点击执行NevigtorButton时，调用该方法
        private DataTable GetPage()
        {
            //获得SQL查询语句
            string sql = GetSqlStr(false);

            try
            {
                //分页查询
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "View_JXCALL", sql, mydn.StartRow, mydn.MaxRows));

                AddColumn();
            }
            catch
            {
            }

            // Still returns the table when the load fails.
            return ds.Tables["View_JXCALL"];
        }

        /// <summary>
        /// 添加列
        /// </summary>
        private void AddColumn()
        {
            // ds.Tables[0] is taken to be View_JXCALL, the only table this form adds. With the
            // default of false, every row, including rows merged in later, starts unticked.
            if (!ds.Tables[0].Columns.Contains("IsSelected"))
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = "IsSelected";
                dc.DataType = typeof(Boolean);
                dc.DefaultValue = false;

                ds.Tables[0].Columns.Add(dc);
            }
        }

        //SQL字符串值转义
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value stays inside its SQL literal, e.g. O'Neil becomes
            // O''Neil; null gives "".
            return value == null ? "" : value.Replace("'", "''");
        }

        //比较运算符只允许下拉列表中的值
        private static string SqlOperator(string op)
        {
            switch (op)
            {
                case ">":
                case "<":
                case ">=":
                case "<=":
                case "=":
                    return op;
                default:
                    // Any text outside the list falls back to "=", e.g. "<>" becomes "=".
                    return "=";
            }
        }

        private string GetSqlStr(bool isCount)
        {
            // UseQuantity is derived as BalQuantity - YLQuantity, and Quantity starts at 0 as the
            // grid's only editable numeric column; LocID limits rows to the user's location.
            string sql = "Select *,(BalQuantity - YLQuantity) as UseQuantity,0 as Quantity from View_JXCALL where LocID="+ClientSys.User.LocationID+" ";
            if (isCount)
            {
                // The count form shares every filter below but gets no order by.
                sql = "Select count(*) from View_JXCALL where LocID="+ClientSys.User.LocationID+" ";
            }

            if (txt_Code.Text.Trim() != "")
            {
                sql += " and HelpCode = '" + SqlText(txt_Code.Text) + "'";
            }

            if (txt_Name.Text.Trim() != "")
            {
                // txt_Name filters on GCodeCode with an exact match.
                sql += " and GCodeCode = '" + SqlText(txt_Name.Text) + "'";
            }
            
            if (pceb_Storage.Text.Trim() != "")
            {
                sql += " and StoCode = '" + SqlText(pceb_Storage.Text) + "'"; 
            }
            
            if (pcbe_Brand.Text.Trim() != "" && pcbe_Brand.Text.Trim() != "*")
            {
                // Brand and the three category filters are substring matches, and "*" means no
                // filter, e.g. "A1" also matches "XA12".
                sql += " and BrandCode like '%" + SqlText(pcbe_Brand.Text) + "%'";
            }
            
            if (pceb_BBType.Text.Trim() != "" && pceb_BBType.Text.Trim() != "*")
            {
                sql += " and BBCode like '%" + SqlText(pceb_BBType.Text) + "%'";
            }
           
            if (pceb_BMType.Text.Trim() != "" && pceb_BMType.Text.Trim() != "*")
            {
                sql += " and BMCode like '%" + SqlText(pceb_BMType.Text) + "%'";
            }
            
            if (pceb_BSType.Text.Trim() != "" && pceb_BSType.Text.Trim() != "*")
            {
                sql += " and BSCode like '%" + SqlText(pceb_BSType.Text) + "%'";
            }
            
            if (pceb_Size.Text.Trim() != "")
            {
                sql += " and GSCode = '" + SqlText(pceb_Size.Text) + "'";
            }

            if (txtCount.Text.Trim() != "" && txtCount2.Text.Trim() != "")
            {
                // With both bounds set, e.g. ">" 5 and "<" 20, this adds (BalQuantity -
                // YLQuantity) > '5' and (BalQuantity - YLQuantity) < '20'. The numbers are sent as
                // quoted literals.
                sql += " and (BalQuantity - YLQuantity) " + SqlOperator(cbo_Code1.Text) + " '" + SqlText(txtCount.Text.Trim()) + "'" + " and (BalQuantity - YLQuantity) " + SqlOperator(cbo_Cond2.Text) + " '" + SqlText(txtCount2.Text.Trim()) + "'";
            }
            else if (txtCount.Text.Trim() != "")
            {
                sql += " and (BalQuantity - YLQuantity) " + SqlOperator(cbo_Code1.Text) + " '" + SqlText(txtCount.Text.Trim()) + "'";
            }
            else if (txtCount2.Text.Trim() != "")
            {
                sql += " and (BalQuantity - YLQuantity) " + SqlOperator(cbo_Cond2.Text) + " '" + SqlText(txtCount2.Text.Trim()) + "'";
            }

            if (!isCount)
            {
                sql = sql + "order by stoid";
            }

            return sql;
        }

        /// <summary>
        /// 选择商品后点击确定
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes ticked rows from every page currently held in the table, not only the
                // visible page.
                DataRow[] drs = ds.Tables[0].Select("IsSelected = 1");

                if (drs.Length > 0)
                {
                    DataSet ds1 = new DataSet();

                    // Merging the rows into a new DataSet gives a copy with the same table name
                    // and schema, so handlers work on a table separate from the grid's.
                    ds1.Merge(drs);

                    //调用事件
                    if (sendTableEvent != null)
                    {
                        sendTableEvent(ds1.Tables[0]);
                    }

                    // The form closes only when at least one row was ticked; otherwise nothing
                    // happens.
                    this.Close();
                }
            }
            catch
            {
            }
        }

        //退出
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ce_All_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool ai = ce_All.Checked;

                if (ds.Tables.Contains("View_JXCALL"))
                {
                    for (int i = 0; i < ds.Tables["View_JXCALL"].Rows.Count; i++)
                    {
                        // Applies to all loaded rows, including rows from earlier pages that are
                        // still in the table.
                        ds.Tables["View_JXCALL"].Rows[i]["IsSelected"] = ai;
                    }
                }
            }
            catch
            {
            }
        }

        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the help code box runs the same search as the search button.
                Search();
            }
        }

        private void gv_JXCALL_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row confirms in the same way as the OK button; it does not tick
            // the row.
            btn_OK_Click(sender, e);
        }

        private void gv_JXCALL_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid also confirms, so the selection goes out as it stands.
            if (e.KeyCode == Keys.Return)
                btn_OK_Click(sender, e);
        }
    }
}
