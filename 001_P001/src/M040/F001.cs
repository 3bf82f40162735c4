/*
 * Edits a two-level size breakdown for a sheet. The left grid holds one row per style (goods) with
 * a warehouse, and the right grid shows that style's sizes with a quantity each; two
 * BindingSources bind them to the Goods and GoodsCode tables of one DataSet. The constructor takes
 * header values and an optional detail table. LoadForm fills the header, preloads one style row
 * per distinct GoodsCode in that table, then attaches the column-changed handlers and the toolbar.
 * Picking or focusing a style runs AddGoodsCodeSize, which builds that row's sizes once per GID
 * and copies preloaded quantities; changing a style's warehouse reloads prices and available
 * stock. Size quantities are summed into the style row, and OK or Save sends every non-zero size
 * row through sendEvent before closing, while stoid, stoname and stocode act as the shared default
 * warehouse.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;
using ClientUtility;
using DevExpress.XtraEditors;
using P001.M010;
using P001.GALSATIX;

namespace P001.M040
{
   /// <summary>
   /// Form deriving from FormSizeView; ds, da, SheetName, sendEvent and SaveDateEvent are used here
   /// without being declared in this class, so they come from the base.
   /// </summary>
   public class F001 : StyleCore.StyleView.FormSizeView
    {
       /// <summary>
       /// Header values handed to the constructor; LoadForm applies them through SetHeader.
       /// </summary>
       private Hashtable ht;
       /// <summary>
       /// Incoming detail rows, possibly null; SetView preloads one style row per distinct
       /// GoodsCode in it, and AddGoodsCodeSize copies per-size Quantity and warehouse from it by
       /// GCodeID.
       /// </summary>
       private DataTable dt;
       private int sheetID = -1;
       /// <summary>
       /// 0 means the sheet is editable: Add and SetDetailTable act only at 0, and FormKeyDown adds
       /// a row instead of cycling rows; any other value also makes both grids read-only in
       /// SetHeader.
       /// </summary>
       private int status = 0;
       /// <summary>
       /// Current default warehouse, -1 until the StoID header key or a warehouse change in a style
       /// row sets it; stoname and stocode go with it and fill new placeholder rows and size rows
       /// that have no warehouse of their own.
       /// </summary>
       private int stoid = -1;
       private string stoname = "";
       private string stocode = "";
       /// <summary>
       /// The GoodsCode source is refiltered to one style row at a time by GoodsID and GID, so the
       /// size grid only ever shows the focused style.
       /// </summary>
       private BindingSource bsGoods = new BindingSource();
       private BindingSource bsGoodsCode = new BindingSource();
       /// <summary>
       /// {0} takes a comma-separated list of quoted goods codes with single quotes doubled, built
       /// in SetView; CostPrice comes back under the name Price.
       /// </summary>
       private string sql_Goods = @"select HelpCode,GoodsID,GoodsCode,GoodsName,Color,Unit,GSizeGID,CostPrice Price 
            from FGT_Goods where GoodsCode in({0})";
       /// <summary>
       /// {0} is the GoodsID and {1} the warehouse id; UQuantity is balance minus ylquantity for
       /// that warehouse, and it and BalPrice fall back to 0 when the view has no row. Sizes come
       /// back in ShowOrder.
       /// </summary>
       private string sql_GoodsCode = @"select FGT_GoodsCode.GoodsID,FGT_GoodsCode.GCodeID,FGT_GoodsCode.GCodeCode,
        FGT_GoodsCode.Price,FGT_GoodsCode.CostPrice,FGT_GoodsCode.Discount,FGT_GoodsCode.GSizeID,FGR_GoodsGroupSize.SizeCode GSizeCode,
        FGR_GoodsGroupSize.ShowOrder,isnull(View_JXC_New.balquantity-View_JXC_New.ylquantity,0) UQuantity,isnull(View_JXC_New.BalPrice,0) BalPrice
        from FGT_GoodsCode
        inner join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID=FGT_GoodsCode.GSizeID
        left join View_JXC_New on View_JXC_New.gcodeid=FGT_GoodsCode.gcodeid and View_JXC_New.stoid='{1}'
        where goodsid='{0}' order by FGR_GoodsGroupSize.ShowOrder";
       /// <summary>
       /// SetView raises it to 1 after preloading, Add and SetDetailTable set it back to 0; while
       /// it is non-zero AddGoodsCodeSize copies quantities from dt for any style row.
       /// </summary>
       private int Count = 0;//累计要传递的组合数
       // Highest GID given to a style row preloaded by SetView.
       private int preloadGID = 0;

       /// <summary>
       /// Warehouse picker for the StoName column of the goods grid; FormKeyDown opens it with
       /// ShowForm when Enter is pressed there.
       /// </summary>
       private RepositoryItemPopupContainerHelpCode richcSto = new RepositoryItemPopupContainerHelpCode();

       #region 发生事件

       /// <summary>
       /// Re-entrancy guard for Goods_ColumnChanged: that handler writes back into Goods rows,
       /// which raises the same event again.
       /// </summary>
       private bool flag = false;

       #endregion

      /// <summary>
      /// Only builds the controls; InitData is not called here, so the DataSet and bindings are not
      /// set up by this constructor.
      /// </summary>
      public F001()
      {
          InitializeComponent();
      }
      /// <summary>
      /// InitData creates the DataSet and bindings before ht and dt are stored; nothing is loaded
      /// until LoadForm runs.
      /// </summary>
      public F001(Hashtable ht, DataTable dt)
      {
          InitializeComponent();
          InitData();
          this.ht = ht;
          this.dt = dt;
          //数量格式
          rite_Quantity.DecimalType = "1001";
          colQuantity.SummaryItem.DisplayFormat = "数量合计:" + SysOptionManage.GetSumFormat("1001");
          colUQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
      }
      /// <summary>
      /// SetHeader runs first because SetView and Add read the status and default warehouse it
      /// sets. The ColumnChanged handlers are attached only after SetView, so building the
      /// preloaded rows does not run them.
      /// </summary>
      public override void LoadForm()
      {
          //标头
          SetHeader(ht);
          //显示表身
          SetView(dt);

          ds.Tables["Goods"].ColumnChanged += new DataColumnChangeEventHandler(Goods_ColumnChanged);
          ds.Tables["GoodsCode"].ColumnChanged += new DataColumnChangeEventHandler(GoodsCode_ColumnChanged);
          //设置BarTool
          SetBarTool();
      }
      public override void SetBarTool()
      {
          // Comma-separated names of the toolbar buttons the base shows.
          base.SetButton("Add,Delete,Search,Print,Help,Table,Exit");
      }
      /// <summary>
      /// Called once from the constructor: creates data access and the typed DataSet, binds both
      /// grids, configures the popup editors and wires the key and focus handlers.
      /// </summary>
      public override void InitData()
      {
          //初始化数据
          SheetName = "1041、尺寸视图";
          this.Name = "F001";
          //5实例化一个DSHelp的数据集
          da = User.RemotingFactory.CreatePDataAccess();
          // DSF001 supplies the Goods, GoodsCode and Detail tables used throughout the form and by
          // Save.
          ds = new DSF001();

          //设置快捷键的监听事件
          this.KeyDown += new KeyEventHandler(FormKeyDown);
          
          //6、BindingSource 主要BindingSource 放在Init里去初始化，不然多次运行新窗口会出错
          bsGoods.DataSource = ds;
          bsGoods.DataMember = "Goods";
          bsGoodsCode.DataSource = ds;
          bsGoodsCode.DataMember = "GoodsCode";
          // Keeps sizes in ShowOrder in the table's default view as well as in the filtered
          // binding.
          ds.Tables["GoodsCode"].DefaultView.Sort = "ShowOrder asc";
          //7、绑定各种事件
          gc_Goods.DataSource = bsGoods;
          gc_GoodsCode.DataSource = bsGoodsCode;

          #region 帮助事件

          // The help-code popup works on the current Goods row through these field pairs; Price
          // and FlatPrice are both paired with CostPrice.
          this.ripceHelpCode.DataSource = this.bsGoods;
          this.ripceHelpCode.DataMember = "HelpCode";
          this.ripceHelpCode.FieldsList = new Fields[] {new Fields("HelpCode", "HelpCode")
            ,new Fields("GoodsCode", "GoodsCode")
            ,new Fields("GoodsName", "GoodsName")
            ,new Fields("Color", "Color")
            ,new Fields("Unit", "Unit")
            ,new Fields("Price", "CostPrice")
            ,new Fields("FlatPrice", "CostPrice")
            ,new Fields("GoodsID", "GoodsID")
          };
          this.ripceHelpCode.PopupTypeStyle = PopupType.款号;
          //仓库 
          richcSto.DataSource = this.bsGoods; richcSto.DataMember = "StoName";
          richcSto.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoName", "StoName"), new Fields("StoCode", "StoCode") };
          richcSto.PopupTypeStyle = PopupType.仓库;
          //模糊查询
          this.pceb_GoodsCode.DataSource = this.bsGoods;
          this.pceb_GoodsCode.DataMember = "GoodsCode";
          this.pceb_GoodsCode.FieldsList = new Fields[] {new Fields("GoodsID", "GoodsID")
            ,new Fields("GoodsCode", "GoodsCode")
            ,new Fields("GoodsName", "GoodsName")
            ,new Fields("Color", "Color")
            ,new Fields("Unit", "Unit")
          };
          this.pceb_GoodsCode.PopupTypeStyle = PopupType.款号;
          // When a fuzzy query returns a value, focus moves on to the size grid.
          this.pceb_GoodsCode.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_GoodsCode_QueryResultValue);

          // Focus changes on the goods grid build or re-show the sizes of the newly focused style.
          this.gv_Goods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_GoodsCode_FocusedRowChanged);
          
          // Insert adds a row; this is a second KeyDown handler beside FormKeyDown, which only
          // handles Enter.
          this.KeyDown += new KeyEventHandler(F001_KeyDown);
          #endregion
          
      }
      /// <summary>
      /// 赋值表头
      /// </summary>
      /// <param name="ht"></param>
      private void SetHeader(Hashtable ht)
      {
          // Only keys that are present are applied, each through its property setter, which stores
          // a field or fills a header text box.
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
                  // Any status other than 0 locks both grids; Add and SetDetailTable also check
                  // the stored status.
                  if (Convert.ToInt32(ht["Status"].ToString()) != 0)
                  {
                      gv_Goods.OptionsBehavior.Editable = false;
                      gv_GoodsCode.OptionsBehavior.Editable = false;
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
                  // StoID, StoName and StoCode set the default warehouse that SetView, Add and
                  // AddGoodsCodeSize fall back to.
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
      /// 取下一个编号
      /// </summary>
      /// <param name="filedname"></param>
      private int GetMaxID(string filedname)
      {
          // Returns one more than the column's largest value in Goods, or 1 when the table has no
          // values, because Compute then gives DBNull whose text is empty. For GIDs 1, 2 and 5 it
          // returns 6; removing the row with the highest GID lets that GID be given again.
          int id = 0;
          object obj = this.ds.Tables["Goods"].Compute("max(" + filedname + ")", "");
          if (obj.ToString() != "")
          {
              id = Convert.ToInt32(obj);
          }
          return id + 1;
      }

      /// <summary>
      /// 显示生成好的表体
      /// </summary>
      /// <param name="dt"></param>
      private void SetView(DataTable dt)
      {
          // A null dt leaves the grids empty with no placeholder row; an empty dt gets one
          // placeholder row through Add.
          if (dt == null)
          {
              return;
          }
          try
          {
              if (dt.Rows.Count != 0)
              {
                  DataView dv = dt.DefaultView;
                  bool distinct = true;
                  // One row per distinct GoodsCode, so a style listed under several sizes in dt
                  // becomes a single style row.
                  DataTable tabGoodsCode = dv.ToTable(distinct, "GoodsCode");
                  string code = "";
                  for (int i = 0; i < tabGoodsCode.Rows.Count; i++)
                  {
                      // Builds a list such as 'A01','B''2', with embedded quotes doubled; the
                      // trailing comma is trimmed where the list is used.
                      code = code + "'" + tabGoodsCode.Rows[i]["GoodsCode"].ToString().Replace("'", "''") + "',";
                  }
                  // The trimmed list is just '' only when dt holds a single blank goods code; then
                  // a placeholder row is added instead.
                  if (code.Trim(',') != "''")
                  {
                      // Marks that quantities from dt are still pending, which AddGoodsCodeSize
                      // checks.
                      Count++;
                      DataTable tabGoodsData = new DataTable();
                      // With IsSyncData the styles come from the locally held FGT_Goods table,
                      // otherwise from the server query.
                      if (User.IsSyncData)
                      {//获取主动数据
                          DataSet ds1 = SyncData.DataSet;
                          if (ds1 != null)
                          {
                              DataTable tab = ds1.Tables[SyncDataTableName.FGT_Goods.ToString()];
                              DataRow[] rows = tab.Select("GoodsCode in(" + code.Trim(',') + ")");
                              // This local DataSet only collects the matched rows and hides the
                              // form's ds inside this block.
                              DataSet ds = new DataSet();
                              ds.Merge(rows);
                              tabGoodsData = ds.Tables[0];
                          }
                      }
                      else
                      {
                          tabGoodsData = da.DataSetLoad(User.HostName, "FGT_Goods", string.Format(sql_Goods, code.Trim(','))).Tables["FGT_Goods"];
                      }
                      for (int i = 0; i < tabGoodsData.Rows.Count; i++)
                      {
                          // dt rows for this goods code; the first one supplies the warehouse when
                          // dt has a StoID column.
                          DataRow[] view = dt.Select("GoodsCode='" + tabGoodsData.Rows[i]["GoodsCode"].ToString().Replace("'", "''") + "'");
                          DataRow dr = ds.Tables["Goods"].NewRow();
                          // GIDs number style rows 1, 2, 3 in load order; GID is the key that ties
                          // size rows to their style row.
                          dr["GID"] = GetMaxID("GID");
                          dr["GoodsID"] = tabGoodsData.Rows[i]["GoodsID"];
                          if (!dt.Columns.Contains("StoID"))
                          {
                              dr["StoID"] = stoid;
                              dr["StoName"] = stoname;
                              dr["StoCode"] = stocode;
                          }
                          else
                          {
                              dr["StoID"] = view[0]["StoID"];
                              dr["StoName"] = view[0]["StoName"];
                              dr["StoCode"] = view[0]["StoCode"];
                          }

                          dr["HelpCode"] = tabGoodsData.Rows[i]["HelpCode"];
                          dr["GoodsCode"] = tabGoodsData.Rows[i]["GoodsCode"];
                          dr["GoodsName"] = tabGoodsData.Rows[i]["GoodsName"];
                          dr["Color"] = tabGoodsData.Rows[i]["Color"];
                          dr["Unit"] = tabGoodsData.Rows[i]["Unit"];
                          dr["Price"] = tabGoodsData.Rows[i]["Price"];
                          dr["SizeGroupID"] = tabGoodsData.Rows[i]["GSizeGID"];//尺寸组
                          ds.Tables["Goods"].Rows.Add(dr);
                          // After the loop this holds the GID of the last preloaded row, the bound
                          // AddGoodsCodeSize compares against.
                          preloadGID = Convert.ToInt32(dr["GID"]);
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
          catch
          {
              // Any failure while loading stops the preload and keeps the rows already added.
              return;
          }
      }
      /// <summary>
      /// 获得尺寸视图表的尺码集
      /// </summary>
      private void AddGoodsCodeSize(DataRow row)//增加子表
      {
          try
          {
              // Nothing is built for a placeholder row, whose GoodsID is -1.
              if (row == null||row["GoodsID"].ToString()=="-1") return;
              //先解除绑定，再绑定，否则没有子表的列
              gc_GoodsCode.DataSource = null;
              //找出相这款的款式尺寸
              DataTable dtGoodsCodeSize = ds.Tables["GoodsCode"];
              // Size rows are keyed by both GoodsID and GID, so each style row has its own set and
              // a later visit finds them here.
              DataRow[] drGoodsCode = dtGoodsCodeSize.Select("GoodsID='" + row["GoodsID"] + "' and GID='" + row["GID"] + "'");
              // None yet: load the style's sizes with stock for the row's warehouse. The dt
              // declared inside this block is a local that hides the dt field.
              if (drGoodsCode.Length == 0)
              {
                  DataTable dt=da.DataSetLoad(User.HostName, "FGT_GoodsCode", string.Format(sql_GoodsCode, row["GoodsID"], row["StoID"])).Tables["FGT_GoodsCode"];
                  drGoodsCode = dt.Select("GoodsID='" + row["GoodsID"] + "'");
              }
              else
              {
                  // Sizes already exist: move focus to the first size quantity, rebind, filter to
                  // this style row and return without rebuilding.
                  SendKeys.Send("{TAB}");SendKeys.Send("{TAB}");//切换下一项
                    gc_GoodsCode.Focus();
                    gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                    gv_GoodsCode.FocusedRowHandle = 0;
                  gc_GoodsCode.DataSource = this.bsGoodsCode;
                  this.bsGoodsCode.Filter = "GoodsID='" + row["GoodsID"] + "' and GID='" + row["GID"] + "'";
                  this.bsGoodsCode.Sort = "ShowOrder";
                  return;
              }
              // One size row per size returned, already in ShowOrder from the query.
              for (int i = 0; i < drGoodsCode.Length; i++)
              {
                  DataRow dr = ds.Tables["GoodsCode"].NewRow();
                  dr["GID"] = row["GID"];
                  dr["GoodsCode"] = row["GoodsCode"];
                  dr["GoodsName"] = row["GoodsName"];
                  dr["Unit"] = row["Unit"];
                  dr["GCodeID"] = drGoodsCode[i]["GCodeID"];
                  dr["GoodsID"] = drGoodsCode[i]["GoodsID"];
                  dr["GCodeCode"] = drGoodsCode[i]["GCodeCode"];
                  dr["Price"] = row["Price"];
                  dr["FlatPrice"] = row["FlatPrice"];
                  // New sizes start at Discount 100 and the style's Price; a warehouse change in
                  // Goods_ColumnChanged may later replace both from receipt history.
                  dr["Discount"] = 100;
                  dr["CostPrice"] = drGoodsCode[i]["CostPrice"];
                  if (dt != null)
                  {
                      // Here dt is the field again; the size is matched by GCodeID and only the
                      // first match is used.
                      DataRow[] view = dt.Select("GCodeID='" + dr["GCodeID"] + "'");
                      // Rows SetView preloaded (GID up to preloadGID) copy their quantities from
                      // dt, as does any row while Count is non-zero; a style picked into a row
                      // made after Add reset Count starts at quantity 0.
                      if (view.Length != 0 && (Count != 0 || Convert.ToInt32(row["GID"]) <= preloadGID))
                      {
                          dr["Quantity"] = view[0]["Quantity"];
                          // Without a StoID column in dt the form's default warehouse is used,
                          // otherwise the warehouse of that dt row.
                          if (!dt.Columns.Contains("StoID"))
                          {
                              dr["StoID"] = stoid;
                              dr["StoCode"] = stocode;
                              dr["StoName"] = stoname;
                          }
                          else
                          {
                              dr["StoID"] = view[0]["StoID"];
                              dr["StoCode"] = view[0]["StoCode"];
                              dr["StoName"] = view[0]["StoName"];
                          }
                      }
                      else
                      {
                          // Otherwise the size starts at 0 and takes the style row's own
                          // warehouse.
                          dr["Quantity"] = 0;
                          dr["StoID"] = row["StoID"];
                          dr["StoCode"] = row["StoCode"];
                          dr["StoName"] = row["StoName"];
                      }
                  }
                  else
                  {
                      // With no dt at all, quantity is 0 and the form's default warehouse is used.
                      dr["Quantity"] = 0;
                   
                      dr["StoID"] = stoid;
                      dr["StoCode"] = stocode;
                      dr["StoName"] = stoname;
                  }
                  // Descriptive columns are then taken from the first Goods row with the same
                  // GoodsID, overriding the copies from row.
                  DataRow[] drGoods = ds.Tables["Goods"].Select("GoodsID='" + row["GoodsID"] + "'");
                  if (drGoods.Length != 0)
                  {
                      dr["Unit"] = drGoods[0]["Unit"];
                      dr["Color"] = drGoods[0]["Color"];
                      dr["GoodsName"] = drGoods[0]["GoodsName"];
                      dr["GoodsCode"] = drGoods[0]["GoodsCode"];
                  }
                  dr["GSizeID"] = drGoodsCode[i]["GSizeID"];
                  dr["GSizeCode"] = drGoodsCode[i]["GSizeCode"];
                  dr["ShowOrder"] = drGoodsCode[i]["ShowOrder"];
                  dr["BalPrice"] = drGoodsCode[i]["BalPrice"];
                  dr["UQuantity"] = drGoodsCode[i]["UQuantity"];
                  ds.Tables["GoodsCode"].Rows.Add(dr);
              }
              // Two style rows with one GoodsID: RejectChanges reverts every change not yet
              // accepted anywhere in the DataSet, including the size rows just added, so the
              // duplicate is left without sizes.
              DataRow[] rows=ds.Tables["Goods"].Select("GoodsID='" + row["GoodsID"] + "'");
              if (rows.Length >= 2)
              {
                  ds.RejectChanges();
                  MessageBox.Show("有重复款号,请删除");
                  return;
              }
              // Only when dt exists is the style's Quantity set to the sum of its sizes; sizes of
              // 2, 3 and 0 give 5.
              if(dt!=null)
              row["Quantity"] = ds.Tables["GoodsCode"].Compute("sum(Quantity)", "GID="+row["GID"].ToString());
              gc_GoodsCode.DataSource = this.bsGoodsCode;
              this.bsGoodsCode.Filter = "GoodsID='" + row["GoodsID"] + "' and GID='" + row["GID"] + "'";
              this.bsGoodsCode.Sort = "ShowOrder";
          }
          catch { }
      }
      /// <summary>
      /// 保存
      /// </summary>
      /// <returns></returns>
      public override bool Save()
      {
          // Runs only when a SaveDateEvent handler is attached: SetDetailTable sends the non-zero
          // sizes and closes the form, then the Detail table is passed on; true is returned either
          // way.
          if (SaveDateEvent != null)
          {
              SetDetailTable();
              SaveDateEvent(ds.Tables["Detail"]);
          }
          return true;
      }
       /// <summary>
       /// 删除
       /// </summary>
      public override void Delete()
      {
          // Acts on whichever grid has focus. Deleting a style also deletes each size row with its
          // GID while the size grid is unbound; the final AcceptChanges commits the deletions so a
          // later RejectChanges cannot restore them.
          if (gc_Goods.IsFocused)
          {
              DataRowView rowView = (DataRowView)bsGoods.Current;
              if (rowView != null)
              {
                  DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                  if (dr == DialogResult.OK)
                  {
                      gc_GoodsCode.DataSource = null;
                      // The focused goods row's GID selects its size rows.
                      object gid = this.gv_Goods.GetDataRow(gv_Goods.FocusedRowHandle)["GID"];
                      DataRow[] drGoodscode = this.ds.Tables["GoodsCode"].Select("Gid='" + gid + "'");
                      for (int i = 0; i < drGoodscode.Length; i++)
                      {
                          drGoodscode[i].Delete();
                      }
                      gc_GoodsCode.DataSource = bsGoodsCode;
                      this.bsGoods.RemoveCurrent(); 
                  }
              }
              
          }
          else if (gc_GoodsCode.IsFocused)
          {
              DataRowView rowView = (DataRowView)bsGoodsCode.Current;
              if (rowView != null)
              {
                  DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                  if (dr == DialogResult.OK)
                  {
                      this.bsGoodsCode.RemoveCurrent();
                  }
              }
          }
          ds.AcceptChanges();
      }
      /// <summary>
      /// 新增与自动排序
      /// </summary>
      public override void Add()
      {
          // Only editable sheets get new rows. A placeholder style row with GoodsID -1 and blank
          // text is appended unless exactly one already exists, and focus goes to its HelpCode
          // cell.
          if (status == 0)
          {
              if (ds.Tables["Goods"].Select("GoodsID=-1").Length != 1)
              {
                  DataRow dr = ds.Tables["Goods"].NewRow();
                  dr["GID"] = GetMaxID("GID");
                  dr["GoodsID"] = -1;
                  dr["StoID"] = stoid;
                  dr["StoName"] = stoname;
                  dr["StoCode"] = stocode;
                  dr["GoodsCode"] = "";
                  dr["GoodsName"] = "";
                  dr["Color"] = "";
                  dr["Unit"] = "";
                  dr["HelpCode"] = "";
                  ds.Tables["Goods"].Rows.Add(dr);
                  gv_Goods.Focus();
                  gv_Goods.MoveLast();
                  gv_Goods.FocusedColumn = gv_Goods.Columns["HelpCode"];
                  // From here on only style rows with GID up to preloadGID still copy quantities
                  // from dt.
                  Count = 0;//增加时，累计清零
              }
              else
              {
                  System.Windows.Forms.MessageBox.Show("请先删除空行数据！", "系统提示");
              }
          }
      }

      private void SetDetailTable()
      {
          // Only an editable sheet with size rows sends anything; the form closes in every case.
          if (status == 0)
          {
              if (ds.Tables["GoodsCode"].Rows.Count != 0)
              {
                  gc_GoodsCode.DataSource = null;
                  DataSet skData = new DataSet();
                  // Copies size rows with a non-zero Quantity, ordered by GID, into a new DataSet,
                  // so the form's own tables are not handed out; the event fires only when that
                  // DataSet has a table.
                  skData.Merge(ds.Tables["GoodsCode"].Select("Quantity<>0", "GID"));
                  if (skData.Tables.Count != 0)
                  {
                      if (sendEvent != null)
                      {
                          Count = 0;//传递出去后累计清零
                          sendEvent(skData.Tables[0]);
                      }
                  }
              }
          }
          this.Close();
      }
      private void btn_OK_Click(object sender, EventArgs e)
      {
          SetDetailTable();
      }

      private void btn_Cancel_Click(object sender, EventArgs e)
      {
          this.Close();
      }

      private void btn_Add_Click(object sender, EventArgs e)
      {
          Add();
      }
      #region 事件

      private void Goods_ColumnChanged(object sender, DataColumnChangeEventArgs e)
      {
          try
          {
              // flag stops the nested ColumnChanged calls raised by the writes below from running
              // this logic again.
              if (!flag)
              {
                  flag = true;
                  // Only GoodsID and StoCode changes are handled; any other column change just
                  // reaches the AcceptChanges at the end.
                  if (e.Column.ColumnName == "GoodsID")
                  {
                        // A real style was chosen: size rows left under this GID by a previously
                        // chosen style are deleted before the new sizes are built. Choosing -1
                        // instead filters the size grid to GoodsID -1, which AddGoodsCodeSize
                        // never creates, so the grid shows nothing.
                        if (e.Row["GoodsID"].ToString() != "-1")
                        {
                              foreach (DataRow old in ds.Tables["GoodsCode"].Select("GID='" + e.Row["GID"] + "' and GoodsID<>'" + e.Row["GoodsID"] + "'"))
                              {
                                    old.Delete();
                              }
                              AddGoodsCodeSize(e.Row);
                        }
                        else
                              bsGoodsCode.Filter = "GoodsID=-1";
                  }
                  else if (e.Column.ColumnName == "StoCode")//如果仓库有更改，代码查询相应仓位的尺码数量
                  {
                        // Reacting to StoCode, this reads StoID and StoName from the same row, so
                        // those must already hold the new warehouse; they become the form's
                        // default warehouse and every size row of this GID moves to it.
                        stoid = (int)e.Row["StoID"];
                        stocode = e.Row["StoCode"].ToString();
                        stoname = e.Row["StoName"].ToString();
                        DataRow[] dr = ds.Tables["GoodsCode"].Select("GID=" + e.Row["GID"].ToString());
                        foreach (DataRow dr1 in dr)
                        {
                              dr1["StoID"] = e.Row["StoID"];
                              dr1["StoCode"] = e.Row["StoCode"];
                              dr1["StoName"] = e.Row["StoName"];
                        }
                        // With a warehouse id above 0, prices and stock are reloaded. The query
                        // unions, per size, the line on the latest receipt sheet and the line on
                        // the latest price-difference sheet with StatusID 1, both for this style
                        // and warehouse.
                        if (!e.Row.IsNull("StoID") && int.Parse(e.Row["StoID"].ToString()) > 0)
                        {
                              string strsql = string.Format("select n.GCodeID, m.Price, m.Discount, m.AccDate from \n" +
                                                          "    (\n" +
                                                          "        select GCodeID, MAX(SheetID) SheetID from [BBT_BuyReceiveDetail]\n" +
                                                          "        where GCodeID in (select GCodeID from FGT_GoodsCode where GoodsID='{0}') and StoID='{1}' \n" +
                                                          "        group by GCodeID\n" +
                                                          "    ) as n left join \n" +
                                                          "    (\n" +
                                                          "\t\tselect [BBT_BuyReceiveDetail].*, [BBT_BuyReceiveSheet].AccDate from [BBT_BuyReceiveDetail] \n" +
                                                          "\t\tleft join [BBT_BuyReceiveSheet] on [BBT_BuyReceiveSheet].SheetID=[BBT_BuyReceiveDetail].SheetID\n" +
                                                          "\t\twhere GCodeID in (select GCodeID from FGT_GoodsCode where GoodsID='{0}') and StoID='{1}' \n" +
                                                          "    ) m on n.GCodeID=m.GCodeID and n.SheetID=m.SheetID\n" +
                                                           "union\n" +
                                                          "select n.GCodeID, m.NewPrice Price, m.Discount, m.AccDate from \n" +
                                                          "    (\n" +
                                                          "        select GCodeID, MAX(BBT_EntryPriceDiffDetail.SheetID) SheetID from BBT_EntryPriceDiffDetail\n" +
                                                          "        left join BBT_EntryPriceDiffSheet on BBT_EntryPriceDiffDetail.SheetID=BBT_EntryPriceDiffSheet.SheetID \n" +
                                                          "        where BBT_EntryPriceDiffSheet.StatusID=1 and GCodeID in (select GCodeID from FGT_GoodsCode where GoodsID='{0}') and StoID='{1}' \n" +
                                                          "        group by GCodeID\n" +
                                                          "    ) as n left join \n" +
                                                          "    (\n" +
                                                          "\t\tselect BBT_EntryPriceDiffDetail.*, BBT_EntryPriceDiffSheet.AccDate from BBT_EntryPriceDiffDetail \n" +
                                                          "\t\tleft join BBT_EntryPriceDiffSheet on BBT_EntryPriceDiffDetail.SheetID=BBT_EntryPriceDiffSheet.SheetID \n" +
                                                          "\t\twhere BBT_EntryPriceDiffSheet.StatusID=1 and GCodeID in (select GCodeID from FGT_GoodsCode where GoodsID='{0}') and StoID='{1}' \n" +
                                                          "    ) m on n.GCodeID=m.GCodeID and n.SheetID=m.SheetID\n" +
                                                         "    order by AccDate desc", e.Row["GoodsID"], e.Row["StoID"]);
                              // This local ds holds only the price rows and hides the form's
                              // DataSet inside this block.
                              DataSet ds = da.DataSetLoad(User.HostName, "NewPrice", strsql);
                              foreach (DataRow dr1 in dr)
                              {
                                    // The newest AccDate wins between the two sources; a size
                                    // found in neither takes FlatPrice and Discount 100.
                                    DataRow[] dr3 = ds.Tables["NewPrice"].Select("GCodeID=" + dr1["GCodeID"], "AccDate desc");
                                    if (dr3.Length > 0)
                                    {
                                          dr1["Price"] = dr3[0]["Price"];
                                          dr1["Discount"] = dr3[0]["Discount"];
                                    }
                                    else
                                    {
                                          dr1["Price"] = dr1["FlatPrice"];
                                          dr1["Discount"] = 100;
                                    }
                              }

                              //读可用库存
                              strsql = string.Format("select GCodeID, isnull(View_JXC_New.balquantity-View_JXC_New.ylquantity,0) UQuantity, BalPrice \n" +
                                                     "from View_JXC_New where GCodeID in (select GCodeID from FGT_GoodsCode where GoodsID={0}) and View_JXC_New.stoid='{1}'",
                                                     e.Row["GoodsID"], e.Row["StoID"]);
                              // Available quantity and balance price for the style in this
                              // warehouse; sizes missing from the view keep their old UQuantity
                              // and CostPrice.
                              DataSet ds1 = da.DataSetLoad(User.HostName, "UQuantity", strsql);
                              foreach (DataRow dr1 in dr)
                              {
                                    DataRow[] dr2 = ds1.Tables["UQuantity"].Select("GCodeID=" + dr1["GCodeID"]);
                                    if (dr2.Length > 0)
                                    {
                                          dr1["UQuantity"] = dr2[0]["UQuantity"];
                                          dr1["CostPrice"] = dr2[0]["BalPrice"];
                                    }
                              }
                        }
                  }
                  // Cleared on normal exit, and the catch clears it too, so an exception cannot
                  // leave the handler disabled.
                  flag = false;
              }

          }
          catch
          {
        	  flag = false;
          }
          // Every column change, handled or not, is committed here, which also limits what a later
          // RejectChanges in AddGoodsCodeSize can revert.
          ds.AcceptChanges();
      }
       void gv_GoodsCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
       {
                // The handle may point to no data row, giving null; otherwise the focused style's
                // sizes are built or re-shown.
                DataRow newRow = this.gv_Goods.GetDataRow(e.FocusedRowHandle);
                try
                {
                    if (newRow != null)
                    {
                        AddGoodsCodeSize(newRow);
                    }
                }
                catch { return; }
       }
       void pceb_GoodsCode_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
       {
           if (e.Value != null)
           {
               // Only when a value came back and the GoodsCode column is focused does focus jump
               // to the first quantity of the size grid.
               if (gv_Goods.FocusedColumn.FieldName == "GoodsCode")
               {
                   SendKeys.Send("{TAB}");SendKeys.Send("{TAB}");//切换下一项
                   gc_GoodsCode.Focus();
                   gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                   gv_GoodsCode.FocusedRowHandle = 0;
               }
               
           }
       }
       void GoodsCode_ColumnChanged(object sender, DataColumnChangeEventArgs e)
       {//局部总数
           // A Quantity edit sets the current style row's total to the sum of its size rows with
           // the same GID and StoID, so sizes of 1, 4 and 2 give 7. Writing that total raises
           // Goods_ColumnChanged, which ends with AcceptChanges.
           if (e.Column.ColumnName == "Quantity")
           {
               if (bsGoods.Current == null) return;
               DataRowView row = (DataRowView)bsGoods.Current;
               row["Quantity"] = ds.Tables["GoodsCode"].Compute("sum(Quantity)", string.Format("GID={0} and StoID={1}", row["GID"], row["StoID"]));
           }
       }
      #endregion

      #region 事件
       private void F001_KeyDown(object sender, KeyEventArgs e)
       {
           // Insert anywhere on the form adds a placeholder style row through Add.
           if (e.KeyCode == Keys.Insert)
           {
               Add();
           }
       }
       /// <summary>
       /// 按键事件
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
       void FormKeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               // Only Enter is handled; any exception ends the handler without a message.
               if (e.KeyCode != Keys.Return) return;
               if (gv_Goods.IsFocusedView)
               {
                   switch (gv_Goods.FocusedColumn.FieldName)
                   {//帮助码回车触发
                       // After the help-code popup fills the row, a count of 2 or more rows with
                       // this GoodsID means the style is already listed, so the row is reset to a
                       // blank placeholder; otherwise focus moves to the warehouse column.
                       case "HelpCode":
                           gv_Goods.CloseEditor();
                           gv_Goods.UpdateCurrentRow();
                           ripceHelpCode.ShowForm();
                           DataRowView drv = (DataRowView)this.bsGoods.Current;
                           object count = this.ds.Tables["Goods"].Compute("count(GoodsID)", "GoodsID=" + drv["GoodsID"]);
                           int key = int.Parse(count.ToString());
                           if (key >= 2)
                           {
                               MessageBox.Show("已经存在该款号！");
                               // Setting GoodsID to -1 runs Goods_ColumnChanged, which empties the
                               // size grid.
                               drv["GoodsID"] = -1;
                               drv["Color"] = "";
                               drv["Unit"] = "";
                               drv["GoodsCode"] = "";
                               drv["GoodsName"] = "";
                               return;
                           }
                           gv_Goods.FocusedColumn = gv_Goods.Columns["StoName"];
                           break;

                       // After the warehouse popup, focus leaves the goods grid for the size
                       // grid's Quantity column.
                       case "StoName":
                           gv_Goods.CloseEditor();
                           gv_Goods.UpdateCurrentRow();
                           richcSto.ShowForm();
                           gv_Goods.FocusedColumn = null;
                           gv_GoodsCode.Focus();
                           gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                           break;
                   }
               }
               else if (gv_GoodsCode.IsFocusedView && gv_GoodsCode.FocusedColumn != null)
               {
                   int i = gv_GoodsCode.FocusedRowHandle;
                   // Enter in the quantity column walks down the sizes; after the last size it
                   // returns to the goods grid.
                   if (gv_GoodsCode.FocusedColumn.FieldName == "Quantity")
                   {
                       if (!gv_GoodsCode.IsLastRow)
                       {
                           gv_GoodsCode.FocusedRowHandle = i + 1;
                           gv_GoodsCode.FocusedColumn = gv_GoodsCode.Columns["Quantity"];
                       }
                       else
                       {
                           gv_Goods.FocusedColumn = gv_Goods.Columns["GoodsCode"];
                           gv_Goods.Focus();
                           // A locked sheet moves to the next style, wrapping to the first; an
                           // editable one adds a placeholder row at the end.
                           if (this.status != 0)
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
           catch { return; }
       }
      #endregion





      #region 窗体属性
      /// <summary>
      /// 单据名称
      /// </summary>
       public string SheetText
       {
           set
           {
               this.txt_SheetName.Text = value;
           }
       }
      /// <summary>
      /// 单据ID
      /// </summary>
       public int SheetID
       {
           set
           {
               // Write-only; the value is only stored in sheetID.
               this.sheetID = value;
           }
       }
      /// <summary>
      /// 单据好码
      /// </summary>
       public string SheetCode
       {
           set
           {
               this.txt_SheetCode.Text = value;
           }
       }
      /// <summary>
      /// 单据日期
      /// </summary>
       public DateTime SheetDate
       {
           set
           {
               DateTime date = value;
               // Only the short date part is shown.
               this.txt_SheetDate.Text = date.ToShortDateString();
           }
       }
      /// <summary>
      /// 状态
      /// </summary>
       public int Status
       {
           set
           {
               // Stores the status that SetHeader, Add, SetDetailTable and FormKeyDown check, and
               // shows it in the disabled status combo, whose items cover values 0 to 6.
               this.status = value;
               this.icbe_Status.EditValue = this.status;
           }
       }
       //往来单位
       public string RelName
       {
           set
           {
               this.txt_Rel.Text = value;
           }
       }
       //制单人
       public string MakerName
       {
           set
           {
               this.txt_Maker.Text = value;
           }
       }
       //审核人
       public string AuditorName
       {
           set
           {
               this.txt_Auditor.Text = value;
           }
       }
       //仓库ID
       public int StoID
       {
           set
           {
               // Default warehouse id for new rows; the StoCode setter likewise only stores its
               // value, while StoName also shows it in the header.
               stoid = value;
           }
       }
       //仓库名称
       public string StoName
       {
           set
           {
               stoname = value;
               this.txt_StoName.Text = stoname;
           }
       }
       //仓库好码
       public string StoCode
       {
           set
           {
              stocode = value;
           }
       }
      #endregion

       #region 新制代码
       /// <summary>
       /// Disposes the component container only when disposing, then lets the base dispose.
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
        /// Lays out the header panel on top, the goods grid docked left, the size grid filling the
        /// rest and the Add, OK and Cancel buttons below it; the size grid's Quantity and UQuantity
        /// columns share one numeric editor and both sum in the footer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc_Goods = new DevExpress.XtraGrid.GridControl();
            this.gv_Goods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_GoodsCode = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.ripceHelpCode = new RepositoryItemPopupContainerHelpCode();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Rel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_StoName = new DevExpress.XtraEditors.TextEdit();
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
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripceHelpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).BeginInit();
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
            this.pceb_GoodsCode,
            this.ripceHelpCode,
            this.repositoryItemLookUpEdit1});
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
            this.gridColumn1,
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colUnit,
            this.colSto,
            this.gridColumn2});
            this.gv_Goods.GridControl = this.gc_Goods;
            this.gv_Goods.Name = "gv_Goods";
            this.gv_Goods.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Goods.OptionsNavigation.UseTabKey = false;
            this.gv_Goods.OptionsView.ShowDetailButtons = false;
            this.gv_Goods.OptionsView.ShowFooter = true;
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
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 100;
            // 
            // pceb_GoodsCode
            // 
            this.pceb_GoodsCode.AutoHeight = false;
            this.pceb_GoodsCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.pceb_GoodsCode.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_GoodsCode.DataMember = "";
            this.pceb_GoodsCode.FieldsList = null;
            this.pceb_GoodsCode.FilterString = "";
            this.pceb_GoodsCode.InitDataset = null;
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
            this.colGoodsName.VisibleIndex = 2;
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
            this.colColor.VisibleIndex = 3;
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
            this.colUnit.VisibleIndex = 4;
            // 
            // colSto
            // 
            this.colSto.Caption = "仓库";
            this.colSto.FieldName = "StoName";
            this.colSto.Name = "colSto";
            this.colSto.OptionsColumn.AllowSize = false;
            this.colSto.OptionsColumn.FixedWidth = true;
            this.colSto.Visible = true;
            this.colSto.VisibleIndex = 5;
            this.colSto.Width = 100;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataset = null;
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
            // ripceHelpCode
            // 
            this.ripceHelpCode.AutoHeight = false;
            this.ripceHelpCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ripceHelpCode.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.ripceHelpCode.DataMember = "";
            this.ripceHelpCode.FieldsList = null;
            this.ripceHelpCode.Name = "ripceHelpCode";
            this.ripceHelpCode.PopupSizeable = false;
            this.ripceHelpCode.PopupTypeStyle = P001.M010.PopupType.组织;
            this.ripceHelpCode.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.ripceHelpCode.ShowPopupCloseButton = false;
            this.ripceHelpCode.ShowPopupShadow = false;
            this.ripceHelpCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ripceHelpCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("ripceHelpCode.ValueList")));
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // panelControl1
            // 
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
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", ((object)(0)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", ((object)(1)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", ((object)(2)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", ((object)(3)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", ((object)(4)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", ((object)(5)), -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", ((object)(6)), -1)});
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
            // txt_Rel
            // 
            this.txt_Rel.Location = new System.Drawing.Point(80, 28);
            this.txt_Rel.Name = "txt_Rel";
            this.txt_Rel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Rel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Rel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Rel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Rel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Rel.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Rel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Rel.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Rel.Properties.ReadOnly = true;
            this.txt_Rel.Size = new System.Drawing.Size(180, 21);
            this.txt_Rel.TabIndex = 22;
            this.txt_Rel.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "往来单位：";
            // 
            // txt_SheetDate
            // 
            this.txt_SheetDate.Location = new System.Drawing.Point(566, 4);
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
            this.labelControl3.Location = new System.Drawing.Point(507, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "制单日期：";
            // 
            // txt_StoName
            // 
            this.txt_StoName.Location = new System.Drawing.Point(815, 28);
            this.txt_StoName.Name = "txt_StoName";
            this.txt_StoName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_StoName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_StoName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_StoName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_StoName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_StoName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_StoName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_StoName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_StoName.Properties.ReadOnly = true;
            this.txt_StoName.Size = new System.Drawing.Size(180, 21);
            this.txt_StoName.TabIndex = 22;
            this.txt_StoName.TabStop = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(756, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "默认仓库：";
            // 
            // txt_Auditor
            // 
            this.txt_Auditor.Location = new System.Drawing.Point(566, 28);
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
            this.labelControl7.Location = new System.Drawing.Point(519, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "审核人：";
            // 
            // txt_Maker
            // 
            this.txt_Maker.Location = new System.Drawing.Point(317, 28);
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
            this.labelControl2.Location = new System.Drawing.Point(270, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "制单人：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(317, 4);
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
            this.labelControl1.Location = new System.Drawing.Point(282, 8);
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
            this.labelControl4.Location = new System.Drawing.Point(21, 8);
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
            this.btn_Add.TabIndex = 34;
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
            this.rite_Quantity.Dot = -1;
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.MaskType = "f";
            this.rite_Quantity.Name = "rite_Quantity";
            this.rite_Quantity.Rounding = "A";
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "助记码";
            this.gridColumn1.FieldName = "HelpCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "数量";
            this.gridColumn2.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "Quantity";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:N0}";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 500);
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_Goods);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripceHelpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StoName.Properties)).EndInit();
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

       #region 定义窗体控件
       /// <summary>
       /// Container released by Dispose.
       /// </summary>
       private System.ComponentModel.IContainer components = null;
       private DevExpress.XtraGrid.GridControl gc_Goods;
       private DevExpress.XtraGrid.Views.Grid.GridView gv_Goods;
       private DevExpress.XtraEditors.PanelControl panelControl1;
       private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
       private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
       private DevExpress.XtraGrid.Columns.GridColumn colColor;
       private DevExpress.XtraGrid.Columns.GridColumn colUnit;
       private DevExpress.XtraGrid.Columns.GridColumn colSto;
       private DevExpress.XtraEditors.PanelControl panelControl2;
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
       private DevExpress.XtraEditors.TextEdit txt_Rel;
       private DevExpress.XtraEditors.LabelControl labelControl5;
       /// <summary>
       /// Disabled combo that only displays the status value set through the Status property.
       /// </summary>
       private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
       private DevExpress.XtraEditors.LabelControl labelControl6;
       private DevExpress.XtraEditors.TextEdit txt_Auditor;
       private DevExpress.XtraEditors.LabelControl labelControl7;
       private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
       private DevExpress.XtraEditors.TextEdit txt_StoName;
       private DevExpress.XtraEditors.LabelControl labelControl8;
       /// <summary>
       /// Fuzzy-query editor for the GoodsCode column; InitData sets its data source, fields and
       /// popup type.
       /// </summary>
       private P001.M010.RepositoryItemPopupContainerEditBase pceb_GoodsCode;
       /// <summary>
       /// Numeric editor shared by the size quantity and available-quantity columns; the
       /// constructor sets its DecimalType to 1001.
       /// </summary>
       private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
       private DevExpress.XtraEditors.SimpleButton btn_Add;
       /// <summary>
       /// Goods grid HelpCode column, where Enter opens the help-code popup.
       /// </summary>
       private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
       /// <summary>
       /// HelpCode editor; InitData sets its data source, field list and popup type.
       /// </summary>
       private RepositoryItemPopupContainerHelpCode ripceHelpCode;
       private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
       /// <summary>
       /// Goods grid Quantity column: the read-only total of the style's sizes, shown without
       /// decimals and summed in the footer.
       /// </summary>
       private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
       #endregion

    }


}
