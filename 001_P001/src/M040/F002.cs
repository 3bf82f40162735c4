/*
 * Shows a document's style lines in a left grid and lets the user enter per-size quantities for
 * the focused line in a right grid, both bound to two tables of one dataset: "Goods" (one row per
 * line, keyed by GID) and "GoodsCode" (size rows linked by GID and GoodsID). The constructor
 * receives a header Hashtable and an optional table of earlier detail rows; LoadForm then applies
 * the header, turns that table into style lines, and only after that listens for Goods column
 * changes. Focusing a line or choosing a new style builds its size rows, loading sizes, prices and
 * available stock from the database the first time. On confirm, the size rows with a non-zero
 * quantity go out through sendEvent and the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using P001.M010;

namespace P001.M040
{
    /// <summary>
    /// 尺寸视图明细
    /// </summary>
    public class F002 : StyleCore.StyleView.FormSizeView
    {
        private int sheetID = -1;
        private Hashtable ht;
        private DataTable dt;
        /// <summary>
        /// Sheet status; 0 is the only value that allows Add and sending results, and any other
        /// value makes both grids read-only in SetHeader.
        /// </summary>
        private int status = 0;
        private int stoid = -1;
        private string stoname = "";
        private int recStoID = -1;
        private string recstoname = "";
        private string stocode = "";
        /// <summary>
        /// Store stamped on every new Goods and size row and used for the stock lookup. The StoID
        /// and RecStoID setters both overwrite it, so the last one applied wins; SetHeader applies
        /// RecStoID before StoID, so StoID wins when both keys are present.
        /// </summary>
        private int mainStoID = -1;

        #region 属性赋值
        public string SheetText
        {
            set { this.txt_SheetName.Text = value; }
        }
        public int SheetID
        {
            set { sheetID = value;}
        }
        public string SheetCode
        {
            set { this.txt_SheetCode.Text = value; }
        }
        public DateTime SheetDate
        {
            set 
            { this.txt_SheetDate.Text = value.ToShortDateString();}
        }
        /// <summary>
        /// Besides storing the value, shows it in the status combo, whose item values run 0 to 6.
        /// </summary>
        public int Status
        {
            set//设置状态
            {
                status = value;
                this.icbe_Status.EditValue = status;
            }
        }
        public string MakerName
        {
            set
            { this.txt_Maker.Text = value; }
         }
        public string AuditorName
        {
            set
            { this.txt_Auditor.Text = value; }
        }
        /// <summary>
        /// Also replaces mainStoID, see that field.
        /// </summary>
        public int StoID
        {
            set 
            { 
              stoid=value;
              mainStoID = value;
            }
        }
        public string StoName
        {
            set
            {
                stoname = value;
                this.txt_SendStoName.Text = stoname;
            }
        }
        /// <summary>
        /// Also replaces mainStoID, see that field.
        /// </summary>
        public int RecStoID
        {
            set
            { 
                recStoID = value;
                mainStoID = value;
            }
        }
        public string RecStoName
        {
            set
            {
                recstoname = value;
                this.txt_ReceiveStoName.Text = recstoname;
            }
        }
        public string StoCode
        {
            set
            {
                stocode = value;
            }
        }
        #endregion

        /// <summary>
        /// Feeds the style grid with the whole Goods table.
        /// </summary>
        BindingSource bsGoods = new BindingSource();
        /// <summary>
        /// Feeds the size grid; its Filter is reset to one GID and GoodsID pair each time a line is
        /// shown, so only that line's sizes appear.
        /// </summary>
        BindingSource bsGoodsCode = new BindingSource();
        //新增款号尺码传的本条信息是否进行赋值操作（增加的时候）
        private int Count=0;
        //最近一次新增行的GID，该行选入的款号数量从零开始
        private int newGID = -1;

        #region SQL语句
        /// <summary>
        /// {0} receives a comma-separated list of quoted style codes with single quotes doubled,
        /// built in SetView.
        /// </summary>
        string sql_Goods = @"select GoodsID,GoodsCode,GoodsName,Color,Unit,GSizeGID 
            from FGT_Goods where GoodsCode in({0})";

        /// <summary>
        /// M040_F002_GoodsCode.sql
        /// </summary>
        string sql_GoodsCode = @"select FGT_GoodsCode.GoodsID,FGT_GoodsCode.GCodeID,FGT_GoodsCode.GCodeCode,
        FGT_GoodsCode.Price,FGT_GoodsCode.Discount,FGT_GoodsCode.GSizeID,FGR_GoodsGroupSize.SizeCode GSizeCode,
        FGR_GoodsGroupSize.ShowOrder,isnull(View_JXC_New.balquantity-View_JXC_New.ylquantity,0) UQuantity,isnull(View_JXC_New.BalPrice,0) BalPrice
        from FGT_GoodsCode
        inner join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
        left join View_JXC_New on View_JXC_New.gcodeid=FGT_GoodsCode.gcodeid and View_JXC_New.stoid='{1}'
        where goodsid='{0}' order by FGR_GoodsGroupSize.ShowOrder";
        #endregion

        //同步标示
        private bool flag = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; InitData is not called here.
        /// </summary>
        public F002()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ht carries header values and dt earlier detail rows; both are only kept here and are
        /// read later by LoadForm and AddGoodsCodeSize.
        /// </summary>
        public F002(Hashtable ht, DataTable dt)
        {
            InitializeComponent();
            InitData();
            this.ht = ht;
            this.dt = dt;
            this.rite_Quantity.DecimalType = "1001";
            // The quantity footer gets a caption in front of the numeric format that the system
            // option "1001" returns; the available-quantity footer gets the bare format.
            this.colQuantity.SummaryItem.DisplayFormat = "数量合计:" + ClientUtility.SysOptionManage.GetSumFormat("1001");
            this.colUQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
        }
        /// <summary>
        /// 获取退换明细表头信息
        /// </summary>
        /// <param name="ht"></param>
        private void SetHeader(Hashtable ht)
        {
            // Every key is optional and an empty table changes nothing, but a null ht throws here.
            // Values go through ToString before conversion, so an int or a numeric string both
            // work, while non-numeric text throws a FormatException.
            if (ht.Count > 0)
            {
                #region 获取退换明细表头信息
                if (ht.ContainsKey("SheetText"))
                {//单据标题
                    this.SheetText = ht["SheetText"].ToString();
                }
                if (ht.ContainsKey("SheetID"))
                {//单据ID
                    this.SheetID = Convert.ToInt32(ht["SheetID"].ToString());
                }
                if (ht.ContainsKey("SheetCode"))
                {//单据编号
                    this.SheetCode = ht["SheetCode"].ToString();
                }
                if (ht.ContainsKey("SheetDate"))
                {//制单日期
                    this.SheetDate = Convert.ToDateTime(
                        ht["SheetDate"].ToString());
                }
                if (ht.ContainsKey("Status"))
                {//单据状态
                    this.Status = Convert.ToInt32(ht["Status"].ToString());
                    // Any status other than 0 locks both grids against editing.
                    if (Convert.ToInt32(ht["Status"].ToString())!= 0)
                    {
                        this.gv_Goods.OptionsBehavior.Editable = false;
                        this.gv_GoodsCode.OptionsBehavior.Editable = false;
                    }
                }
                if (ht.ContainsKey("MakerName"))
                {//制单人
                    this.MakerName = ht["MakerName"].ToString();
                }
                if (ht.ContainsKey("AuditorName"))
                {//审核人
                    this.AuditorName = ht["AuditorName"].ToString();
                }
                // RecStoID is applied before StoID, which decides mainStoID when both are given.
                if (ht.ContainsKey("RecStoName"))
                {//收退货仓库
                    this.RecStoName = ht["RecStoName"].ToString();
                }
                if (ht.ContainsKey("RecStoID"))
                {//收退货仓库
                    this.RecStoID = int.Parse( ht["RecStoID"].ToString());
                }
                if (ht.ContainsKey("StoID"))
                {//退货仓库
                    this.StoID = Convert.ToInt32(
                         ht["StoID"].ToString());
                }
                if (ht.ContainsKey("StoName"))
                {//退货仓库
                    this.StoName = ht["StoName"].ToString();
                }
                if (ht.ContainsKey("StoCode"))
                {//退货仓库
                    this.StoCode = ht["StoCode"].ToString();
                }
                #endregion
            }
        }
        /// <summary>
        /// 获取表中列的最大序列
        /// </summary>
        /// <param name="filedname"></param>
        /// <returns></returns>
        private int GetMaxID(string filedname)
        {
            // Compute returns DBNull on an empty table, whose ToString is "", so the first GID is
            // 1; with GIDs 1, 2 and 5 present the result is 6. Rows already deleted and accepted
            // no longer count.
            int maxnum = 0;
            object objnum = ds.Tables["Goods"].Compute("max(" + filedname + ")", "");
            if (objnum.ToString() != "")
            {
                maxnum = Convert.ToInt32(objnum);
            }
            return maxnum + 1;
        }

        /// <summary>
        /// 根据选中的数据构造款号
        /// </summary>
        /// <param name="dt">被选中的数据集</param>
        private void SetView(System.Data.DataTable dt)
        {
            // A null table does nothing at all, not even adding a blank line; a table with no rows
            // adds one blank line through Add.
            if (dt == null)
            { }
            else
            {
                try
                {
                if (dt.Rows.Count != 0)
                {

                    DataView view = dt.DefaultView;
                    bool distinct = true;
                    // One row per distinct style code, so a style that appears in several size
                    // rows becomes one line.
                    DataTable dataA = view.ToTable(distinct, "GoodsCode");

                    //组合条件
                    string strwhere = "";
                    for (int i = 0; i < dataA.Rows.Count; i++)
                    {
                        // For the codes A and O'B this builds 'A','O''B', and Trim(',') then
                        // removes the trailing comma.
                        strwhere += "'" + dataA.Rows[i]["GoodsCode"].ToString().Replace("'", "''") + "',";
                    }
                    // When the only distinct code is empty the list trims to '', so a blank line
                    // is added instead of querying.
                    if (strwhere.Trim(',') != "''")
                    {

                        // A non-zero Count lets AddGoodsCodeSize copy the earlier quantities into
                        // the size rows it builds for these lines.
                        Count++;

                    // Codes with no match in FGT_Goods produce no line. Each GetMaxID call sees
                    // the rows added in earlier passes, so the new lines get consecutive GIDs.
                    DataTable goodsdt = da.DataSetLoad(ClientSys.User.HostName, "FGT_Goods",
                            string.Format(this.sql_Goods, strwhere.Trim(','))).Tables["FGT_Goods"];

                    for (int i = 0; i < goodsdt.Rows.Count; i++)
                    {
                        DataRow[] rows = dt.Select("GoodsCode='" + goodsdt.Rows[i]["GoodsCode"].ToString().Replace("'", "''") + "'");
                        DataRow row = ds.Tables["Goods"].NewRow();
                        row["GID"] = GetMaxID("GID");
                        row["GoodsID"] = goodsdt.Rows[i]["GoodsID"];
                        row["StoID"] = mainStoID;
                        row["StoName"] = stoname;
                        row["StoCode"] = stocode;
                        row["GoodsCode"] = goodsdt.Rows[i]["GoodsCode"];
                        row["GoodsName"] = goodsdt.Rows[i]["GoodsName"];
                        row["Color"] = goodsdt.Rows[i]["Color"];
                        row["Unit"] = goodsdt.Rows[i]["Unit"];
                        row["SizeGroupID"] = goodsdt.Rows[i]["GSizeGID"];
                        ds.Tables["Goods"].Rows.Add(row);
                    }
                    }
                    else
                    {
                        Add();
                    }
                            

              }
                else
                {
                    Add();
                }
                }
                catch (Exception)
                { }
                ds.AcceptChanges();
            }
        }

        #region 事件
        /// <summary>
        /// Despite its name, InitData attaches this to the style grid's FocusedRowChanged, so the
        /// handle refers to a Goods row and the size grid follows the focused line.
        /// </summary>
        private void gv_GoodsCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                DataRow row = gv_Goods.GetDataRow(e.FocusedRowHandle);
                if (row != null)
                {
                    AddGoodsCodeSize(row["GID"].ToString(), row["GoodsID"].ToString(),
                        row["StoID"].ToString());//重新构造尺码
                }
            }
            catch (Exception)
            { }            
        }

        /// <summary>
        /// 重新构造尺码
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="goodsID"></param>
        /// <param name="stoID"></param>
        private void AddGoodsCodeSize(string gid, string goodsID, string stoID)
        {
            // Returns early for the placeholder GoodsID -1. If size rows for this GID and GoodsID
            // already exist, it only rebinds and refilters the size grid and moves focus there.
            // Otherwise it queries sizes for the style and store, copies each one under the given
            // GID, and then checks for a duplicate style before showing them.
            try
            {
                //如果款号等于-1就直接跳出事件
                if (goodsID == "-1")
                    return;
                // The size grid is unbound while rows are added and rebound after.
                this.gc_GoodsCode.DataSource = null;
                //检测数据集中是否存在满足条件的明细行
                DataRow[] rows = ds.Tables["GoodsCode"].Select("GoodsID='" + goodsID + "' and GID='" + gid + "'");
                if (rows.Length == 0)
                {
                    // sql_GoodsCode takes the style ID as {0} and the store as {1}; it returns one
                    // row per size in ShowOrder, with available quantity and balance price falling
                    // back to 0 when the store has no stock row.
                    DataTable dt = da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsCode",
                        string.Format(sql_GoodsCode, goodsID, stoID)).Tables["FGT_GoodsCode"];
                    rows = dt.Select("GoodsID='" + goodsID + "'");

                }
                else
                {
                    // Size rows for this line already exist, so they are shown again as they are
                    // and none are loaded.
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                    gc_GoodsCode.Focus();
                    gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                    gv_GoodsCode.FocusedRowHandle = 0;
                    this.gc_GoodsCode.DataSource = this.bsGoodsCode;
                    bsGoodsCode.Filter = "GoodsID='" + goodsID + "' and GID='" + gid + "'";
                    bsGoodsCode.Sort = "ShowOrder";
                    return;
                }
                for (int i = 0; i < rows.Length; i++)
                {
                    DataRow row = ds.Tables["GoodsCode"].NewRow();
                    row["GID"] = gid;
                    row["GCodeID"] = rows[i]["GCodeID"];
                    row["GoodsID"] = rows[i]["GoodsID"];
                    row["GCodeCode"] = rows[i]["GCodeCode"];
                    row["Price"] = rows[i]["Price"];

                    //从明细表中添加的数据
                    if (this.dt != null)
                    {
                        // Matches the earlier detail rows by size code ID; the first match
                        // supplies the quantity.
                        DataRow[] dtrows = dt.Select("GCodeID='" + row["GCodeID"] + "'");
                        // Quantities are copied from the passed detail table only while Count is
                        // non-zero, that is after SetView loaded styles from it. SetDetailTable
                        // resets Count, and the row made by Add() starts at zero. The Quantity
                        // column is preferred over NewQuantity.
                        if (dtrows.Length != 0&&this.Count!=0&&gid!=newGID.ToString())
                        {
                            if (this.dt.Columns.Contains("Quantity"))
                            {
                                row["Quantity"] = dtrows[0]["Quantity"];//数量
                                row["StoID"] = mainStoID;
                            }
                            else if (this.dt.Columns.Contains("NewQuantity"))
                            {
                                row["Quantity"] = dtrows[0]["NewQuantity"];//数量
                                row["StoID"] = mainStoID;
                            }
                        }
                        else
                        {
                            row["Quantity"] = 0;//数量
                            row["StoID"] = mainStoID;
                        }

                    }
                    else//直接添加的话
                    {
                        // Lines added without an earlier detail table always start every size at
                        // zero.
                        row["Quantity"] = 0;//数量
                        row["StoID"] = mainStoID;
                    }
                    // Name, color, unit and code come from the first Goods row with this style,
                    // not from the size query.
                    DataRow[] tgdatarows = ds.Tables["Goods"].Select("GoodsID='" + goodsID + "'");
                    if (tgdatarows.Length != 0)
                    {
                        row["Unit"] = tgdatarows[0]["Unit"];
                        row["Color"] = tgdatarows[0]["Color"];
                        row["GoodsName"] = tgdatarows[0]["GoodsName"];
                        row["GoodsCode"] = tgdatarows[0]["GoodsCode"];
                    }
                    // Size code, order, balance price and available quantity come from the query
                    // row for this size.
                    row["GSizeID"] = rows[i]["GSizeID"];
                    row["GSizeCode"] = rows[i]["GSizeCode"];
                    row["ShowOrder"] = rows[i]["ShowOrder"];
                    row["BalPrice"] = rows[i]["BalPrice"];
                    row["UQuantity"] = rows[i]["UQuantity"];
                    ds.Tables["GoodsCode"].Rows.Add(row);

                }
                // More than one line with the same style discards every change in the dataset
                // since the last AcceptChanges, including the size rows just added, and then warns
                // the user.
                DataRow[] rowdta = ds.Tables["Goods"].Select("GoodsID='" + goodsID + "'");
                if (rowdta.Length > 1)
                {
                    ds.RejectChanges();
                    MessageBox.Show("有重复款号,请删除");
                }
                else
                {
                    this.gc_GoodsCode.DataSource = this.bsGoodsCode;
                    bsGoodsCode.Filter = "GoodsID='" + goodsID + "' and GID='" + gid + "'";
                    bsGoodsCode.Sort = "ShowOrder";

                    // Two Tab keystrokes go to the active window before focus moves to the first
                    // Quantity cell of the size grid.
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                    gc_GoodsCode.Focus();
                    gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                    gv_GoodsCode.FocusedRowHandle = 0;
                }
             }
            catch (Exception)
            { }            
        }
        #endregion

        //布局完成之后
        public override void LoadForm()
        {
            // The header has to come first because SetView and Add stamp rows with the store
            // fields and Add checks status. ColumnChanged is attached after SetView, so the lines
            // SetView creates do not pass through Goods_ColumnChanged.
            SetHeader(ht);
            SetView(dt);
            ds.Tables["Goods"].ColumnChanged += new DataColumnChangeEventHandler(Goods_ColumnChanged);
            SetBarTool();
        }
        //设置工具栏
        public override void SetBarTool()
        {
            // Selects the toolbar buttons shown for this form by name.
            base.SetButton("Add,Delete,Search,Print,Help,Table,Exit");
        }
        
        #region 组合按键事件
        private void F001_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert adds a blank style line, the same as the Add button.
            if (e.KeyCode == Keys.Insert)
            {
                this.Add();
            }
        }
        #endregion
        //初始化数据
        public override void InitData()
        {
            // Creates the remote data access object and the dataset, then binds both grids and the
            // two popup editors to the dataset tables.
            SheetName = "1041、尺寸视图";
            this.Name = "F002";
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();//获取远程对象
            ds = new DSF002();//实例化数据集
            // FormKeyDown handles Enter navigation in the size grid.
            this.KeyDown += new KeyEventHandler(FormKeyDown);
            this.gv_Goods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_GoodsCode_FocusedRowChanged);
            #region 绑定数据集--绑定款号和尺寸的数据集
            bsGoods.DataSource = ds;
            bsGoods.DataMember = "Goods";
            bsGoodsCode.DataSource = ds;
            bsGoodsCode.DataMember = "GoodsCode";
            // Size rows are sorted by their size display order.
            ds.Tables["GoodsCode"].DefaultView.Sort = "ShowOrder asc";
            //绑定GRID
            gc_Goods.DataSource = bsGoods;
            gc_GoodsCode.DataSource = bsGoodsCode;
            #endregion
            #region 绑定库存选择的下拉框
            // The store popup is bound to the StoName column of the current Goods row.
            pceb_Storage.DataSource = bsGoods;//与数据集关联
            pceb_Storage.DataMember = "StoName";//与数据集关联


            pceb_Storage.FieldsList = new Fields[]
			{
                new Fields("StoID","StoID"),
				new Fields("StoName","StoName"),
				new Fields("StoCode","StoCode")

			};
            pceb_Storage.PopupTypeStyle = PopupType.仓库;
            #endregion
            #region 绑定款号选择的下拉框
            // The style popup is bound to the GoodsCode column; its field list names the Goods
            // columns StoID-free style data comes from.
            pceb_GoodsCode.DataSource = bsGoods;//与数据集关联
            pceb_GoodsCode.DataMember = "GoodsCode";//与数据集关联


            pceb_GoodsCode.FieldsList = new Fields[]
			{
                new Fields("GoodsID","GoodsID"),
				new Fields("GoodsCode","GoodsCode"),
				new Fields("GoodsName","GoodsName"),
                new Fields("Color","Color"),
				new Fields("Unit","Unit")
			};
            pceb_GoodsCode.PopupTypeStyle = PopupType.款号;
            // After a style is chosen the handler moves the cursor into the size grid.
            pceb_GoodsCode.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_GoodsCode_QueryResultValue);
            #endregion

        }
        /// <summary>
        /// 保存
        /// </summary>
        public override bool Save()
        {
            // Runs only when SaveDateEvent has subscribers. SetDetailTable sends the size rows and
            // closes the form before the "Detail" table is passed on; the result is true in every
            // case.
            if (SaveDateEvent != null)
            {
                SetDetailTable();
                this.SaveDateEvent(this.ds.Tables["Detail"]);
            }               
            return true;
        }
        /// <summary>
        /// 确定按钮的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Sends the entered quantities and closes; SetDetailTable does both.
            SetDetailTable();
        }
        /// <summary>
        /// 将数据发送给主界面
        /// </summary>
        private void SetDetailTable()
        {
            // Sends only when status is 0 and size rows exist. For sizes with quantities 2, 0 and
            // -1, the rows with 2 and -1 are merged into a new table and sent. Count is reset
            // before sending, so later rebuilds start at zero. The form closes in every case, even
            // when nothing is sent.
            if (status == 0)
            {
                if (ds.Tables["GoodsCode"].Rows.Count != 0)
                {
                    this.gc_GoodsCode.DataSource = null;
                    DataSet set = new DataSet();
                    set.Merge(ds.Tables["GoodsCode"].Select("Quantity<>0"));
                    // The check on the table count skips sending when the merge produced no table.
                    if (set.Tables.Count != 0)
                    {
                        if (sendEvent != null)
                        {
                            this.Count=0;
                            sendEvent(set.Tables[0]);
                        } 
                    }
                }
            }
            this.Close();
        }
        /// <summary>
        /// 取消按钮的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Acts on whichever grid has focus. Deleting a style line first deletes every size row
            // with its GID and then the line itself; deleting in the size grid removes only the
            // current size row.
            if (this.gc_Goods.IsFocused)
            {
                DataRowView rowview = (DataRowView)bsGoods.Current;
                if (rowview != null)
                {
                    DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        this.gc_GoodsCode.DataSource = null;
                        object value = gv_Goods.GetDataRow(gv_Goods.FocusedRowHandle)["GID"];

                        // The size grid is unbound while its rows are deleted and rebound
                        // afterwards.
                        DataRow[] rows = ds.Tables["GoodsCode"].Select("Gid='" + value + "'");
                        for (int i = 0; i < rows.Length; i++)
                        {
                            rows[i].Delete();
                        }
                        this.gc_GoodsCode.DataSource = bsGoodsCode;
                        bsGoods.RemoveCurrent();
                    }
                }
            }
            else if (this.gc_GoodsCode.IsFocused)
            {
                DataRowView rowview = (DataRowView)bsGoodsCode.Current;
                if (rowview != null)
                {
                    DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        bsGoodsCode.RemoveCurrent();
                    }
                }
            }
            // Commits the deletions, so the rows leave the tables and GetMaxID no longer counts
            // them.
            ds.AcceptChanges();
        }
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Works only while status is 0. A new placeholder line with GoodsID -1 is added unless
            // exactly one placeholder already exists; in that case the user is asked to delete the
            // empty line first.
            if (status == 0)
            {
                if (ds.Tables["Goods"].Select("GoodsID=-1").Length != 1)
                {
                    DataRow row = ds.Tables["Goods"].NewRow();
                    row["GID"] = GetMaxID("GID");
                    row["GoodsID"] = -1;
                    row["StoID"] = mainStoID;
                    row["StoName"] = stoname;
                    row["StoCode"] = stocode;
                    row["GoodsCode"] = "";
                    row["GoodsName"] = "";
                    row["Color"] = "";
                    row["Unit"] = "";
                    ds.Tables["Goods"].Rows.Add(row);
                    this.gv_Goods.Focus();
                    gv_Goods.MoveLast();
                    gv_Goods.FocusedColumn = this.gv_Goods.Columns["GoodsCode"];
                    // Recorded so that AddGoodsCodeSize never copies earlier quantities into this
                    // line's sizes.
                    newGID = Convert.ToInt32(row["GID"]);
                }
                else
                {
                    MessageBox.Show("请先删除空行数据！", "系统提示");
                }
            }
        }
        /// <summary>
        /// flag blocks re-entry while this handler changes the dataset. Only a change to Unit acts.
        /// With a real GoodsID, size rows under the same GID for another style are deleted and the
        /// sizes of the new style are built; for example, switching GID 3 from style 10 to 12
        /// deletes the style-10 sizes and builds style 12's sizes under GID 3. With the placeholder
        /// -1 the size grid is filtered to GoodsID -1, and AddGoodsCodeSize never builds rows with
        /// that value.
        /// </summary>
        private void Goods_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!flag)
                {
                    flag = true;
                    if (e.Column.ColumnName == "Unit")
                    {
                        if (e.Row["GoodsID"].ToString() != "-1")
                        {
                            foreach (DataRow old in ds.Tables["GoodsCode"].Select("GID='" + e.Row["GID"] + "' and GoodsID<>'" + e.Row["GoodsID"] + "'"))
                            {
                                old.Delete();
                            }
                            AddGoodsCodeSize(e.Row["GID"].ToString(), e.Row["GoodsID"].ToString(), e.Row["StoID"].ToString());//重新构造尺码
                        }
                        else
                        {
                            this.bsGoodsCode.Filter = "GoodsID=-1";
                        }
                    }
                    flag = false;
                }
            }
            catch (Exception)
            {
                // Clears flag after a failure so later changes are still handled.
                flag = false;
            }
            // Commits after every column change, which also removes the rows deleted above.
            ds.AcceptChanges();
        }

        private void pceb_GoodsCode_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Acts only when the popup was used from the style code column; it then jumps to the
            // first Quantity cell of the size grid.
            if (this.gv_Goods.FocusedColumn.FieldName == "GoodsCode")
            {
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
                gc_GoodsCode.Focus();
                gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                gv_GoodsCode.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Enter on a Quantity cell moves to the next size row. On the last size row focus returns
        /// to the style grid: on a locked sheet it moves to the next line and wraps to the first,
        /// and on an editable sheet it adds a blank line and goes to it. Other keys and columns are
        /// ignored and exceptions are swallowed.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    if (this.gv_GoodsCode.IsFocusedView && this.gv_GoodsCode.FocusedColumn != null)
                    {
                        int id = this.gv_GoodsCode.FocusedRowHandle;

                        if (this.gv_GoodsCode.FocusedColumn.FieldName == "Quantity")
                        {
                            if (!gv_GoodsCode.IsLastRow)
                            {
                                gv_GoodsCode.FocusedRowHandle = id + 1;
                                gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                            }
                            else
                            {

                                gv_Goods.FocusedColumn = gv_Goods.Columns["GoodsCode"];
                                gv_Goods.Focus();
                                if (status != 0)
                                {

                                    if (!gv_Goods.IsLastRow)
                                    {
                                        gv_Goods.FocusedRowHandle = gv_Goods.FocusedRowHandle + 1;

                                    }
                                    else
                                    {
                                        gv_Goods.MoveFirst();
                                    }
                                }
                                else
                                {
                                    Add();
                                    gv_Goods.MoveLast();
                                }

                            }

                        }


                    }
                }
            }
            catch (Exception)
            { }            
        }
        /// <summary>
        /// 新增款号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Same as Insert: adds a blank style line when status is 0.
            Add();
        }

        #region 控件集合回收
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container before the base dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out the form: header fields in a top panel, the style grid docked left, the size
        /// grid filling the rest, and Add, OK and Cancel in a bottom panel. Status combo items map
        /// values 0 to 6 to captions, and only 0 leaves the sheet editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F002));
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_GoodsCode = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ReceiveStoName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SendStoName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Auditor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Maker = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.gc_GoodsCode = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colGSizeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendStoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Maker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Goods
            // 
            this.gc_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.gc_Goods.EmbeddedNavigator.Name = "";
            this.gc_Goods.Location = new System.Drawing.Point(0, 53);
            this.gc_Goods.MainView = this.gv_Goods;
            this.gc_Goods.Name = "gc_Goods";
            this.gc_Goods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pceb_Storage,
            this.pceb_GoodsCode});
            this.gc_Goods.Size = new System.Drawing.Size(662, 447);
            this.gc_Goods.TabIndex = 3;
            this.gc_Goods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Goods});
            // 
            // gv_Goods
            // 
            this.gv_Goods.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Goods.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Goods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colUnit});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsNavigation.UseTabKey = false;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            this.gv_Goods.OptionsView.ShowGroupPanel = false;
            this.gv_Goods.OptionsView.ShowIndicator = false;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.ColumnEdit = this.pceb_GoodsCode;
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            this.colGoodsCode.Width = 100;
            // 
            // pceb_GoodsCode
            // 
            this.pceb_GoodsCode.AutoHeight = false;
            this.pceb_GoodsCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_GoodsCode.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_GoodsCode.DataMember = "";
            this.pceb_GoodsCode.FieldsList = null;
            this.pceb_GoodsCode.FilterString = "";
            this.pceb_GoodsCode.IsQuery = false;
            this.pceb_GoodsCode.Name = "pceb_GoodsCode";
            this.pceb_GoodsCode.PopupSizeable = false;
            this.pceb_GoodsCode.PopupTypeStyle = P001.M010.PopupType.组织类型;
            this.pceb_GoodsCode.Rollback = true;
            this.pceb_GoodsCode.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_GoodsCode.ShowPopupCloseButton = false;
            this.pceb_GoodsCode.ShowPopupShadow = false;
            this.pceb_GoodsCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_GoodsCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_GoodsCode.ValueList")));
            this.pceb_GoodsCode.WhereString = "";
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 165;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowSize = false;
            this.colColor.OptionsColumn.FixedWidth = true;
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.组织类型;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.icbe_Status);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_SheetDate);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_ReceiveStoName);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_SendStoName);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_Auditor);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_Maker);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_SheetCode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_SheetName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 53);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(815, 4);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(180, 21);
            this.icbe_Status.TabIndex = 28;
            this.icbe_Status.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(756, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "单据状态：";
            // 
            // txt_SheetDate
            // 
            this.txt_SheetDate.Location = new System.Drawing.Point(568, 4);
            this.txt_SheetDate.Name = "txt_SheetDate";
            this.txt_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetDate.Properties.ReadOnly = true;
            this.txt_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetDate.TabIndex = 22;
            this.txt_SheetDate.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(509, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "制单日期：";
            // 
            // txt_ReceiveStoName
            // 
            this.txt_ReceiveStoName.Location = new System.Drawing.Point(815, 28);
            this.txt_ReceiveStoName.Name = "txt_ReceiveStoName";
            this.txt_ReceiveStoName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_ReceiveStoName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_ReceiveStoName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_ReceiveStoName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_ReceiveStoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_ReceiveStoName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_ReceiveStoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ReceiveStoName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_ReceiveStoName.Properties.ReadOnly = true;
            this.txt_ReceiveStoName.Size = new System.Drawing.Size(180, 21);
            this.txt_ReceiveStoName.TabIndex = 22;
            this.txt_ReceiveStoName.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(756, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "接收仓库：";
            // 
            // txt_SendStoName
            // 
            this.txt_SendStoName.Location = new System.Drawing.Point(568, 28);
            this.txt_SendStoName.Name = "txt_SendStoName";
            this.txt_SendStoName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SendStoName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SendStoName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SendStoName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SendStoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SendStoName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SendStoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SendStoName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SendStoName.Properties.ReadOnly = true;
            this.txt_SendStoName.Size = new System.Drawing.Size(180, 21);
            this.txt_SendStoName.TabIndex = 22;
            this.txt_SendStoName.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(509, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "发出仓库：";
            // 
            // txt_Auditor
            // 
            this.txt_Auditor.Location = new System.Drawing.Point(319, 28);
            this.txt_Auditor.Name = "txt_Auditor";
            this.txt_Auditor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Auditor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Auditor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Auditor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Auditor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Auditor.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Auditor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Auditor.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Auditor.Properties.ReadOnly = true;
            this.txt_Auditor.Size = new System.Drawing.Size(180, 21);
            this.txt_Auditor.TabIndex = 22;
            this.txt_Auditor.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(272, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "审核人：";
            // 
            // txt_Maker
            // 
            this.txt_Maker.Location = new System.Drawing.Point(80, 28);
            this.txt_Maker.Name = "txt_Maker";
            this.txt_Maker.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Maker.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Maker.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Maker.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Maker.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Maker.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Maker.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Maker.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Maker.Properties.ReadOnly = true;
            this.txt_Maker.Size = new System.Drawing.Size(180, 21);
            this.txt_Maker.TabIndex = 22;
            this.txt_Maker.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "制单人：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(319, 4);
            this.txt_SheetCode.Name = "txt_SheetCode";
            this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetCode.Properties.ReadOnly = true;
            this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetCode.TabIndex = 22;
            this.txt_SheetCode.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(284, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetName
            // 
            this.txt_SheetName.Location = new System.Drawing.Point(80, 4);
            this.txt_SheetName.Name = "txt_SheetName";
            this.txt_SheetName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_SheetName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_SheetName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_SheetName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_SheetName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_SheetName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SheetName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_SheetName.Properties.ReadOnly = true;
            this.txt_SheetName.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetName.TabIndex = 22;
            this.txt_SheetName.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "单据编号：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Add);
            this.panelControl2.Controls.Add(this.btn_Cancel);
            this.panelControl2.Controls.Add(this.btn_OK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(662, 468);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(350, 32);
            this.panelControl2.TabIndex = 7;
            this.panelControl2.Text = "panelControl2";
            // 
            // btn_Add
            // 
            this.btn_Add.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Add.Location = new System.Drawing.Point(2, 2);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 28);
            this.btn_Add.TabIndex = 35;
            this.btn_Add.TabStop = false;
            this.btn_Add.Text = "新增(Insert)";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(256, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 33;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(159, 4);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 33;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // gc_GoodsCode
            // 
            this.gc_GoodsCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_GoodsCode.EmbeddedNavigator.Name = "";
            this.gc_GoodsCode.Location = new System.Drawing.Point(662, 53);
            this.gc_GoodsCode.MainView = this.gv_GoodsCode;
            this.gc_GoodsCode.Name = "gc_GoodsCode";
            this.gc_GoodsCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity});
            this.gc_GoodsCode.Size = new System.Drawing.Size(350, 415);
            this.gc_GoodsCode.TabIndex = 4;
            this.gc_GoodsCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GoodsCode});
            // 
            // gv_GoodsCode
            // 
            this.gv_GoodsCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_GoodsCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantity,
            this.colGSizeCode,
            this.colUQuantity});
            this.gv_GoodsCode.GridControl = this.gc_GoodsCode;
            this.gv_GoodsCode.Name = "gv_GoodsCode";
            this.gv_GoodsCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_GoodsCode.OptionsNavigation.UseTabKey = false;
            this.gv_GoodsCode.OptionsView.ShowDetailButtons = false;
            this.gv_GoodsCode.OptionsView.ShowFooter = true;
            this.gv_GoodsCode.OptionsView.ShowGroupPanel = false;
            this.gv_GoodsCode.OptionsView.ShowIndicator = false;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 1;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.Name = "rite_Quantity";
            // 
            // colGSizeCode
            // 
            this.colGSizeCode.Caption = "尺寸";
            this.colGSizeCode.FieldName = "GSizeCode";
            this.colGSizeCode.Name = "colGSizeCode";
            this.colGSizeCode.OptionsColumn.AllowSize = false;
            this.colGSizeCode.OptionsColumn.FixedWidth = true;
            this.colGSizeCode.OptionsColumn.ReadOnly = true;
            this.colGSizeCode.SummaryItem.DisplayFormat = "合计";
            this.colGSizeCode.SummaryItem.FieldName = "GCodeCode";
            this.colGSizeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colGSizeCode.Visible = true;
            this.colGSizeCode.VisibleIndex = 0;
            // 
            // colUQuantity
            // 
            this.colUQuantity.Caption = "可用量";
            this.colUQuantity.ColumnEdit = this.rite_Quantity;
            this.colUQuantity.FieldName = "UQuantity";
            this.colUQuantity.Name = "colUQuantity";
            this.colUQuantity.OptionsColumn.AllowSize = false;
            this.colUQuantity.OptionsColumn.FixedWidth = true;
            this.colUQuantity.OptionsColumn.ReadOnly = true;
            this.colUQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUQuantity.Visible = true;
            this.colUQuantity.VisibleIndex = 2;
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 500);
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl1);
            this.Name = "F002";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReceiveStoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendStoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Auditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Maker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Style grid and its view, bound to the Goods table through bsGoods.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_Goods;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Size grid and its view, bound to the GoodsCode table through bsGoodsCode.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_GoodsCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGSizeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUQuantity;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.TextEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_SheetName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_SheetDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_Maker;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_Auditor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Store popup editor bound to StoName in InitData.
        /// </summary>
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
        private DevExpress.XtraEditors.TextEdit txt_SendStoName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Style popup editor used by the code column; InitData attaches its QueryResultValue
        /// handler.
        /// </summary>
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_GoodsCode;
        private DevExpress.XtraEditors.TextEdit txt_ReceiveStoName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Numeric editor shared by the Quantity and UQuantity columns; the constructor sets its
        /// decimal type to "1001".
        /// </summary>
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        #endregion

    }
}
