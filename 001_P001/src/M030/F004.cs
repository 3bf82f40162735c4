/*
 * Implements a pick-list form for non-inventory goods. LoadForm wires the pager and the four brand
 * and category popups. Search builds a filtered SQL string with GetSqlStr, loads the first page
 * and a row count, and binds the grid through InitData on first use. Further pages reach the same
 * table through PaginationEvent and GetPage. Confirming a row copies its columns plus the user's
 * storage fields into ValueList, raises sendEvent and hides the form; GetData fills ValueList the
 * same way from a filter expression without showing the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ClientSys;
using System.Collections;
namespace P001.M030
{
    public class F004 : FormSearch
    {
        private DevExpress.XtraGrid.GridControl gc_GoodsCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Its checked state picks IsDeleted = 0 rows, unchecked picks IsDeleted = 1; the designer
        /// starts it checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit cb_Active;
        /// <summary>
        /// Filters HelpCode with a contains match; pressing Enter here runs Search.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private P001.M010.PopupContainerEditSearchBase pceb_BSType;
        private P001.M010.PopupContainerEditSearchBase pceb_BMType;
        private P001.M010.PopupContainerEditSearchBase pceb_BBType;
        private P001.M010.PopupContainerEditSearchBase pcbe_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// txt_Brand, txt_BB, txt_BM and txt_BS are bound in InitData to the grid's current row, so
        /// they follow the focused row.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        /// <summary>
        /// Sits between the View_NoGoodsCode table in ds and the grid; its DataSource stays null
        /// until InitData, which Search uses as the "not yet bound" test.
        /// </summary>
        private BindingSource bsGoodsCode = new BindingSource();
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.TextEdit txt_BS;
        private DevExpress.XtraEditors.TextEdit txt_BM;
        private DevExpress.XtraEditors.TextEdit txt_BB;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraEditors.TextEdit txt_GoodsName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private P001.GALSATIX.MyDataNavigator mydn;
        /// <summary>
        /// txtBrand, txtBMType, txtBSType and txtBBType show the name picked in the matching popup
        /// filter, filled by the QueryResultValue handlers rather than by binding.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBrand;
        private DevExpress.XtraEditors.TextEdit txtBMType;
        private DevExpress.XtraEditors.TextEdit txtBSType;
        private DevExpress.XtraEditors.TextEdit txtBBType;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ds starts as an empty DataSet; every later query result is merged into its
        /// View_NoGoodsCode table, which the grid binds to.
        /// </summary>
        public F004()
        {
            InitializeComponent();
            SheetName = "1034、选择非存货条目";
            Name = "F004";
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            ds = new DataSet();
        }



        #region Form加载数据
        /// <summary>
        /// Subscribes the pager and popup events with +=, so running it twice would make each
        /// handler fire twice.
        /// </summary>
        public override void LoadForm()
        {
            //导航加载
            this.mydn.TotalRows = 0;
            // The page size comes from the user settings and overrides the 1000 set in
            // InitializeComponent; DispalyText(0) shows an empty position before any search.
            this.mydn.MaxRow = ClientSys.User.PageSize;
            this.mydn.MaxRows = ClientSys.User.PageSize;
            this.mydn.DispalyText(0);
            this.mydn.GridView = this.gv_GoodsCode;

            this.mydn.PaginationEvent += new P001.GALSATIX.MyDataNavigator.PagerEvent(PaginationEvent);
            this.gv_GoodsCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_GoodsCode_FocusedRowChanged);

            //品牌
            this.pcbe_Brand.DisplayMember = "BrandCode";
            // BrandName listed here is the key that pcbe_Brand_QueryResultValue reads back from
            // the popup's ValueList; the other three popups follow the same pattern with their own
            // column names.
            this.pcbe_Brand.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("BrandID", "ID"),
                new P001.M010.Fields("BrandCode", "Code"),
                new P001.M010.Fields("BrandName", "Name")
            };
            pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.商品品牌;
            pcbe_Brand.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pcbe_Brand_QueryResultValue);

            //大类
            this.pceb_BBType.DisplayMember = "BBTypeCode";
            this.pceb_BBType.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("BBTypeID", "ID"),
                new P001.M010.Fields("BBTypeCode", "Code"),
                new P001.M010.Fields("BBTypeName", "Name")

            };
            this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.商品大类;
            this.pceb_BBType.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_BBType_QueryResultValue);

            //中类
            pceb_BMType.DisplayMember = "BMTypeCode";
            this.pceb_BMType.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("BMTypeID", "ID"),
                new P001.M010.Fields("BMTypeCode", "Code"),
                new P001.M010.Fields("BMTypeName", "Name")

            };
            this.pceb_BMType.PopupTypeStyle = P001.M010.PopupType.商品中类;
            this.pceb_BMType.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_BMType_QueryResultValue);

            //小类
            this.pceb_BSType.DisplayMember = "BSTypeCode";
            this.pceb_BSType.FieldsList = new P001.M010.Fields[]{
                new P001.M010.Fields("BSTypeID", "ID"),
                new P001.M010.Fields("BSTypeCode", "Code"),
                new P001.M010.Fields("BSTypeName", "Name")

            };
            this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.商品小类;
            this.pceb_BSType.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_BSType_QueryResultValue);

            //零售
            this.rite_Price.DecimalType = "1002";


            //聚焦框
            this.txt_Code.Focus();
        }

        private void pceb_BSType_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // After a pick in the small-category popup, its name goes into the read-only txtBSType
            // beside it; the popup's Text, not this name, is what GetSqlStr filters on.
            SetText(this.pceb_BSType.ValueList["BSTypeName"], txtBSType);
        }

        private void pceb_BMType_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            SetText(this.pceb_BMType.ValueList["BMTypeName"], txtBMType);
        }

        private void pceb_BBType_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            SetText(this.pceb_BBType.ValueList["BBTypeName"], txtBBType);
        }

        private void pcbe_Brand_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            SetText(this.pcbe_Brand.ValueList["BrandName"], txtBrand);
        }


        //初始数据
        public override void InitData()
        {
            // Must run at most once per form: adding a second Text binding to the same editor
            // throws, which is why Search and GetData call it only when the grid is not yet bound.
            bsGoodsCode.DataSource = ds;
            bsGoodsCode.DataMember = "View_NoGoodsCode";
            this.gc_GoodsCode.DataSource = bsGoodsCode;
            this.txt_Brand.DataBindings.Add(new Binding("Text", this.bsGoodsCode, "BrandName", true));
            this.txt_BB.DataBindings.Add(new Binding("Text", this.bsGoodsCode, "BBName", true));
            this.txt_BM.DataBindings.Add(new Binding("Text", this.bsGoodsCode, "BMName", true));
            this.txt_BS.DataBindings.Add(new Binding("Text", this.bsGoodsCode, "BSName", true));

        }

        /// <summary>
        /// A null value leaves the box unchanged, so a missing key keeps the previously shown name.
        /// </summary>
        private void SetText(object text, DevExpress.XtraEditors.TextEdit txt)
        {
            if (text != null)
            {
                txt.Text = text.ToString();
            }
        }

        #endregion


        #region Grid事件,加载数据
        //获得数据
        private DataTable PaginationEvent()
        {
            // The pager calls this to fetch rows for its current StartRow and MaxRows.
            return this.GetPage();
        }

        private void gv_GoodsCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Row handles are zero-based, so focusing handle 4 shows position 5.
            this.mydn.DispalyText(e.FocusedRowHandle + 1);
        }


        #endregion


        //查询
        public override void Search()
        {
            // Clearing first drops rows from the previous search; Merge then adds the first page
            // from offset 0, sized by InitPageSize rather than the pager's PageSize.
            ds.Clear();
            string sql = GetSqlStr(false);

            ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "View_NoGoodsCode", sql, 0, ClientSys.User.InitPageSize));
            // Counts with the same filters as the data query, so TotalRows matches the filtered
            // set, not just the loaded page.
            this.mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(ClientSys.User.HostName, GetSqlStr(true)));
            this.mydn.DispalyText(1);
            // On the first search the table now exists in ds, so binding is done here.
            if (this.bsGoodsCode.DataSource == null)
            {
                this.InitData();
            }
            gv_GoodsCode.Focus();
        }

        /// <summary>
        /// Shows the form, seeds the help-code box with the caller's text and runs the search with
        /// it.
        /// </summary>
        public override void SearchData(string helpCode)
        {
            this.Show();
            this.txt_Code.Text = helpCode;
            this.Search();
            gv_GoodsCode.Focus();
        }


        /// <summary>
        /// Builds either the row query or, when isCount is true, a count(*) over the same WHERE.
        /// Example: code "ab'c", brand "*", Active checked gives "Select * from View_NoGoodsCode
        /// where 1=1  and HelpCode like '%ab''c%' and IsNoGoods = 1  and IsDeleted = 0 ".
        /// </summary>
        private string GetSqlStr(bool isCount)
        {
            string strRole = GetRole();
            string strSql = "Select * from View_NoGoodsCode where " + strRole + " ";
            if (isCount)
            {
                strSql = "Select count(*) from View_NoGoodsCode where " + strRole + " ";
            }

            if (txt_Code.Text.Trim() != "")
            {
                strSql += " and HelpCode like '%" + SqlText(txt_Code.Text) + "%'";
            }
            if (txt_GoodsName.Text.Trim() != "")
            {
                strSql += " and GoodsName like '%" + SqlText(txt_GoodsName.Text) + "%'";
            }
            // A blank box or "*" in a popup means no filter for that field; any other text is
            // matched as a substring of the code column.
            if (pcbe_Brand.Text.Trim() != "" && pcbe_Brand.Text.Trim() != "*")
            {
                strSql += " and BrandCode like '%" + SqlText(pcbe_Brand.Text) + "%'";
            }
            if (pceb_BBType.Text.Trim() != "" && pceb_BBType.Text.Trim() != "*")
            {
                strSql += " and BBCode like '%" + SqlText(pceb_BBType.Text) + "%'";
            }
            if (pceb_BMType.Text.Trim() != "" && pceb_BMType.Text.Trim() != "*")
            {
                strSql += " and BMCode like '%" + SqlText(pceb_BMType.Text) + "%'";
            }
            if (pceb_BSType.Text.Trim() != "" && pceb_BSType.Text.Trim() != "*")
            {
                strSql += " and BSCode like '%" + SqlText(pceb_BSType.Text) + "%'";
            }
            //非存货
            strSql +=" and IsNoGoods = 1 ";//非存货
            // There is no "both" option: the checkbox always adds one of the two IsDeleted
            // conditions.
            if (Convert.ToBoolean(cb_Active.EditValue))
            {
                strSql += " and IsDeleted = 0 ";//活动

            }else{
                strSql += " and IsDeleted = 1 ";//不活动
            }

            return strSql;
        }

        /// <summary>
        /// Doubles single quotes so the text stays inside the SQL string literal, e.g. O'Neil
        /// becomes O''Neil; % and _ are left as typed and act as LIKE wildcards.
        /// </summary>
        private string SqlText(string text)
        {
            return text.Replace("'", "''");
        }

        /// <summary>
        /// Returns "1=1" so the WHERE clause always has a first term and every filter can be added
        /// as " and ...".
        /// </summary>
        private string GetRole()
        {
            string strRole = "1=1";
            return strRole;
        }


        //加载数据
        private DataTable GetPage()
        {

            // Loads the pager's current window into the same table; any exception is swallowed,
            // and the table is returned with whatever rows it already holds.
            try
            {
                string sql = GetSqlStr(false);
                ds.Merge(da.DataSetLoadByPage(ClientSys.User.HostName, "View_NoGoodsCode", sql, this.mydn.StartRow, this.mydn.MaxRows));
            }
            catch { }

            return ds.Tables["View_NoGoodsCode"];

        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no current row nothing is sent, but the form still hides.
            if (bsGoodsCode.Current != null)
            {
                DataRowView dr = (DataRowView)this.bsGoodsCode.Current;
                ValueList.Clear();
                // Every column of the row is copied under its own column name.
                for (int i = 0; i < dr.Row.Table.Columns.Count; i++)
                {
                    string key = dr.Row.Table.Columns[i].ColumnName;
                    object value = dr.Row[key];
                    ValueList.Add(key, value);
                }

                // The three storage entries come from the logged-in user, not from the row; a view
                // column with one of these names would collide with them in ValueList.
                ValueList.Add("StoID", ClientSys.User.StorageID);
                ValueList.Add("StoName", ClientSys.User.StorageName);
                ValueList.Add("StoCode", ClientSys.User.StorageCode);


                // Only subscribers to sendEvent learn of the choice; with none attached the values
                // just stay in ValueList.
                if (sendEvent != null)
                {
                    sendEvent(this.ValueList);
                }
            }
            this.Exit();
        }


        /// <summary>
        /// Hides instead of closing, so the form and its loaded rows survive for reuse by
        /// SearchData or GetData.
        /// </summary>
        public override void Exit()
        {
            this.Hide();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Exit();
        }



 


        /// <summary>
        /// selectsql is used twice, first as a DataTable.Select filter over cached rows and then
        /// appended to SQL, so it must be valid in both syntaxes. A match in the cache copies the
        /// first matching row; otherwise a top 1 query with isnogoods=1 runs and its result is
        /// merged into ds. When neither finds a row, ValueList stays empty.
        /// </summary>
        public override void GetData(string selectsql)
        {

            //绑定VALUE
            ValueList.Clear();
            bool isFind = false;
            bool isHaveRow = false;
            if (ds.Tables.Contains("View_NoGoodsCode"))
            {
                DataRow[] query = ds.Tables["View_NoGoodsCode"].Select(selectsql);
                if (query.Length > 0)//存在查询的值
                {
                    for (int i = 0; i < ds.Tables["View_NoGoodsCode"].Columns.Count; i++)
                    {
                        string columnName = ds.Tables["View_NoGoodsCode"].Columns[i].ColumnName;
                        object value = query[0][columnName];
                        ValueList.Add(columnName, value);
                    }

                    ValueList.Add("StoID", ClientSys.User.StorageID);
                    ValueList.Add("StoName", ClientSys.User.StorageName);
                    ValueList.Add("StoCode", ClientSys.User.StorageCode);

                    isFind = true;
                }
                // Records that the table already existed before this call, which means binding was
                // already done.
                isHaveRow = true;
            }

            if (!isFind)
            {
                DataSet dsNew = new DataSet();
                string sql = "Select top 1 * from View_NoGoodsCode where " + GetRole() + " and isnogoods=1 and " + selectsql;
                dsNew.Merge(da.DataSetLoad(ClientSys.User.HostName, "View_NoGoodsCode", sql));
                if (dsNew.Tables["View_NoGoodsCode"].Rows.Count > 0)
                {
                    for (int i = 0; i < dsNew.Tables["View_NoGoodsCode"].Columns.Count; i++)
                    {
                        string columnName = dsNew.Tables["View_NoGoodsCode"].Columns[i].ColumnName;
                        object value = dsNew.Tables["View_NoGoodsCode"].Rows[0][columnName];
                        ValueList.Add(columnName, value);
                    }

                    ValueList.Add("StoID", ClientSys.User.StorageID);
                    ValueList.Add("StoName", ClientSys.User.StorageName);
                    ValueList.Add("StoCode", ClientSys.User.StorageCode);
                }
                // The fetched table is merged even when it has no rows, so the table exists in ds
                // afterwards.
                ds.Merge(dsNew.Tables["View_NoGoodsCode"]);
            }

            // Binds the grid only if the table was created by this call, keeping InitData to a
            // single run.
            if (!isHaveRow)
            {
                InitData();
            }

        }

        /// <summary>
        /// Enter in the help-code box runs a search with the current filters.
        /// </summary>
        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Search();
            }
        }

        /// <summary>
        /// Double-clicking a grid row confirms it the same way as the OK button.
        /// </summary>
        private void gv_GoodsCode_DoubleClick(object sender, EventArgs e)
        {
            btn_OK_Click(sender, e);
        }

        private void gv_GoodsCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_OK_Click(sender, e);
        }


        /// <summary>
        /// Disposes the designer components container when disposing is true and then hands off to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F004));
            this.gc_GoodsCode = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtBSType = new DevExpress.XtraEditors.TextEdit();
            this.txtBBType = new DevExpress.XtraEditors.TextEdit();
            this.txtBMType = new DevExpress.XtraEditors.TextEdit();
            this.txtBrand = new DevExpress.XtraEditors.TextEdit();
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
            this.txt_GoodsName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_BS = new DevExpress.XtraEditors.TextEdit();
            this.txt_BM = new DevExpress.XtraEditors.TextEdit();
            this.txt_BB = new DevExpress.XtraEditors.TextEdit();
            this.txt_Brand = new DevExpress.XtraEditors.TextEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtBSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BS.Properties)).BeginInit();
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
            this.gc_GoodsCode.Size = new System.Drawing.Size(1012, 411);
            this.gc_GoodsCode.TabIndex = 3;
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
            this.colPrice.VisibleIndex = 4;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtBSType);
            this.panelControl1.Controls.Add(this.txtBBType);
            this.panelControl1.Controls.Add(this.txtBMType);
            this.panelControl1.Controls.Add(this.txtBrand);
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
            this.panelControl1.Controls.Add(this.txt_GoodsName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Code);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 57);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // txtBSType
            // 
            this.txtBSType.Location = new System.Drawing.Point(757, 31);
            this.txtBSType.Name = "txtBSType";
            this.txtBSType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtBSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBSType.Properties.ReadOnly = true;
            this.txtBSType.Size = new System.Drawing.Size(103, 21);
            this.txtBSType.TabIndex = 37;
            // 
            // txtBBType
            // 
            this.txtBBType.Location = new System.Drawing.Point(757, 6);
            this.txtBBType.Name = "txtBBType";
            this.txtBBType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtBBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBBType.Properties.ReadOnly = true;
            this.txtBBType.Size = new System.Drawing.Size(103, 21);
            this.txtBBType.TabIndex = 36;
            // 
            // txtBMType
            // 
            this.txtBMType.Location = new System.Drawing.Point(483, 32);
            this.txtBMType.Name = "txtBMType";
            this.txtBMType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtBMType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBMType.Properties.ReadOnly = true;
            this.txtBMType.Size = new System.Drawing.Size(103, 21);
            this.txtBMType.TabIndex = 35;
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(483, 6);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtBrand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBrand.Properties.ReadOnly = true;
            this.txtBrand.Size = new System.Drawing.Size(103, 21);
            this.txtBrand.TabIndex = 34;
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
            this.mydn.Location = new System.Drawing.Point(862, 31);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(233, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 14;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Left;
            this.mydn.TotalRows = 0;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(862, 31);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 33;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(862, 6);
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
            this.pceb_BSType.Location = new System.Drawing.Point(636, 32);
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
            this.pceb_BSType.Properties.PopupSizeable = false;
            this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BSType.Properties.ShowPopupCloseButton = false;
            this.pceb_BSType.Properties.ShowPopupShadow = false;
            this.pceb_BSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BSType.Size = new System.Drawing.Size(123, 21);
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
            this.pceb_BMType.Location = new System.Drawing.Point(361, 32);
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
            this.pceb_BMType.Properties.PopupSizeable = false;
            this.pceb_BMType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BMType.Properties.ShowPopupCloseButton = false;
            this.pceb_BMType.Properties.ShowPopupShadow = false;
            this.pceb_BMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BMType.Size = new System.Drawing.Size(123, 21);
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
            this.pceb_BBType.Location = new System.Drawing.Point(636, 7);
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
            this.pceb_BBType.Properties.PopupSizeable = false;
            this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pceb_BBType.Properties.ShowPopupCloseButton = false;
            this.pceb_BBType.Properties.ShowPopupShadow = false;
            this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_BBType.Size = new System.Drawing.Size(123, 21);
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
            this.pcbe_Brand.Location = new System.Drawing.Point(361, 7);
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
            this.pcbe_Brand.Properties.PopupSizeable = false;
            this.pcbe_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
            this.pcbe_Brand.Properties.ShowPopupShadow = false;
            this.pcbe_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pcbe_Brand.Size = new System.Drawing.Size(123, 21);
            this.pcbe_Brand.TabIndex = 30;
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(600, 35);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Text = "小类：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(325, 35);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 24;
            this.labelControl14.Text = "中类：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(600, 10);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 27;
            this.labelControl13.Text = "大类：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(325, 10);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "品牌：";
            // 
            // cb_Active
            // 
            this.cb_Active.EditValue = true;
            this.cb_Active.Location = new System.Drawing.Point(246, 8);
            this.cb_Active.Name = "cb_Active";
            this.cb_Active.Properties.Caption = "活动";
            this.cb_Active.Size = new System.Drawing.Size(55, 19);
            this.cb_Active.TabIndex = 23;
            // 
            // txt_GoodsName
            // 
            this.txt_GoodsName.Location = new System.Drawing.Point(60, 30);
            this.txt_GoodsName.Name = "txt_GoodsName";
            this.txt_GoodsName.Size = new System.Drawing.Size(241, 21);
            this.txt_GoodsName.TabIndex = 20;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "描述：";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(78, 7);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(162, 21);
            this.txt_Code.TabIndex = 0;
            this.txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Code_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "助记码：";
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
            // F004
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(1012, 500);
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F004";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
