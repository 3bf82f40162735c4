/*
 * A goods-code picker form that turns its filter controls into a brand-restricted SQL query, loads
 * matching rows page by page into the shared DataSet ds through the remote data access object da,
 * and shows them in a grid bound through bsGoodsCode. Confirming a row (OK button, double-click or
 * Enter in the grid) copies every column of the current row plus the user's storage ID, name and
 * code into ValueList, raises sendEvent with it and hides the form. GetData is a lookup without
 * the grid: it first searches rows already in ds and otherwise queries the first matching row from
 * the server. InitData binds controls to the View_GoodsCode table, so it must run after that table
 * exists in ds; Search and GetData call it lazily.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using ClientSys;
using ClientSys.CLSModel;
using ClientSys.CLSUserManager;
using ClientSys.CommClass;
using BaseInfo.User;
using Service_Peripheral_HX.Interface;


namespace P001.M030
{
	/// <summary>
	/// FGoodsCode 的摘要说明。
	/// </summary>
	public class F001 : ClientSys.FormSearch
	{
        private DevExpress.XtraGrid.GridControl gc_GoodsCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		
		private BindingSource bsGoodsCode = new BindingSource();
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit cb_Active;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// These popup editors show a code (their DisplayMember is set to a Code column in
        /// LoadForm), and GetSqlStr uses their text as LIKE filters on the matching code columns of
        /// View_GoodsCode.
        /// </summary>
        private P001.M010.PopupContainerEditSearchBase pceb_BSType;
        private P001.M010.PopupContainerEditSearchBase pceb_BMType;
        private P001.M010.PopupContainerEditSearchBase pceb_BBType;
        private P001.M010.PopupContainerEditSearchBase pcbe_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private P001.M010.PopupContainerEditSearchBase pceb_Size;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.TextEdit txt_BS;
        private DevExpress.XtraEditors.TextEdit txt_Size;
        private DevExpress.XtraEditors.TextEdit txt_BM;
        private DevExpress.XtraEditors.TextEdit txt_BB;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        /// <summary>
        /// Decimal editor for the Price column; LoadForm sets its DecimalType after the designer
        /// left it empty.
        /// </summary>
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        /// <summary>
        /// Paging navigator: LoadForm sets its page size and hooks PaginationEvent, which GetPage
        /// answers with the next block of rows.
        /// </summary>
        private P001.GALSATIX.MyDataNavigator mydn;
        private System.ComponentModel.IContainer components = null;

		public F001()
		{
			// InitializeComponent must run first so the controls exist before anything below or in
			// LoadForm touches them.
			InitializeComponent();
            SheetName = "1031、选择存货条目"; //名称 
			this.Name = "F001";  //编码	
            //单据初始化
			da = User.RemotingFactory.CreatePDataAccess();
			ds = new DataSet();
		}


		/// <summary>
		/// 窗体装载事件
		/// </summary>
		public override void LoadForm()
		{
            //分页
            mydn.TotalRows = 0;
            // Replaces the 1000-row page size set in the designer with the user's configured page
            // size.
            mydn.MaxRow = User.PageSize;
            mydn.MaxRows = User.PageSize;
            // Shows the navigator's position text before any rows are loaded.
            mydn.DispalyText(0);
            mydn.GridView = gv_GoodsCode;
            mydn.PaginationEvent += new P001.GALSATIX.MyDataNavigator.PagerEvent(this.PaginationEvent);

            // Keeps the navigator's position text in step with the grid's focused row.
            this.gv_GoodsCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_GoodsCode_FocusedRowChanged);
            
            //初始化条目
            pcbe_Brand.DisplayMember = "BrandCode";
            // Each Fields entry maps a column of the popup's list to its ID, Code or Name role;
            // the same pattern repeats for the category and size editors below.
            pcbe_Brand.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BrandID", "ID"),new P001.M010.Fields("BrandCode", "Code"),new P001.M010.Fields("BrandName", "Name") };
            pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.商品品牌;
            pceb_BBType.DisplayMember = "BBTypeCode";
            pceb_BBType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BBTypeID", "ID"), new P001.M010.Fields("BBTypeCode", "Code"), new P001.M010.Fields("BBTypeName", "Name") };
            pceb_BBType.PopupTypeStyle = P001.M010.PopupType.商品大类;
            pceb_BMType.DisplayMember = "BMTypeCode";
            pceb_BMType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BMTypeID", "ID"), new P001.M010.Fields("BMTypeCode", "Code"), new P001.M010.Fields("BMTypeName", "Name") };
            pceb_BMType.PopupTypeStyle = P001.M010.PopupType.商品中类;
            pceb_BSType.DisplayMember = "BSTypeCode";
            pceb_BSType.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("BSTypeID", "ID"), new P001.M010.Fields("BSTypeCode", "Code"), new P001.M010.Fields("BSTypeName", "Name") };
            pceb_BSType.PopupTypeStyle = P001.M010.PopupType.商品小类;
            pceb_Size.DisplayMember = "SizeCode";
            pceb_Size.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("SizeID", "ID"), new P001.M010.Fields("SizeCode", "Code"), new P001.M010.Fields("SizeName", "Name") };
            pceb_Size.PopupTypeStyle = P001.M010.PopupType.尺寸;

            this.rite_Price.DecimalType = "1002";
		}


        /// <summary>
        /// Binds the grid and the read-only text boxes in the bottom panel to the View_GoodsCode
        /// table through bsGoodsCode, so the text boxes follow the grid's current row; the table
        /// must already be in ds for the DataMember to resolve.
        /// </summary>
        public override void InitData()
        {
            bsGoodsCode.DataSource = ds;
            bsGoodsCode.DataMember = "View_GoodsCode";
            gc_GoodsCode.DataSource = bsGoodsCode;

            txt_Brand.DataBindings.Add("Text", bsGoodsCode, "BrandName", true);
            txt_BB.DataBindings.Add("Text", bsGoodsCode, "BBName", true);
            txt_BM.DataBindings.Add("Text", bsGoodsCode, "BMName", true);
            txt_BS.DataBindings.Add("Text", bsGoodsCode, "BSName", true);
            // The bottom size box shows the size code, while the grid's size column shows GSName.
            txt_Size.DataBindings.Add("Text", bsGoodsCode, "GSCode", true);
        }

        /// <summary>
        /// Called by the navigator when it needs more rows; the table returned is the whole
        /// accumulated table from GetPage.
        /// </summary>
        private DataTable PaginationEvent()
        {
            return GetPage();
        }

        /// <summary>
        /// 跳转行数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_GoodsCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // FocusedRowHandle is zero-based, so handle 0 is shown as row 1.
            this.mydn.DispalyText(e.FocusedRowHandle + 1);
        }

        //查询
        public override void Search()
        {
            // Clearing first stops rows of the previous search from staying in the grid, since
            // Merge only adds or updates rows.
            ds.Clear();
            string selectsql = GetSqlStr(false);
            // The first page always starts at row 0 and uses User.InitPageSize, not the
            // User.PageSize the navigator uses for later pages.
            ds.Merge(da.DataSetLoadByPage(User.HostName, "View_GoodsCode", selectsql, 0, User.InitPageSize));
            //获取总行数
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, GetSqlStr(true)));
            mydn.DispalyText(1);
            // bsGoodsCode.DataSource stays set after the first InitData, so the bindings are added
            // only once; adding the same text-box bindings a second time would fail.
            if (bsGoodsCode.DataSource == null)
            {
                InitData();
            }
            this.gv_GoodsCode.Focus();
        }

        //外部查询用
        public override void SearchData(string helpCode)
        {
            // Shows the form, puts the caller's mnemonic code into the mnemonic box and runs the
            // normal search with the other filters as they currently stand.
            this.Show();
            this.txt_Code.Text = helpCode;
            Search();
            this.gv_GoodsCode.Focus();
        }

        /// <summary>
        /// 组织查询SQL
        /// </summary>
        /// <returns></returns>
        private string GetSqlStr(bool isCount)
        {
            // str is a subquery, not a list of IDs, so the brand restriction is applied inside the
            // database through IN(...).
            string str = GetRole();
            string selectsql =
            @"Select View_GoodsCode.*,View_ArchiveGoodsCode.RelID,View_ArchiveGoodsCode.RelCode,View_ArchiveGoodsCode.RelName,FGD_SeriesType.Code SeriesTypeCode,
                FGD_SeriesType.Name SeriesTypeName,FGD_GoodsProperty1.ID GoodsPropertyOneID,FGD_GoodsProperty1.Code GoodsPropertyOneCode,FGD_GoodsProperty1.Name GoodsPropertyOneName,
                FGD_GoodsProperty2.ID GoodsPropertyTwoID,FGD_GoodsProperty2.Code GoodsPropertyTwoCode,FGD_GoodsProperty2.Name GoodsPropertyTwoName,FGD_GoodsProperty3.ID GoodsPropertyThreeID,
                FGD_GoodsProperty3.Code GoodsPropertyThreeCode,FGD_GoodsProperty3.Name GoodsPropertyThreeName,FGD_GenderType.Code GenderTypeCode,FGD_GenderType.Name GenderTypeName from View_GoodsCode View_GoodsCode
	            LEFT JOIN View_ArchiveGoodsCode View_ArchiveGoodsCode ON View_ArchiveGoodsCode.GCodeID = View_GoodsCode.GCodeID
	            LEFT JOIN FOT_RelatedUnit FOT_RelatedUnit ON FOT_RelatedUnit.RelID = View_ArchiveGoodsCode.RelID
	            LEFT JOIN FGD_SeriesType FGD_SeriesType ON FGD_SeriesType.ID = View_GoodsCode.SeriesID
	            LEFT JOIN FGD_GoodsProperty1 FGD_GoodsProperty1 ON FGD_GoodsProperty1.ID = View_ArchiveGoodsCode.GoodsProperty1
	            LEFT JOIN FGD_GoodsProperty2 FGD_GoodsProperty2 ON FGD_GoodsProperty2.ID = View_ArchiveGoodsCode.GoodsProperty2
	            LEFT JOIN FGD_GoodsProperty3 FGD_GoodsProperty3 ON FGD_GoodsProperty3.ID = View_ArchiveGoodsCode.GoodsProperty3
	            LEFT JOIN FGD_GenderType FGD_GenderType ON FGD_GenderType.ID = View_GoodsCode.GenderID  where GoodsStatusID=0 and View_GoodsCode.BrandID in("+str+")";

            // The isCount branch rebuilds the same SELECT and joins; the only difference in the
            // final text is that no ORDER BY is appended further down.
            if (isCount)
            {
               selectsql = @"Select View_GoodsCode.*,View_ArchiveGoodsCode.RelID,View_ArchiveGoodsCode.RelCode,View_ArchiveGoodsCode.RelName,FGD_SeriesType.Code SeriesTypeCode,FGD_SeriesType.Name SeriesTypeName,
                    FGD_GoodsProperty1.ID GoodsPropertyOneID,FGD_GoodsProperty1.Code GoodsPropertyOneCode,FGD_GoodsProperty1.Name GoodsPropertyOneName,FGD_GoodsProperty2.ID GoodsPropertyTwoID,
                    FGD_GoodsProperty2.Code GoodsPropertyTwoCode,FGD_GoodsProperty2.Name GoodsPropertyTwoName,FGD_GoodsProperty3.ID GoodsPropertyThreeID,FGD_GoodsProperty3.Code GoodsPropertyThreeCode,
                    FGD_GoodsProperty3.Name GoodsPropertyThreeName,FGD_GenderType.Code GenderTypeCode,FGD_GenderType.Name GenderTypeName from View_GoodsCode View_GoodsCode
	                LEFT JOIN View_ArchiveGoodsCode View_ArchiveGoodsCode ON View_ArchiveGoodsCode.GCodeID = View_GoodsCode.GCodeID
	                LEFT JOIN FOT_RelatedUnit FOT_RelatedUnit ON FOT_RelatedUnit.RelID = View_ArchiveGoodsCode.RelID
	                LEFT JOIN FGD_SeriesType FGD_SeriesType ON FGD_SeriesType.ID = View_GoodsCode.SeriesID
	                LEFT JOIN FGD_GoodsProperty1 FGD_GoodsProperty1 ON FGD_GoodsProperty1.ID = View_ArchiveGoodsCode.GoodsProperty1
	                LEFT JOIN FGD_GoodsProperty2 FGD_GoodsProperty2 ON FGD_GoodsProperty2.ID = View_ArchiveGoodsCode.GoodsProperty2
	                LEFT JOIN FGD_GoodsProperty3 FGD_GoodsProperty3 ON FGD_GoodsProperty3.ID = View_ArchiveGoodsCode.GoodsProperty3
	                LEFT JOIN FGD_GenderType FGD_GenderType ON FGD_GenderType.ID = View_GoodsCode.GenderID where GoodsStatusID=0 and View_GoodsCode.BrandID in("+str+")";
            }

            //助记号
            if (txt_Code.Text.Trim() != "")
            {
                // Doubling single quotes keeps the typed text inside the string literal, e.g. AB'C
                // becomes '%AB''C%'; the % on both sides makes this a contains match, and Trim is
                // used only for the empty test, so surrounding spaces in the text stay in the
                // pattern.
                selectsql += " and View_GoodsCode.HelpCode like '%" + txt_Code.Text.Replace("'", "''") + "%'";
            }
            //商品款号
            if (txt_Name.Text.Trim() != "")
            {
                selectsql += " and View_GoodsCode.GCodeCode like '%" + txt_Name.Text.Replace("'", "''") + "%'";
            }
            //商品品牌
            if (pcbe_Brand.Text.Trim() != "" && pcbe_Brand.Text.Trim() != "*")
            {
                // For brand and the three category boxes an entry of "*" means no filter; the size
                // box has no such exception.
                selectsql += " and View_GoodsCode.BrandCode like '%" + pcbe_Brand.Text.Replace("'", "''") + "%'";
            }
            //商品大类
            if (pceb_BBType.Text.Trim() != "" && pceb_BBType.Text.Trim() != "*")
            {
                selectsql += " and View_GoodsCode.BBCode like '%" + pceb_BBType.Text.Replace("'", "''") + "%'";
            }
            //商品中类
            if (pceb_BMType.Text.Trim() != "" && pceb_BMType.Text.Trim() != "*")
            {
                selectsql += " and View_GoodsCode.BMCode like '%" + pceb_BMType.Text.Replace("'", "''") + "%'";
            }
            //商品小类
            if (pceb_BSType.Text.Trim() != "" && pceb_BSType.Text.Trim() != "*")
            {
                selectsql += " and View_GoodsCode.BSCode like '%" + pceb_BSType.Text.Replace("'", "''") + "%'";
            }
            //尺寸
            if (pceb_Size.Text.Trim() != "")
            {
                selectsql += " and View_GoodsCode.GSCode like '%" + pceb_Size.Text.Replace("'", "''") + "%'";
            }
            // Rows flagged IsNoGoods are excluded in both the row query and the count query.
            selectsql += " and View_GoodsCode.IsNoGoods = 0 ";
            
            // Checked shows only non-deleted rows and unchecked shows only deleted ones, so both
            // are never listed together; the designer starts the box checked.
            if (Convert.ToBoolean(cb_Active.EditValue))
            {
                selectsql += " and View_GoodsCode.IsDeleted = 0 ";
            }
            else
            {
                selectsql += " and View_GoodsCode.IsDeleted = 1 ";
            }
            if (!isCount) //不是Count
            {
                // Only the row query is ordered, by goods code and then size display order.
                selectsql += " order by View_GoodsCode.GoodsCode,View_GoodsCode.SizeShowOrder ";
            }
            return selectsql;

        }

        /// <summary>
        /// 获取用户权限对应的品牌
        /// </summary>
        /// <returns></returns>
        private string GetRole()
        {
            // The "1=1" start value is always overwritten by one of the two branches below.
            string sqlstr = "1=1";
            if (!User.IsSys)
            {
                // Ordinary users are limited to the brand IDs linked to their UserID in
                // FOR_UserBrand; system users get every ID in FGD_Brand.
                sqlstr = " select BraID from FOR_UserBrand where UserID='" + Convert.ToString(User.UserID).Replace("'", "''") + "' ";
            }
            else
            {
                sqlstr = " SELECT ID FROM FGD_Brand ";
            }
            return sqlstr;
        }

        /// <summary>
        /// 分页函数
        /// </summary>
        /// <returns>返回不满足行数的记录集</returns>
        private DataTable GetPage()
        {
            // Loads the page that starts at the navigator's StartRow and merges it into ds, so the
            // grid keeps earlier pages and grows with each request.
            try
            {
                string selectsql = GetSqlStr(false);
                ds.Merge(da.DataSetLoadByPage(User.HostName, "View_GoodsCode", selectsql, mydn.StartRow, mydn.MaxRows));
            }
            catch { }
            // Returns the whole accumulated table, not just the newly fetched page.
            return ds.Tables["View_GoodsCode"];
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no current row nothing is sent, but the form still hides.
            if (bsGoodsCode.Current != null)
            {
                DataRowView dv = (DataRowView)bsGoodsCode.Current;
                // ValueList is cleared so the previous selection's values do not carry over.
                ValueList.Clear();
                for (int i = 0; i < dv.Row.Table.Columns.Count; i++)
                {
                    // Column names become the keys, so receivers read values by the View_GoodsCode
                    // column names, including the extra columns joined in by GetSqlStr.
                    string columnsCaption = dv.Row.Table.Columns[i].ColumnName;
                    object columnsValue = dv.Row[columnsCaption];
                    ValueList.Add(columnsCaption, columnsValue);
                }
                // The user's storage details are appended after the row's columns under fixed
                // keys.
                ValueList.Add("StoID", User.StorageID);
                ValueList.Add("StoName", User.StorageName);
                ValueList.Add("StoCode", User.StorageCode);

                // Receivers get the values only through sendEvent; without a subscriber the
                // selection is just left in ValueList.
                if (sendEvent != null)
                {
                    sendEvent(ValueList);
                }
            }
            Exit();
        }

        /// <summary>
        /// Hiding keeps the instance with its ds and loaded rows, so later SearchData and GetData
        /// calls reuse them.
        /// </summary>
        public override void Exit()
        {
            this.Hide();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Exit();
        }


        // 外部调用使用
        public override void GetData(string selectsql)
        {
            // selectsql is used both as a DataTable.Select filter and inside a SQL WHERE clause,
            // so it must be valid in both, e.g. "GCodeCode = 'X'"; results are left in ValueList
            // and sendEvent is not raised.
            ValueList.Clear();
            bool isDs = false;
            bool IsInitData = false;
            if (ds.Tables.Contains("View_GoodsCode"))
            {
                // Rows already loaded are searched first, and only the first match is used.
                DataRow[] rows = ds.Tables["View_GoodsCode"].Select(selectsql);
                if (rows.Length > 0)
                {
                    for (int i = 0; i < ds.Tables["View_GoodsCode"].Columns.Count; i++)
                    {
                        string columnsCaption = ds.Tables["View_GoodsCode"].Columns[i].ColumnName;
                        object columnsValue = rows[0][columnsCaption];
                        ValueList.Add(columnsCaption, columnsValue);
                    }
                    ValueList.Add("StoID", User.StorageID);
                    ValueList.Add("StoName", User.StorageName);
                    ValueList.Add("StoCode", User.StorageCode);
                    isDs = true;
                }
                // Set whenever the table already existed, even with no match, because InitData
                // then has a table to bind to.
                IsInitData = true;
            }
            if (!isDs)
            {
                DataSet ds_temp = new DataSet();
                // The server fallback keeps the brand restriction and the IsNoGoods filter, but
                // has none of the GoodsStatusID, IsDeleted or text filters that GetSqlStr adds.
                string sqlstr = "Select top 1 * from View_GoodsCode where BrandID in(" + GetRole() + ") and IsNoGoods = 0 and " + selectsql;
                ds_temp.Merge(da.DataSetLoad(ClientSys.User.HostName, "View_GoodsCode", sqlstr));
                // When nothing matches, ValueList stays empty, which is how a caller can tell the
                // lookup failed.
                if (ds_temp.Tables["View_GoodsCode"].Rows.Count > 0)
                {
                    for (int i = 0; i < ds_temp.Tables["View_GoodsCode"].Columns.Count; i++)
                    {
                        string columnsCaption = ds_temp.Tables["View_GoodsCode"].Columns[i].ColumnName;
                        object columnsValue = ds_temp.Tables["View_GoodsCode"].Rows[0][columnsCaption];
                        ValueList.Add(columnsCaption, columnsValue);
                    }
                    ValueList.Add("StoID", User.StorageID);
                    ValueList.Add("StoName", User.StorageName);
                    ValueList.Add("StoCode", User.StorageCode);
                }
                // The fetched row joins ds so later lookups find it locally; even an empty result
                // adds the View_GoodsCode table.
                ds.Merge(ds_temp.Tables["View_GoodsCode"]);
            }
            // After the merge above the table exists, so InitData can bind to it on the first call
            // that finds no table.
            if (!IsInitData)
            {
                InitData();
            }
        }

        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the mnemonic box runs the search without clicking anything.
            if (e.KeyCode == Keys.Return)
            {
                this.Search();
            }
        }

        private void gv_GoodsCode_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row confirms it exactly as the OK button does.
            this.btn_OK_Click(sender, e);
        }

        private void gv_GoodsCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid also confirms the current row through the OK handler.
            if (e.KeyCode == Keys.Return)
                this.btn_OK_Click(sender, e);
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc_GoodsCode = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.GALSATIX.MyDataNavigator();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_Size = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_BSType = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_BMType = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_BBType = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pcbe_Brand = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cb_Active = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_BS = new DevExpress.XtraEditors.TextEdit();
            this.txt_Size = new DevExpress.XtraEditors.TextEdit();
            this.txt_BM = new DevExpress.XtraEditors.TextEdit();
            this.txt_BB = new DevExpress.XtraEditors.TextEdit();
            this.txt_Brand = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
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
            this.gc_GoodsCode.Size = new System.Drawing.Size(1083, 411);
            this.gc_GoodsCode.TabIndex = 3;
            this.gc_GoodsCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GoodsCode});
            // 
            // gv_GoodsCode
            // 
            this.gv_GoodsCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_GoodsCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGCodeCode,
            this.colPrice,
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colUnit,
            this.colSizeName});
            this.gv_GoodsCode.GridControl = this.gc_GoodsCode;
            this.gv_GoodsCode.Name = "gv_GoodsCode";
            this.gv_GoodsCode.OptionsBehavior.Editable = false;
            this.gv_GoodsCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_GoodsCode.OptionsView.ShowDetailButtons = false;
            this.gv_GoodsCode.OptionsView.ShowGroupPanel = false;
            this.gv_GoodsCode.KeyDown += new KeyEventHandler(this.gv_GoodsCode_KeyDown);
            this.gv_GoodsCode.DoubleClick += new System.EventHandler(this.gv_GoodsCode_DoubleClick);
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 150;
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
            this.colPrice.VisibleIndex = 6;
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
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            this.colGoodsCode.Width = 150;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 3;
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
            this.colColor.VisibleIndex = 4;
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
            this.colUnit.VisibleIndex = 5;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "GSName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 2;
            this.colSizeName.Width = 150;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mydn);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.pceb_Size);
            this.panelControl1.Controls.Add(this.pceb_BSType);
            this.panelControl1.Controls.Add(this.pceb_BMType);
            this.panelControl1.Controls.Add(this.pceb_BBType);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pcbe_Brand);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.cb_Active);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Controls.Add(this.txt_Code);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1083, 57);
            this.panelControl1.TabIndex = 4;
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
            this.mydn.Location = new System.Drawing.Point(903, 28);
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
            this.btn_Cancel.Location = new System.Drawing.Point(986, 30);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 33;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(986, 5);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 33;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // pceb_Size
            // 
            this.pceb_Size.DataMember = "";
            this.pceb_Size.DisplayMember = "";
            this.pceb_Size.FieldsList = null;
            this.pceb_Size.FilterString = "";
            this.pceb_Size.InitDataSet = null;
            this.pceb_Size.IsQuery = false;
            this.pceb_Size.Location = new System.Drawing.Point(354, 31);
            this.pceb_Size.Name = "pceb_Size";
            this.pceb_Size.PopupTypeStyle = P001.M010.PopupType.区域;
            this.pceb_Size.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_Size.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_Size.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_Size.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_Size.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_Size.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_Size.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_Size.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Size.Properties.CloseOnOuterMouseClick = false;
            this.pceb_Size.Properties.PopupSizeable = false;
            this.pceb_Size.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_Size.Properties.ShowPopupCloseButton = false;
            this.pceb_Size.Properties.ShowPopupShadow = false;
            this.pceb_Size.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Size.Size = new System.Drawing.Size(150, 21);
            this.pceb_Size.TabIndex = 29;
            this.pceb_Size.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Size.ValueList")));
            this.pceb_Size.WhereString = "";
            // 
            // pceb_BSType
            // 
            this.pceb_BSType.DataMember = "";
            this.pceb_BSType.DisplayMember = "";
            this.pceb_BSType.FieldsList = null;
            this.pceb_BSType.FilterString = "";
            this.pceb_BSType.InitDataSet = null;
            this.pceb_BSType.IsQuery = false;
            this.pceb_BSType.Location = new System.Drawing.Point(747, 31);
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
            this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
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
            this.pceb_BMType.Location = new System.Drawing.Point(747, 2);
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
            this.pceb_BMType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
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
            this.pceb_BBType.Location = new System.Drawing.Point(555, 31);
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
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(150, 21);
            this.pceb_BBType.TabIndex = 31;
            this.pceb_BBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
            this.pceb_BBType.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(318, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "尺寸：";
            // 
            // pcbe_Brand
            // 
            this.pcbe_Brand.DataMember = "";
            this.pcbe_Brand.DisplayMember = "";
            this.pcbe_Brand.FieldsList = null;
            this.pcbe_Brand.FilterString = "";
            this.pcbe_Brand.InitDataSet = null;
            this.pcbe_Brand.IsQuery = false;
            this.pcbe_Brand.Location = new System.Drawing.Point(555, 6);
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
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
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
            this.labelControl15.Location = new System.Drawing.Point(711, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Text = "小类：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(711, 9);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 24;
            this.labelControl14.Text = "中类：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(519, 34);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 27;
            this.labelControl13.Text = "大类：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(519, 9);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "品牌：";
            // 
            // cb_Active
            // 
            this.cb_Active.EditValue = true;
            this.cb_Active.Location = new System.Drawing.Point(354, 7);
            this.cb_Active.Name = "cb_Active";
            this.cb_Active.Properties.Caption = "活动";
            this.cb_Active.Size = new System.Drawing.Size(55, 19);
            this.cb_Active.TabIndex = 23;
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(60, 31);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(247, 21);
            this.txt_Name.TabIndex = 21;
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(78, 6);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(229, 21);
            this.txt_Code.TabIndex = 0;
            this.txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Code_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(24, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "编码：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "助记码：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_BS);
            this.panelControl2.Controls.Add(this.txt_Size);
            this.panelControl2.Controls.Add(this.txt_BM);
            this.panelControl2.Controls.Add(this.txt_BB);
            this.panelControl2.Controls.Add(this.txt_Brand);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 468);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1083, 32);
            this.panelControl2.TabIndex = 5;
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
            // txt_Size
            // 
            this.txt_Size.Location = new System.Drawing.Point(832, 4);
            this.txt_Size.Name = "txt_Size";
            this.txt_Size.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Size.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Size.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Size.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Size.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Size.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Size.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Size.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Size.Properties.ReadOnly = true;
            this.txt_Size.Size = new System.Drawing.Size(150, 21);
            this.txt_Size.TabIndex = 32;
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
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(796, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "尺寸：";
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
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(1083, 500);
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            this.ResumeLayout(false);

		}




		#endregion
	}
}
