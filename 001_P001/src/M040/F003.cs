/*
 * Lets a user enter quantities per size for a list of goods codes, then passes the rows with a
 * non-zero quantity back to the caller. The constructor stores a header Hashtable and an incoming
 * lines table, and LoadForm later uses both. SetHeader fills the header fields and sets status and
 * the warehouse. SetView looks up the incoming goods codes in FGT_Goods and adds one Goods row for
 * each goods found. Focusing a goods row, or changing its Unit, loads that goods' sizes and
 * available stock into the GoodsCode table through AddGoodsCodeSize. Quantities are copied from
 * the incoming lines only until OK is pressed. Status 0 allows editing; any other value makes the
 * grids read-only.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using StyleCore;
using StyleGroup;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using P001.GALSATIX;
using P001.M010;
namespace P001.M040
{
    /// <summary>
    /// 适用情况：M020调拨单，根据尺寸、数量调拨；M060领料单，根据尺寸、数量来领料
    /// </summary>
    public class F003 : StyleCore.StyleView.FormSizeView
    {
        #region register
        /// <summary>
        /// Header values keyed by name ("SheetText", "Status", "StoID", "RecStoID" and so on);
        /// SetHeader reads them in LoadForm. The parameterless constructor leaves this null.
        /// </summary>
        private System.Collections.Hashtable ht;
        /// <summary>
        /// Incoming lines. SetView reads its GoodsCode column. AddGoodsCodeSize matches rows by
        /// GCodeID and takes the quantity from Quantity, or else from NewQuantity.
        /// </summary>
        private System.Data.DataTable dt; 

        private int sheetID=-1;//传过来的单据ID
        /// <summary>
        /// 0 means the sheet is active: Add and SetDetailTable work only at 0. Any other value also
        /// makes Enter on the last size row move to the next goods row instead of adding one.
        /// </summary>
        private int status=0;//单据状态
        private int stoid=-1;//传过来的仓库id
        /// <summary>
        /// Shown as the sending warehouse and copied into StoName of every Goods row that SetView
        /// and Add create.
        /// </summary>
        private string stoname="";//传过来的仓库名称
        private int recStoID=-1;//传来的收货仓库ID
        private string recstoname="";
        /// <summary>
        /// Copied into StoCode of every Goods row that SetView and Add create.
        /// </summary>
        private string stocode="";
        /// <summary>
        /// Warehouse used to query stock and stamped as StoID on new Goods and GoodsCode rows. The
        /// StoID and RecStoID setters both overwrite it, so the last one called wins.
        /// </summary>
        private int mainStoID=-1;//需要编辑的仓库id
        /// <summary>
        /// Feeds the left grid and both popup editors from the Goods table.
        /// </summary>
        private BindingSource bsGoods = new BindingSource();
        /// <summary>
        /// Feeds the right grid from the GoodsCode table; AddGoodsCodeSize filters it to the
        /// focused goods row by GoodsID and GID.
        /// </summary>
        private BindingSource bsGoodsCode = new BindingSource();
        /// <summary>
        /// Non-zero only between SetView loading goods from dt and the next OK. Only in that
        /// window does AddGoodsCodeSize copy quantities from dt.
        /// </summary>
        private int Count = 0;
        /// <summary>
        /// GID of the row made by the latest Add; goods picked into it start at quantity 0.
        /// </summary>
        private int newGID = -1;
        /// <summary>
        /// 用来查找款号信息，与Goods表关联产生编辑后的GoodsCode
        /// </summary>
        private string sql_Goods = @"select GoodsID,GoodsCode,GoodsName,Color,Unit,GSizeGID 
            from FGT_Goods where GoodsCode in({0})";
        /// <summary>
        /// //wgc.balquantity-wgc.ylquantity UQuantity//显示库存数量
        /// </summary>
        private string sql_GoodsCode = @"select wgc.GoodsID,wgc.GCodeID,wgc.GCodeCode,wgc.SeriesID SeriesTypeID,wgc.SeriesCode SeriesTypeCode,wgc.SeriesName SeriesTypeName,wgg.WarehouseID,
        wgc.Price,wgc.Discount,wgc.GSizeID,FGR_GoodsGroupSize.SizeCode GSizeCode,FGR_GoodsGroupSize.SizeName GSizeName,w.Name WarehouseName,s.StoID,s.StoCode,s.StoName,
        FGR_GoodsGroupSize.ShowOrder,isnull(View_JXC_New.balquantity-View_JXC_New.ylquantity,0) UQuantity,isnull(View_JXC_New.BalPrice,wgc.CostPrice) BalPrice
        from View_GoodsCode wgc inner join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=wgc.GSizeID
        left join View_JXC_New on View_JXC_New.gcodeid=wgc.gcodeid and View_JXC_New.stoid='{1}'
        left join WarehouseGoodsGroup wgg on wgc.GoodsGroupID=wgg.GoodsGroupID and wgg.stoID='{1}'
        left join FOD_Warehouse w on wgg.WarehouseID=w.ID left join FOT_Storage s on s.StoID='{1}' where goodsid='{0}' order by FGR_GoodsGroupSize.ShowOrder";
        /// <summary>
        /// Re-entry guard for Goods_ColumnChanged. It is set while the handler deletes and adds
        /// size rows, so nested column-change events skip the body.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// 赋给窗体的title
        /// </summary>
        public string SheetText
        {
            set { this.txt_SheetName.Text = value; }
        }
        /// <summary>
        /// 赋给编辑的单据ID，0表示新增
        /// </summary>
        public int SheetID
        {
            set 
            {
                sheetID = value;
            }
        }
        /// <summary>
        /// 赋给单据编号
        /// </summary>
        public string SheetCode
        {
            set { this.txt_SheetCode.Text = value; }
        }
        /// <summary>
        /// 设置单据日期
        /// </summary>
        public DateTime SheetDate
        {
            set { this.txt_SheetDate.Text = value.ToShortDateString(); }
        }
        /// <summary>
        /// 赋给单据状态
        /// </summary>
        public int Status
        {
            set 
            {
                status = value;
                // Shows the status in the read-only combo box, whose items use values 0 to 6.
                this.icbe_Status.EditValue = status;
            }
        }
        /// <summary>
        /// 赋给单据制单人名称
        /// </summary>
        public string MakerName
        {
            set { this.txt_Maker.Text = value; }
        }
        /// <summary>
        /// 赋给单据审核人
        /// </summary>
        public string AuditorName
        {
            set { this.txt_Auditor.Text = value; }
        }
        /// <summary>
        /// 赋给单据来源仓库ID
        /// </summary>
        public int StoID
        {
            set 
            {
                stoid = value;
                // Sets both the sending warehouse and mainStoID.
                mainStoID = value; 
            }
        }
        /// <summary>
        /// 赋给单据来源仓库名称
        /// </summary>
        public string StoName
        {
            set 
            {
                stoname = value;
                txt_SendStoName.Text = stoname;
            }
        }
        /// <summary>
        /// 赋给单据接收仓库ID
        /// </summary>
        public int RecStoID
        {
            set
            {
                recStoID = value;
                // Also overwrites mainStoID. SetHeader applies RecStoID before StoID, so when both
                // keys are present, mainStoID ends up as the sending warehouse.
                mainStoID = value;
            }

        }
        /// <summary>
        /// 赋给单据接收仓库名称
        /// </summary>
        public string RecStoName
        {
            set
            {
                recstoname = value;
                txt_ReceiveStoName.Text = recstoname;
            }
        }
        /// <summary>
        /// 单据来源仓库代码
        /// </summary>
        public string StoCode
        {
            set { this.stocode = value; }
        }
        #endregion
        /// <summary>
        /// Runs only the designer setup. InitData is not called, so no bindings or handlers are
        /// wired here.
        /// </summary>
        public F003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 产生一个数量的列表
        /// </summary>
        public F003(System.Collections.Hashtable ht, DataTable dt)
        {
            InitializeComponent();
            // InitData creates the data access object, the data set and the bindings before ht and
            // dt are stored. LoadForm then consumes ht and dt.
            InitData();
            this.ht = ht;
            this.dt = dt;
            // The quantity editor and both footer sums use the same decimal type key, so the
            // edited values and the totals are formatted alike.
            this.rite_Quantity.DecimalType = "1001";
            colQuantity.SummaryItem.DisplayFormat = "数量合计:" + ClientUtility.SysOptionManage.GetSumFormat("1001");
            colUQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
        }
        /// <summary>
        /// 将子窗口传过来的基本信息填入相应值
        /// </summary>
        /// <param name="ht"></param>
        private void SetHeader(Hashtable ht)
        {
            // An empty table leaves every field at its default, for example mainStoID -1 and
            // status 0.
            if (ht.Count > 0)
            {
                if (ht.ContainsKey("SheetText"))
                {
                    this.SheetText = ht["SheetText"].ToString(); ;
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
                    // A non-active sheet makes both grids read-only, so quantities and goods codes
                    // cannot be edited.
                    if (Convert.ToInt32(ht["Status"].ToString()) != 0)
                    {
                        gv_Goods.OptionsBehavior.Editable = false;
                        gv_GoodsCode.OptionsBehavior.Editable = false;
                    }
                }
                if (ht.ContainsKey("MakerName"))
                {
                    this.MakerName = ht["MakerName"].ToString();
                }
                if (ht.ContainsKey("AuditorName"))
                {
                    this.AuditorName = ht["AuditorName"].ToString();
                }
                if (ht.ContainsKey("RecStoName"))
                {
                    this.RecStoName = ht["RecStoName"].ToString();
                }
                // Must run before the StoID key is applied, because both setters write mainStoID
                // and the later one is kept.
                if (ht.ContainsKey("RecStoID"))
                {
                    this.RecStoID = int.Parse(ht["RecStoID"].ToString());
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
        /// 得到键值
        /// </summary>
        /// <returns></returns>
        private int GetMaxID(string filedname)
        {
            int id = 0;
            // Compute over an empty Goods table returns DBNull, whose string is empty, so the id
            // stays 0 and the method returns 1. With GIDs 1, 2 and 5 present it returns 6.
            object o = ds.Tables["Goods"].Compute("max(" + filedname + ")", "");
            if (o.ToString() != "")
            {
                id = Convert.ToInt32(o);
            }
            return id + 1;
        }
        /// <summary>
        /// 填入款号信息子表（gc_Goods）信息,根据款号去Goods表查找相应信息
        /// </summary>
        /// <param name="dt"></param>
        private void SetView(DataTable dt)
        {
            if (dt == null) return;
            try
            {
                if (dt.Rows.Count != 0)
                {
                    // Distinct goods codes from the incoming lines, so each code is queried once.
                    DataTable dtGoodsCode = dt.DefaultView.ToTable(true, "GoodsCode");
                    string GoodsCodeStr = "";
                    for (int i = 0; i < dtGoodsCode.Rows.Count; i++)
                    {
                        // Builds a quoted list such as 'A','B', with embedded single quotes
                        // doubled for SQL.
                        GoodsCodeStr += @"'" + dtGoodsCode.Rows[i]["GoodsCode"].ToString().Replace("'", "''") + "',";
                    }
                    // After trimming commas, the list equals '' only when the single distinct code
                    // is the empty string. In that case a placeholder row is added instead of
                    // running a query. Codes {"", "X"} still query.
                    if (GoodsCodeStr.Trim(',') != "''")
                    {
                        // Opens the window in which AddGoodsCodeSize copies incoming quantities.
                        Count++;
                        // One query for all codes. Each goods found becomes a Goods row with a
                        // fresh GID. Codes not found in FGT_Goods get no row.
                        DataTable dtGoods = da.DataSetLoad(ClientSys.User.HostName, "FGT_Goods", string.Format(sql_Goods, GoodsCodeStr.Trim(','))).Tables["FGT_Goods"];
                        for (int i = 0; i < dtGoods.Rows.Count; i++)
                        {
                            DataRow[] drs = dt.Select("GoodsCode='" + dtGoods.Rows[i]["GoodsCode"] + "'");
                            DataRow dr = this.ds.Tables["Goods"].NewRow();
                            dr["GID"] = GetMaxID("GID");
                            dr["GoodsID"] = dtGoods.Rows[i]["GoodsID"];
                            // Every loaded goods row belongs to the same warehouse, mainStoID.
                            dr["StoID"] = mainStoID;
                            dr["StoName"] = stoname;
                            dr["StoCode"] = stocode;
                            dr["GoodsCode"] = dtGoods.Rows[i]["GoodsCode"];
                            dr["GoodsName"] = dtGoods.Rows[i]["GoodsName"];
                            dr["Color"] = dtGoods.Rows[i]["Color"];
                            dr["Unit"] = dtGoods.Rows[i]["Unit"];
                            dr["SizeGroupID"] = dtGoods.Rows[i]["GSizeGID"];
                            this.ds.Tables["Goods"].Rows.Add(dr);
                        }
                    }
                    else
                    {
                        this.Add();
                    }
                }
                else
                {
                    Add();
                }
            }
            catch { }
            // Marks the loaded rows as unchanged, so a later RejectChanges cannot remove them.
            ds.AcceptChanges();
        }
        /// <summary>
        /// 点击款号新增功能
        /// </summary>
        private void gv_GoodsCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Wired to gv_Goods in InitData. An invalid handle gives a null row, and the handler
            // then does nothing.
            DataRow dr = gv_Goods.GetDataRow(e.FocusedRowHandle);
            if (dr == null) return;
            AddGoodsCodeSize(dr["GID"].ToString(), dr["GoodsID"].ToString(),dr["StoID"].ToString());
        }

        /// <summary>
        /// Builds or reuses the size rows for one goods row. Rows already in the GoodsCode table
        /// for this GID and GoodsID are only re-shown. Otherwise sizes and stock for the warehouse
        /// stoID are queried and one row is added for each size returned, in ShowOrder order.
        /// </summary>
        private void AddGoodsCodeSize(string gid, string goodsID,string stoID)
        {
            try
            {
                // The placeholder row from Add has GoodsID -1 and no sizes.
                if (goodsID == "-1")
                    return;
                // Detaches the right grid while rows are added and the filter changes.
                gc_GoodsCode.DataSource = null;
                DataTable dtNotSave = this.ds.Tables["GoodsCode"];
                // Cache check: a match means this goods row's sizes were already built, possibly
                // with edited quantities that must be kept.
                DataRow[] rs = dtNotSave.Select("GoodsID='" + goodsID + "' and GID='" + gid + "'");
                if (rs.Length==0)
                {
                    // This local ds holds only the query result; the form's data set is reached as
                    // this.ds. Both arguments have their quotes doubled before formatting: {0} is
                    // the goods id and {1} is the warehouse.
                    DataSet ds = da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsCode", string.Format(sql_GoodsCode,goodsID.Replace("'", "''"),stoID.Replace("'", "''")));
                    DataTable dt = ds.Tables["FGT_GoodsCode"];
                    rs = dt.Select("GoodsID='" + goodsID + "'");
                }
                else
                {
                   
                    // Two TAB presses move input focus away from the goods grid. The quantity cell
                    // of the first size row then gets focus for typing.
                    SendKeys.Send("{TAB}");
                    SendKeys.Send("{TAB}");
                    gc_GoodsCode.Focus();
                    gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                    gv_GoodsCode.FocusedRowHandle = 0;
                    gc_GoodsCode.DataSource = bsGoodsCode;
                    bsGoodsCode.Filter = "GoodsID='" + goodsID + "' and GID='" + gid + "'";
                    bsGoodsCode.Sort = "ShowOrder";
                    return;               
                }
                
                // One GoodsCode row for each size returned. All rows share this GID, which ties
                // them to the goods row.
                for (int i = 0; i < rs.Length; i++)
                {
                    DataRow dr = this.ds.Tables["GoodsCode"].NewRow();
                    dr["GID"] = gid;
                    dr["GCodeID"] = rs[i]["GCodeID"];
                    dr["GoodsID"] = rs[i]["GoodsID"];
                    dr["GCodeCode"] = rs[i]["GCodeCode"];
                    dr["Price"] = rs[i]["Price"];//默认是款号的单价
                    // Without an incoming table, every size starts at quantity 0.
                    if (this.dt != null)
                    {
                        DataRow[] drs = this.dt.Select("GCodeID='" + dr["GCodeID"] + "'");
                        // dt here is the dialog's incoming table, not the local declared inside
                        // the load branch. Quantities are copied only while Count is non-zero, and
                        // goods picked into the row made by Add start at 0.
                        if (drs.Length != 0 && Count != 0 && gid != newGID.ToString())
                        {
                            // Quantity is preferred over NewQuantity. If the table has neither
                            // column, this row is left without Quantity or StoID from this step.
                            if (dt.Columns.Contains("Quantity"))
                            {
                                // Only the first incoming row with this GCodeID is used; any later
                                // matches are ignored.
                                dr["Quantity"] = drs[0]["Quantity"];
                                dr["StoID"] = mainStoID;
                            }
                            else if (dt.Columns.Contains("NewQuantity"))
                            {
                                dr["Quantity"] = drs[0]["NewQuantity"];
                                dr["StoID"] = mainStoID;
                            }
                        }
                        else
                        {
                            dr["Quantity"] = 0;
                            dr["StoID"] = mainStoID;
                        }
                    }
                    else
                    {
                        dr["Quantity"] = 0;
                        dr["StoID"] = mainStoID;
                    }
                    // Name, colour, unit and code come from the first Goods row with this GoodsID.
                    DataRow[] g = this.ds.Tables["Goods"].Select("GoodsID='" + goodsID + "'");
                    if (g.Length != 0)
                    {
                        dr["Unit"] = g[0]["Unit"];
                        dr["Color"] = g[0]["Color"];
                        dr["GoodsName"] = g[0]["GoodsName"];
                        dr["GoodsCode"] = g[0]["GoodsCode"];
                    }
                    // Size, series, warehouse, cost and available quantity come from the query
                    // row. UQuantity is 0 when there is no stock record.
                    dr["GSizeID"] = rs[i]["GSizeID"];
                    dr["GSizeCode"] = rs[i]["GSizeCode"];
                    dr["GSizeName"] = rs[i]["GSizeName"];
                    dr["SeriesTypeID"] = rs[i]["SeriesTypeID"];
                    dr["SeriesTypeCode"] = rs[i]["SeriesTypeCode"];
                    dr["SeriesTypeName"] = rs[i]["SeriesTypeName"];
                    dr["WarehouseID"] = rs[i]["WarehouseID"];
                    dr["WarehouseName"] = rs[i]["WarehouseName"];
                    dr["ShowOrder"] = rs[i]["ShowOrder"];
                    dr["BalPrice"] = rs[i]["BalPrice"];
                    // StoCode and StoName come from the query's warehouse join on stoID.
                    dr["StoCode"] = rs[i]["StoCode"];
                    dr["StoName"] = rs[i]["StoName"];
                    dr["UQuantity"] = rs[i]["UQuantity"];
                    this.ds.Tables["GoodsCode"].Rows.Add(dr);
                }

                //判断重复款号
                DataRow[] drsRepeat = this.ds.Tables["Goods"].Select("GoodsID='" + goodsID + "'");
                // The same goods in two Goods rows is refused. RejectChanges rolls back everything
                // since the last AcceptChanges, including the size rows just added.
                if (drsRepeat.Length >= 2)
                {
                    this.ds.RejectChanges();
                    MessageBox.Show("有重复款号,请删除");
                    return;
                }
                // Reattaches the grid and shows only this goods row's sizes in ShowOrder.
                gc_GoodsCode.DataSource = bsGoodsCode;
                bsGoodsCode.Filter = "GoodsID='" + goodsID + "' and GID='" + gid + "'";
                bsGoodsCode.Sort = "ShowOrder";
                
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
                gc_GoodsCode.Focus();
                gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                gv_GoodsCode.FocusedRowHandle = 0;
               
            }
            catch { }
        }
        /// <summary>
        /// 窗体加载结束时的处理
        /// </summary>
        public override void LoadForm()
        {
            // The header must be applied first, so that status, mainStoID, stoname and stocode are
            // set when SetView creates rows.
            SetHeader(this.ht);
            SetView(dt);
            // Hooked after SetView, so loading the initial rows does not start size loading for
            // each column set.
            ds.Tables["Goods"].ColumnChanged += new DataColumnChangeEventHandler(Goods_ColumnChanged);
            SetBarTool();
        }
        /// <summary>
        /// 设置按钮栏
        /// </summary>
        public override void SetBarTool()
        {
            // Toolbar buttons the base form shows for this view.
            SetButton("Save,Add,Delete,Search,Print,Help,Table,Exit");
        }
        /// <summary>
        /// 按快捷键功能
        /// </summary>
        private void F001_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Insert appends a placeholder goods row through Add.
            if (e.KeyCode == Keys.Insert)
            {
                this.Add();
            }
        }
        public override void InitData()
        {
            // Title and form name shown by the base form.
            this.SheetName = "1041、尺寸视图";
            this.Name = "F002";
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DSF002();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // Moving to another goods row loads or re-shows that goods' sizes.
            this.gv_Goods.FocusedRowChanged +=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_GoodsCode_FocusedRowChanged);
            this.bsGoods.DataSource = this.ds;
            this.bsGoods.DataMember = "Goods";
            this.bsGoodsCode.DataSource = this.ds;
            this.bsGoodsCode.DataMember = "GoodsCode";
            //对订单明细可以排序，目前其它订单没有排序
            this.ds.Tables["GoodsCode"].DefaultView.Sort = "ShowOrder asc";
            this.gc_Goods.DataSource = bsGoods;
            this.gc_GoodsCode.DataSource = this.bsGoodsCode;

            // The warehouse popup writes StoID, StoName and StoCode back into the current Goods
            // row.
            this.pceb_Storage.DataSource = this.bsGoods;
            this.pceb_Storage.DataMember = "StoName";
            this.pceb_Storage.FieldsList = new Fields[]{new Fields("StoID","StoID"),
            new Fields("StoName","StoName"),new Fields("StoCode","StoCode")};
            this.pceb_Storage.PopupTypeStyle = PopupType.仓库;
            //款号查询设置
            this.pceb_GoodsCode.DataSource = this.bsGoods;
            this.pceb_GoodsCode.DataMember = "GoodsCode";
            this.pceb_GoodsCode.FieldsList = new Fields[5];
            this.pceb_GoodsCode.FieldsList[0] = new Fields("GoodsID", "GoodsID");
            this.pceb_GoodsCode.FieldsList[1] = new Fields("GoodsCode", "GoodsCode");
            this.pceb_GoodsCode.FieldsList[2] = new Fields("GoodsName", "GoodsName");
            this.pceb_GoodsCode.FieldsList[3] = new Fields("Color", "Color");
            this.pceb_GoodsCode.FieldsList[4] = new Fields("Unit", "Unit");
            this.pceb_GoodsCode.PopupTypeStyle = PopupType.款号;
            this.pceb_GoodsCode.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_GoodsCode_QueryResultValue);
        }
        /// <summary>
        /// 弹出的保存功能需要先经过SetDetailTable()方法，把子表中还没有确定过账的数据整理出来，然后存到set访问器中传到Detail表，最后返回给父窗体
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Runs only when something subscribes to SaveDateEvent. SetDetailTable sends the
            // non-zero size rows and closes the form before the Detail table is passed on.
            if (this.SaveDateEvent != null)
            {
                SetDetailTable();
                SaveDateEvent(this.ds.Tables["Detail"]);
            }
            // Always reports success.
            return true;
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            SetDetailTable();
        }
        /// <summary>
        /// 弹出的保存事件，目前的功能是子表进行绑定
        /// </summary>
        private void SetDetailTable()
        {
            // Only an active sheet sends rows; any other status just closes.
            if (status==0)
            {
                if (ds.Tables["GoodsCode"].Rows.Count != 0)
                {
                    gc_GoodsCode.DataSource = null;
                    DataSet ds = new DataSet();
                    // Copies only rows with a non-zero quantity into a new DataSet. If no row
                    // qualifies, no table is added, and nothing is sent.
                    ds.Merge(this.ds.Tables["GoodsCode"].Select("Quantity<>0"));
                    if (ds.Tables.Count != 0)
                    {
                        if (this.sendEvent != null)
                        {
                            // Ends the copy window, so sizes loaded later start at 0 instead of
                            // the incoming quantities.
                            Count = 0;
                            sendEvent(ds.Tables[0]);
                        }
                    }
                }
            }
            // Closes whether or not anything was sent.
            this.Close();
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 删除功能
        /// </summary>
        public override void Delete()
        {
            // The grid that has focus decides what is deleted: a goods row with all its sizes, or
            // a single size row.
            if (gc_Goods.IsFocused)
            {
                DataRowView dr = (DataRowView)bsGoods.Current;
                if (dr != null)
                {
                    DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        gc_GoodsCode.DataSource = null;
                        // Size rows are found by the goods row's GID and deleted before the goods
                        // row itself is removed.
                        object gid = gv_Goods.GetDataRow(gv_Goods.FocusedRowHandle)["GID"];
                        DataRow[] drs = this.ds.Tables["GoodsCode"].Select("Gid='" + gid + "'");
                        for (int i = 0; i < drs.Length; i++)
                        {
                            drs[i].Delete();
                        }
                        gc_GoodsCode.DataSource = this.bsGoodsCode;
                        bsGoods.RemoveCurrent();
                    }
                }
            }
            else if (gc_GoodsCode.IsFocused)
            {
                DataRowView dr = (DataRowView)bsGoodsCode.Current;
                if (dr != null)
                {
                    DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        // Removes only the current size row; the other sizes of the goods stay.
                        bsGoodsCode.RemoveCurrent();
                    }
                }
            }
            // Commits the deletions, so a later RejectChanges cannot bring the removed rows back.
            this.ds.AcceptChanges();
        }
        /// <summary>
        /// 增加功能 ，将空行数据插入表的最后一行
        /// </summary>
        public override void Add()
        {
            // Only an active sheet can add rows.
            if (status == 0)//只有单据是活动状态下才能新增数据
            {
                // Allows only one placeholder row (GoodsID -1) at a time; the user must fill it in
                // or delete it first.
                if (ds.Tables["Goods"].Select("GoodsID=-1").Length != 1)
                {
                    DataRow dr = this.ds.Tables["Goods"].NewRow();
                    // A new GID equal to the current maximum plus one, or 1 on an empty table.
                    dr["GID"] = GetMaxID("GID");
                    dr["GoodsID"] = -1;
                    dr["StoID"] = mainStoID;
                    dr["StoName"] = stoname;
                    dr["StoCode"] = stocode;
                    dr["GoodsCode"] = "";
                    dr["GoodsName"] = "";
                    dr["Color"] = "";
                    dr["Unit"] = "";
                    this.ds.Tables["Goods"].Rows.Add(dr);
                    gv_Goods.Focus();
                    // Moves to the new last row and to the code column, ready for a goods code.
                    gv_Goods.MoveLast();
                    this.gv_Goods.FocusedColumn = gv_Goods.Columns["GoodsCode"];
                    // Goods picked into this new row do not take quantities from dt.
                    newGID = Convert.ToInt32(dr["GID"]);
                }
                else
                {
                    // Shown when a placeholder row already exists.
                    MessageBox.Show("请先删除空行数据！", "系统提示");
                }
            }
        }
        /// <summary>
        /// 输入款号功能，判断款号是否有效
        /// </summary>
        private void Goods_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                // Skips nested calls while a previous call is still working.
                if (flag == false)
                {
                    flag = true;
                    // Unit is treated as the signal that a goods pick has finished filling the
                    // row.
                    if (e.Column.ColumnName == "Unit")
                    {
                        if (e.Row["GoodsID"].ToString() != "-1")
                        {
                            // When a row's goods changes, its size rows from the previous goods
                            // are deleted before the new goods' sizes are loaded under the same
                            // GID.
                            foreach (DataRow old in this.ds.Tables["GoodsCode"].Select("GID='" + e.Row["GID"] + "' and GoodsID<>'" + e.Row["GoodsID"] + "'"))
                            {
                                old.Delete();
                            }
                            AddGoodsCodeSize(e.Row["GID"].ToString(), e.Row["GoodsID"].ToString(), e.Row["StoID"].ToString());
                        }
                        else
                        {
                            // A placeholder row has no sizes, so the filter hides the right grid's
                            // rows.
                            bsGoodsCode.Filter = "GoodsID=-1";
                        }
                    }
                    flag = false;
                }

            }
            catch
            {
                // Clears the guard after a failure, so later column changes are handled again.
                flag = false;
            }
            // Commits after every Goods column change, so a RejectChanges in AddGoodsCodeSize
            // undoes only the work since this point.
            ds.AcceptChanges();
        }
        /// <summary>
        /// 输入款号计算完成后
        /// </summary>
        private void pceb_GoodsCode_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Only a pick made in the code column moves the cursor to the first quantity cell.
            if (gv_Goods.FocusedColumn.FieldName == "GoodsCode")
            {
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
                gc_GoodsCode.Focus();
                gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                gv_GoodsCode.FocusedRowHandle = 0;
            }
        }
        /// <summary>
        /// Return键快捷功能
        /// </summary>
        private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter in the quantity column moves down one size. On the last size it returns to
                // the goods grid and either adds a placeholder row (active sheet) or moves to the
                // next goods row, wrapping to the first.
                if (e.KeyCode == Keys.Return)
                {
                    if (gv_GoodsCode.IsFocusedView && gv_GoodsCode.FocusedColumn != null)
                    {
                        int RowHandle = gv_GoodsCode.FocusedRowHandle;
                        if (gv_GoodsCode.FocusedColumn.FieldName == "Quantity")
                        {
                            if (!gv_GoodsCode.IsLastRow)
                            {
                                gv_GoodsCode.FocusedRowHandle = RowHandle + 1;
                                gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                            }
                            else
                            {
                                gv_Goods.FocusedColumn = gv_Goods.Columns["GoodsCode"];
                                gv_Goods.Focus();
                                if (status!=0)//跳到款号界面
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
                                    // Add refuses a second placeholder row, so MoveLast then lands
                                    // on the existing one.
                                    Add();
                                    gv_Goods.MoveLast();
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 点击按钮增加一行空数据
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Same as the Insert key.
            this.Add();
        }
        #region componentDesigner

        /// <summary>
        /// Left grid: one row per goods, bound to the Goods table.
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
        /// Right grid: the size rows of the focused goods, bound to the GoodsCode table.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_GoodsCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;

        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGSizeCode;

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
        private RepositoryItemPopupContainerEditBase pceb_Storage;
        private DevExpress.XtraEditors.TextEdit txt_SendStoName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private RepositoryItemPopupContainerEditBase pceb_GoodsCode;
        private DevExpress.XtraEditors.TextEdit txt_ReceiveStoName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// One decimal editor serves both the entered Quantity and the read-only available
        /// UQuantity.
        /// </summary>
        private RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraGrid.Columns.GridColumn colUQuantity;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components before the base form's cleanup.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            // 
            // gc_Goods.EmbeddedNavigator
            // 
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            // 
            // gc_GoodsCode.EmbeddedNavigator
            // 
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
        #endregion
    }
}
