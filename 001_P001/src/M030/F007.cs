/*
 * Shows a paged, filterable grid of goods records and returns the one the user picks to a caller
 * as a column-name-to-value list. Search builds one SQL statement from the filter controls via
 * GetSqlStr, loads the first page into the shared DataSet ds, and fetches a matching row count for
 * the pager; later pages come through the navigator's PaginationEvent and GetPage into the same
 * table. The grid and the read-only brand and type boxes at the bottom share the binding source
 * bsGoodsCode, so they follow one current row. Confirming copies that row into ValueList and
 * raises sendEvent; GetData fills ValueList without the UI, from the cached rows or from the
 * server. Closing only hides the form, so its loaded rows stay for later lookups.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using ADO.PDataAccess;
using DevExpress.XtraGrid.Columns;
using P001.GALSATIX;
using P001.M010;
using P001.M090;
using Excel;
using P001;

namespace P001.M030
{
	/// <summary>
	/// FGT_GoodsGroup 的摘要说明。
	/// </summary>
    public class F007 : ClientSys.FormSearch
    {
        private DevExpress.XtraGrid.GridControl gc_GoodsCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txt_BS;
        private DevExpress.XtraEditors.TextEdit txt_BM;
        private DevExpress.XtraEditors.TextEdit txt_BB;
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private MyDataNavigator mydn;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private P001.M010.PopupContainerEditSearchBase pceb_BSType;
        private P001.M010.PopupContainerEditSearchBase pceb_BMType;
        private P001.M010.PopupContainerEditSearchBase pceb_BBType;
        private P001.M010.PopupContainerEditSearchBase pcbe_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit cb_Active;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Single binding source shared by the grid and the four bottom text boxes; InitData
        /// attaches it to the FGT_GoodsGroup table of ds.
        /// </summary>
        System.Windows.Forms.BindingSource bsGoodsCode = new BindingSource();
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F007()
		{
			InitializeComponent();
            SheetName = "1037、选择商品档案";
			this.Name = "F007";
			// ds starts empty and is the one cache that Search, GetPage and GetData all merge
			// into.
			da = ClientSys.User.RemotingFactory.CreatePDataAccess();
			ds = new DataSet();
		}

        /// <summary>
        /// 加载窗体
        /// </summary>
        public override void LoadForm()
        {
			// The pager starts at zero rows with its page size taken from the user settings, so it
			// shows an empty position until the first search.
			mydn.TotalRows = 0;
            mydn.MaxRow = ClientSys.User.PageSize;
            mydn.MaxRows = ClientSys.User.PageSize;
			mydn.DispalyText(0);
            mydn.GridView = gv_GoodsCode;
            // The navigator calls back here whenever it needs another page, which GetPage then
            // loads from mydn.StartRow.
            mydn.PaginationEvent += new MyDataNavigator.PagerEvent(PaginationEvent);
            gv_GoodsCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_GoodsCode_FocusedRowChanged);

            pcbe_Brand.DisplayMember = "BrandCode";
            // Each Fields pair links a column of the popup's data to the ID, Code or Name slot;
            // DisplayMember chooses the code column as the text shown, and that text is what
            // GetSqlStr filters on.
            pcbe_Brand.FieldsList = new Fields[] { new Fields("BrandID", "ID"), new Fields("BrandCode", "Code"), new Fields("BrandName", "Name") };
            pcbe_Brand.PopupTypeStyle = PopupType.商品品牌;

            pceb_BBType.DisplayMember = "BBTypeCode";
            pceb_BBType.FieldsList = new Fields[] { new Fields("BBTypeID", "ID"), new Fields("BBTypeCode", "Code"), new Fields("BBTypeName", "Name") };
            pceb_BBType.PopupTypeStyle = PopupType.商品大类;

            pceb_BMType.DisplayMember = "BMTypeCode";
            pceb_BMType.FieldsList = new Fields[] { new Fields("BMTypeID", "ID"), new Fields("BMTypeCode", "Code"), new Fields("BMTypeName", "Name") };
            pceb_BMType.PopupTypeStyle = PopupType.商品中类;

            pceb_BSType.DisplayMember = "BSTypeCode";
            pceb_BSType.FieldsList = new Fields[] { new Fields("BSTypeID", "ID"), new Fields("BSTypeCode", "Code"), new Fields("BSTypeName", "Name") };
            pceb_BSType.PopupTypeStyle = PopupType.商品小类;

            rite_Price.DecimalType = "1002";
            txt_Code.Focus();
        }

        public override void InitData()
        {
            // Binding through the BindingSource rather than to ds directly lets the grid's focused
            // row drive the bottom text boxes.
            bsGoodsCode.DataSource = ds;
            bsGoodsCode.DataMember = "FGT_GoodsGroup";
            gc_GoodsCode.DataSource = bsGoodsCode;

            // WinForms rejects a second binding to the same property, which is why Search calls
            // this method only while the binding source has no data source.
            this.txt_Brand.DataBindings.Add(new Binding("Text", bsGoodsCode, "BrandName", true));
            this.txt_BB.DataBindings.Add(new Binding("Text", bsGoodsCode, "BBName", true));
            this.txt_BM.DataBindings.Add(new Binding("Text", bsGoodsCode, "BMName", true));
            this.txt_BS.DataBindings.Add(new Binding("Text", bsGoodsCode, "BSName", true));
        }

        /// <summary>
        /// 分页
        /// </summary>
        private DataTable PaginationEvent()
        {
            // Paging always reruns the current filters, so editing them between page moves changes
            // what the next page holds.
            return GetPage();
        }

        /// <summary>
        /// 焦点改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_GoodsCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Row handles count from 0 while the navigator shows 1-based positions, so handle 4
            // appears as row 5.
            mydn.DispalyText(e.FocusedRowHandle + 1);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Clearing first drops rows from any earlier search, since Merge would otherwise add
            // the new rows to the old ones.
            ds.Clear();
            string sqlStr = GetSqlStr(false);
            // The first page starts at row 0 and uses InitPageSize; later pages through GetPage
            // use the navigator's MaxRows instead.
            ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_GoodsGroup", sqlStr, 0, ClientSys.User.InitPageSize));

            // The same filters in count form give the total the pager needs to work out how many
            // pages exist.
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, GetSqlStr(true)));
            mydn.DispalyText(1);
            // A null data source means InitData has never run, so the bindings are made once,
            // after the table exists in ds.
            if (bsGoodsCode.DataSource == null)
            {
                InitData();
            }
            gv_GoodsCode.Focus();
        }

        /// <summary>
        /// 助记码查询
        /// </summary>
        /// <param name="helpCode"></param>
        public override void SearchData(string helpCode)
        {
            // The form is shown before searching so a caller that has only a help code gets the
            // filled picker in one call.
            this.Show();
            this.txt_Code.Text = helpCode;
            Search();
            gv_GoodsCode.Focus();
        }

        /// <summary>
        /// 查询方法
        /// </summary>
        /// <param name="isCount"></param>
        /// <returns></returns>
        private string GetSqlStr(bool isCount)
        {
            // The brand restriction comes back as a subquery and goes inside IN(...), so each
            // result row must belong to an allowed brand.
            string role = GetRole();

            string sqlStr = @"SELECT     dbo.FGT_GoodsGroup.*, dbo.FGD_Brand.Code AS BrandCode, dbo.FGD_Brand.Name AS BrandName, dbo.FGD_BrandBigType.Code AS BBCode, 
                      dbo.FGD_BrandBigType.Name AS BBname, dbo.FGD_BrandMidType.Code AS BMCode, dbo.FGD_BrandMidType.Name AS BMName, 
                      dbo.FGD_BrandSmallType.Code AS BSCode, dbo.FGD_BrandSmallType.Name AS BSName, dbo.FGD_GoodsSizeGroup.Code AS GSCode, 
                      dbo.FGD_GoodsSizeGroup.Name AS GSName, dbo.FGD_GoodsSizeGroup.Name AS SizeGroupName, 
                      dbo.FGD_GoodsSizeGroup.Code AS SizeGroupCode, dbo.FGT_GoodsGroup.GSizeGID AS SizeGroupID, dbo.FGT_Fabric.ID AS FabricID, 
                      dbo.FGT_Fabric.Name AS FabricName, dbo.FGT_Fabric.Code AS FabricCode, FGD_GoodsColorGroup.ColorGroupCode, FGD_GoodsColorGroup.ColorGroupName
FROM         dbo.FGT_GoodsGroup LEFT OUTER JOIN
					  dbo.FGD_GoodsColorGroup ON FGD_GoodsColorGroup.ColorGroupID = FGT_GoodsGroup.ColorGroupID LEFT OUTER JOIN
                      dbo.FGD_GoodsSizeGroup ON dbo.FGD_GoodsSizeGroup.ID = dbo.FGT_GoodsGroup.GSizeGID LEFT OUTER JOIN
                      dbo.FGD_Brand ON dbo.FGT_GoodsGroup.BrandID = dbo.FGD_Brand.ID LEFT OUTER JOIN
                      dbo.FGD_BrandBigType ON dbo.FGT_GoodsGroup.BBTypeID = dbo.FGD_BrandBigType.ID LEFT OUTER JOIN
                      dbo.FGD_BrandMidType ON dbo.FGT_GoodsGroup.BMTypeID = dbo.FGD_BrandMidType.ID LEFT OUTER JOIN
                      dbo.FGD_BrandSmallType ON dbo.FGT_GoodsGroup.BSTypeID = dbo.FGD_BrandSmallType.ID LEFT OUTER JOIN
                      dbo.FGT_Fabric ON dbo.FGT_Fabric.ID = dbo.FGT_GoodsGroup.FabricID";

            // Both forms of the query share this base condition, and every filter below is
            // appended after it.
            sqlStr += " where FGT_GoodsGroup.GoodsStatusID=0 and BrandID in(" + role + ")";
            if (isCount)
            {
                // The count form joins only the brand and three type tables because those are the
                // only joined tables the appended filters refer to.
                sqlStr = "Select count(*) from FGT_GoodsGroup LEFT OUTER JOIN FGD_Brand ON FGT_GoodsGroup.BrandID = FGD_Brand.ID"
                    + " LEFT OUTER JOIN FGD_BrandBigType ON FGT_GoodsGroup.BBTypeID = FGD_BrandBigType.ID"
                    + " LEFT OUTER JOIN FGD_BrandMidType ON FGT_GoodsGroup.BMTypeID = FGD_BrandMidType.ID"
                    + " LEFT OUTER JOIN FGD_BrandSmallType ON FGT_GoodsGroup.BSTypeID = FGD_BrandSmallType.ID"
                    + " where FGT_GoodsGroup.GoodsStatusID=0 and BrandID in(" + role + ")";
            }
            // Each text filter is a substring match; typing ab, for example, adds HelpCode like
            // '%ab%'. Single quotes are doubled so the text stays inside the SQL string literal.
            if (txt_Code.Text.Trim() != "")
            {
                sqlStr += " and FGT_GoodsGroup.HelpCode like '%"+ txt_Code.Text.Replace("'", "''") + "%'";
            }
            // An empty box or a lone * is treated as no filter for brand and for each type level.
            if (pcbe_Brand.Text.Trim() != "" && pcbe_Brand.Text.Trim() != "*")
            {
                sqlStr += " and FGD_Brand.Code like '%" + this.pcbe_Brand.Text.Replace("'", "''") + "%'";
            }
            if (pceb_BBType.Text.Trim() != "" && pceb_BBType.Text.Trim() != "*")
            {
                sqlStr += " and FGD_BrandBigType.Code like '%" + this.pceb_BBType.Text.Replace("'", "''") + "%'";
            }
            if (pceb_BMType.Text.Trim() != "" && pceb_BMType.Text.Trim() != "*")
            {
                sqlStr += " and FGD_BrandMidType.Code like '%" + this.pceb_BMType.Text.Replace("'", "''") + "%'";
            }
            if (pceb_BSType.Text.Trim() != "" && pceb_BSType.Text.Trim() != "*")
            {
                sqlStr += " and FGD_BrandSmallType.Code like '%" + this.pceb_BSType.Text.Replace("'", "''") + "%'";
            }
            sqlStr += " and IsNoGoods = 0 ";
            // The checkbox starts ticked, giving only rows with IsDeleted = 0; unticked it gives
            // only IsDeleted = 1 rows, not both kinds.
            if (Convert.ToBoolean(this.cb_Active.EditValue))
            {
                sqlStr += " and FGT_GoodsGroup.IsDeleted = 0 ";
            }
            else
            {
                sqlStr += " and FGT_GoodsGroup.IsDeleted = 1 ";
            }
            // ORDER BY is added only to the row query, because the count query returns one
            // aggregate value and needs no ordering.
            if (!isCount)
            {
                sqlStr += " ORDER BY dbo.FGT_GoodsGroup.GoodsGroupID ";
            }

            return sqlStr;
        }

        private string GetRole()
        {
            string re = "1=1";
            // An ordinary user is limited to the brand IDs linked to their user ID in
            // FOR_UserBrand, while a system user gets every brand ID.
            if (!ClientSys.User.IsSys)
            {
                re = " select BraID from FOR_UserBrand where UserID='" + ClientSys.User.UserID + "' ";
            }
            else
            {
                re = " SELECT ID FROM FGD_Brand ";
            }
            return re;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetPage()
        {
            try
            {
                string sqlStr = GetSqlStr(false);
                // The requested page is merged into the same table as the first page, and the
                // returned table is the one the grid is bound to.
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "FGT_GoodsGroup", sqlStr, mydn.StartRow, mydn.MaxRows));
            }
            catch (System.Exception err)
            {
            }
            return ds.Tables["FGT_GoodsGroup"];

        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no current row, for example after a search that matched nothing, nothing is
            // sent and the form still hides.
            if (bsGoodsCode.Current != null)
            {
                DataRowView currentRow = (DataRowView)bsGoodsCode.Current;
                ValueList.Clear();
                // Every column of the row, including the joined brand and type names, is passed on
                // under its own column name.
                for (int i = 0; i < currentRow.Row.Table.Columns.Count; i++)
                {
                    string colName = currentRow.Row.Table.Columns[i].ColumnName;
                    object colValue = currentRow.Row[colName];
                    ValueList.Add(colName, colValue);
                }
                // The user's storage ID, name and code are appended so the receiver gets them with
                // the goods data.
                ValueList.Add("StoID",ClientSys.User.StorageID);
                ValueList.Add("StoName", ClientSys.User.StorageName);
                ValueList.Add("StoCode", ClientSys.User.StorageCode);
                // Nothing is sent when no handler is attached, though ValueList is still filled.
                if (sendEvent != null)
                {
                    sendEvent(ValueList);
                }
            }
            Exit();
        }

        public override void Exit()
        {
            // Hiding instead of closing keeps the form and its cached ds alive for later
            // SearchData and GetData calls.
            this.Hide();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as the form's CancelButton, so Esc comes here
            // too.
            Exit();
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="selectsql"></param>
        public override void GetData(string selectsql)
        {
            // ValueList is emptied first, so if no row is found by either route the caller
            // receives an empty list.
            ValueList.Clear();
            bool isSelect = false;
            bool isSql = false;
            if (ds.Tables.Contains("FGT_GoodsGroup"))
            {
               
                // selectsql is used here as a DataTable filter expression and below as a SQL WHERE
                // fragment, so it must be valid in both syntaxes.
                DataRow[] dr = ds.Tables["FGT_GoodsGroup"].Select(selectsql);
                if (dr.Length > 0)
                {
                    // Only the first matching cached row is used, even when several match.
                    for (int i = 0; i < ds.Tables["FGT_GoodsGroup"].Columns.Count; i++)
                    {
                        string colName = ds.Tables["FGT_GoodsGroup"].Columns[i].ColumnName;
                        object colValue = dr[0][colName];
                        ValueList.Add(colName, colValue);
                    }
                    ValueList.Add("StoID", ClientSys.User.StorageID);
                    ValueList.Add("StoName", ClientSys.User.StorageName);
                    ValueList.Add("StoCode", ClientSys.User.StorageCode);
                    isSelect = true;
                }
                // isSql records that the table already existed, meaning the grid bindings were set
                // up earlier.
                isSql = true;
            }

            if (!isSelect)
            {
                DataSet ds1 = new DataSet();
                // The server fallback reads FGT_GoodsGroup alone without the joins, so a row found
                // this way lacks the brand and type name columns that the grid query adds, but it
                // still keeps the brand restriction and the IsNoGoods filter.
                string sqlStr = "Select top 1 * from FGT_GoodsGroup where BrandID in(" + GetRole() + ") and IsNoGoods = 0 and " + selectsql;
                ds1.Merge(da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsGroup", sqlStr));
                if (ds1.Tables["FGT_GoodsGroup"].Rows.Count > 0)
                {
                    for (int i = 0; i < ds1.Tables["FGT_GoodsGroup"].Columns.Count; i++)
                    {
                        string colName = ds1.Tables["FGT_GoodsGroup"].Columns[i].ColumnName;
                        object colValue = ds1.Tables["FGT_GoodsGroup"].Rows[0][colName];
                        ValueList.Add(colName, colValue);
                    }
                    ValueList.Add("StoID", ClientSys.User.StorageID);
                    ValueList.Add("StoName", ClientSys.User.StorageName);
                    ValueList.Add("StoCode", ClientSys.User.StorageCode);
                }
                // The fetched row is merged into ds so the next GetData with the same condition
                // can be answered from the cache.
                ds.Merge(ds1.Tables["FGT_GoodsGroup"]);
            }
            if (!isSql)
            {
                // When the table did not exist before this call, the bindings are made now that
                // the merge has created it.
                InitData();
            }
        }

        /// <summary>
        /// 助记码查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the help-code box runs a search with all the current filters.
            if (e.KeyCode == Keys.Return)
            {
                Search();
            }
        }

        private void gv_GoodsCode_DoubleClick(object sender, EventArgs e)
        {
            // A double-click in the grid confirms the focused row just as the OK button does.
            btn_OK_Click(sender, e);
        }

        private void gv_GoodsCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid confirms as well; the designer turns off grid editing, so Enter
            // has no edit to commit.
            if (e.KeyCode == Keys.Return) btn_OK_Click(sender, e);
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F007));
            this.gc_GoodsCode = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_BS = new DevExpress.XtraEditors.TextEdit();
            this.txt_BM = new DevExpress.XtraEditors.TextEdit();
            this.txt_BB = new DevExpress.XtraEditors.TextEdit();
            this.txt_Brand = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.GALSATIX.MyDataNavigator();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_BSType = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_BMType = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_BBType = new P001.M010.PopupContainerEditSearchBase();
            this.pcbe_Brand = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Active = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_GoodsCode
            // 
            this.gc_GoodsCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_GoodsCode.EmbeddedNavigator.Name = "";
            this.gc_GoodsCode.Location = new System.Drawing.Point(0, 57);
            this.gc_GoodsCode.MainView = this.gv_GoodsCode;
            this.gc_GoodsCode.Name = "gc_GoodsCode";
            this.gc_GoodsCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price});
            this.gc_GoodsCode.Size = new System.Drawing.Size(1012, 411);
            this.gc_GoodsCode.TabIndex = 6;
            this.gc_GoodsCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GoodsCode});
            // 
            // gv_GoodsCode
            // 
            this.gv_GoodsCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_GoodsCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrice,
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colUnit});
            this.gv_GoodsCode.GridControl = this.gc_GoodsCode;
            this.gv_GoodsCode.Name = "gv_GoodsCode";
            this.gv_GoodsCode.OptionsBehavior.Editable = false;
            this.gv_GoodsCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_GoodsCode.OptionsView.ShowDetailButtons = false;
            this.gv_GoodsCode.OptionsView.ShowGroupPanel = false;
            this.gv_GoodsCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_GoodsCode_KeyDown);
            this.gv_GoodsCode.DoubleClick += new System.EventHandler(this.gv_GoodsCode_DoubleClick);
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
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
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsGroupCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            this.colGoodsCode.Width = 150;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsGroupName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 422;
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
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_BS);
            this.panelControl2.Controls.Add(this.txt_BM);
            this.panelControl2.Controls.Add(this.txt_BB);
            this.panelControl2.Controls.Add(this.txt_Brand);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 468);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1012, 32);
            this.panelControl2.TabIndex = 8;
            this.panelControl2.Text = "panelControl2";
            // 
            // txt_BS
            // 
            this.txt_BS.Location = new System.Drawing.Point(636, 4);
            this.txt_BS.Name = "txt_BS";
            this.txt_BS.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_BS.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_BS.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_BS.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_BS.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BS.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_BS.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BS.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_BS.Properties.ReadOnly = true;
            this.txt_BS.Size = new System.Drawing.Size(150, 21);
            this.txt_BS.TabIndex = 32;
            // 
            // txt_BM
            // 
            this.txt_BM.Location = new System.Drawing.Point(440, 5);
            this.txt_BM.Name = "txt_BM";
            this.txt_BM.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_BM.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_BM.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_BM.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_BM.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BM.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_BM.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BM.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_BM.Properties.ReadOnly = true;
            this.txt_BM.Size = new System.Drawing.Size(150, 21);
            this.txt_BM.TabIndex = 32;
            // 
            // txt_BB
            // 
            this.txt_BB.Location = new System.Drawing.Point(244, 5);
            this.txt_BB.Name = "txt_BB";
            this.txt_BB.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_BB.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_BB.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_BB.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_BB.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_BB.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_BB.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_BB.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_BB.Properties.ReadOnly = true;
            this.txt_BB.Size = new System.Drawing.Size(150, 21);
            this.txt_BB.TabIndex = 32;
            // 
            // txt_Brand
            // 
            this.txt_Brand.Location = new System.Drawing.Point(48, 5);
            this.txt_Brand.Name = "txt_Brand";
            this.txt_Brand.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Brand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Brand.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Brand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Brand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Brand.Properties.ReadOnly = true;
            this.txt_Brand.Size = new System.Drawing.Size(150, 21);
            this.txt_Brand.TabIndex = 32;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(208, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "大类：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(600, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "小类：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 30;
            this.labelControl6.Text = "品牌：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(404, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "中类：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mydn);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.pceb_BSType);
            this.panelControl1.Controls.Add(this.pceb_BMType);
            this.panelControl1.Controls.Add(this.pceb_BBType);
            this.panelControl1.Controls.Add(this.pcbe_Brand);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.cb_Active);
            this.panelControl1.Controls.Add(this.txt_Code);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 57);
            this.panelControl1.TabIndex = 7;
            this.panelControl1.Text = "panelControl1";
            // 
            // mydn
            // 
            this.mydn.Buttons.Append.Visible = false;
            this.mydn.Buttons.CancelEdit.Visible = false;
            this.mydn.Buttons.EndEdit.Visible = false;
            this.mydn.Buttons.First.Visible = false;
            this.mydn.Buttons.Last.Visible = false;
            this.mydn.Buttons.Next.Visible = false;
            this.mydn.Buttons.NextPage.Visible = false;
            this.mydn.Buttons.Prev.Visible = false;
            this.mydn.Buttons.PrevPage.Visible = false;
            this.mydn.Buttons.Remove.Visible = false;
            this.mydn.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0),
            new DevExpress.XtraEditors.NavigatorCustomButton(1),
            new DevExpress.XtraEditors.NavigatorCustomButton(4),
            new DevExpress.XtraEditors.NavigatorCustomButton(5)});
            this.mydn.GridView = null;
            this.mydn.IsFlag = false;
            this.mydn.Location = new System.Drawing.Point(757, 28);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(157, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(915, 30);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 33;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(915, 5);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 33;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // pceb_BSType
            // 
            this.pceb_BSType.DataMember = "";
            this.pceb_BSType.DisplayMember = "";
            this.pceb_BSType.FieldsList = null;
            this.pceb_BSType.FilterString = "";
            this.pceb_BSType.InitDataSet = null;
            this.pceb_BSType.IsQuery = false;
            this.pceb_BSType.Location = new System.Drawing.Point(472, 31);
            this.pceb_BSType.Name = "pceb_BSType";
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.区域;
            this.pceb_BSType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BSType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BSType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BSType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BSType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BSType.Properties.CloseOnOuterMouseClick = false;
            this.pceb_BSType.Properties.PopupSizeable = false;
            this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_BSType.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType.Properties.ShowPopupShadow = false;
            this.pceb_BSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BSType.Size = new System.Drawing.Size(150, 21);
            this.pceb_BSType.TabIndex = 29;
            this.pceb_BSType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BSType.ValueList")));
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
            this.pceb_BMType.Location = new System.Drawing.Point(60, 31);
            this.pceb_BMType.Name = "pceb_BMType";
            this.pceb_BMType.PopupTypeStyle = P001.M010.PopupType.区域;
            this.pceb_BMType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BMType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BMType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BMType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BMType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BMType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BMType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BMType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BMType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BMType.Properties.CloseOnOuterMouseClick = false;
            this.pceb_BMType.Properties.PopupSizeable = false;
            this.pceb_BMType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_BMType.Properties.ShowPopupCloseButton = false;
            this.pceb_BMType.Properties.ShowPopupShadow = false;
            this.pceb_BMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BMType.Size = new System.Drawing.Size(150, 21);
            this.pceb_BMType.TabIndex = 28;
            this.pceb_BMType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BMType.ValueList")));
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
            this.pceb_BBType.Location = new System.Drawing.Point(270, 31);
            this.pceb_BBType.Name = "pceb_BBType";
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.区域;
            this.pceb_BBType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_BBType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_BBType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_BBType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_BBType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_BBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_BBType.Properties.CloseOnOuterMouseClick = false;
            this.pceb_BBType.Properties.PopupSizeable = false;
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(150, 21);
            this.pceb_BBType.TabIndex = 31;
            this.pceb_BBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
            this.pceb_BBType.WhereString = "";
            // 
            // pcbe_Brand
            // 
            this.pcbe_Brand.DataMember = "";
            this.pcbe_Brand.DisplayMember = "";
            this.pcbe_Brand.FieldsList = null;
            this.pcbe_Brand.FilterString = "";
            this.pcbe_Brand.InitDataSet = null;
            this.pcbe_Brand.IsQuery = false;
            this.pcbe_Brand.Location = new System.Drawing.Point(472, 5);
            this.pcbe_Brand.Name = "pcbe_Brand";
            this.pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.区域;
            this.pcbe_Brand.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pcbe_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pcbe_Brand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pcbe_Brand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbe_Brand.Properties.CloseOnOuterMouseClick = false;
            this.pcbe_Brand.Properties.PopupSizeable = false;
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand.Size = new System.Drawing.Size(150, 21);
            this.pcbe_Brand.TabIndex = 30;
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(430, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Text = "小类：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(18, 34);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 24;
            this.labelControl14.Text = "中类：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(228, 34);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 27;
            this.labelControl13.Text = "大类：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(430, 9);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "品牌：";
            // 
            // cb_Active
            // 
            this.cb_Active.EditValue = true;
            this.cb_Active.Location = new System.Drawing.Point(655, 31);
            this.cb_Active.Name = "cb_Active";
            this.cb_Active.Properties.Caption = "活动";
            this.cb_Active.Size = new System.Drawing.Size(55, 19);
            this.cb_Active.TabIndex = 23;
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(72, 5);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(247, 21);
            this.txt_Code.TabIndex = 0;
            this.txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Code_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "助记码：";
            // 
            // F007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(1012, 500);
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F007";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
