/*
 * Shows a paged search grid over View_GoodsCode and hands the rows the user ticks to whoever
 * subscribes to sendTableEvent. Search first builds SQL in GetSqlStr from the filter controls,
 * with GetRole limiting results to the user's brands. It loads the first page into the shared ds
 * through da, adds an IsSelected column and sets the navigator mydn's total from a matching count
 * query. Later pages arrive through PaginationEvent and GetPage and merge into the same ds.
 * LoadForm must run before searching, because it wires mydn and the popups. OK, a double-click or
 * Enter on the grid copies the ticked rows into a new DataSet, raises the event and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;
using System.Runtime.Remoting;
using System.Collections;
using Excel;

namespace P001.M030
{
    public class F002 : FormSearch
    {
        DevExpress.XtraGrid.GridControl gc_GoodsCode;
        DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;
        DevExpress.XtraEditors.PanelControl panelControl1;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraEditors.CheckEdit cb_Active;
        DevExpress.XtraEditors.TextEdit txt_Name;
        DevExpress.XtraEditors.TextEdit txt_Code;
        DevExpress.XtraEditors.LabelControl labelControl11;
        DevExpress.XtraEditors.LabelControl labelControl4;
        P001.M010.PopupContainerEditSearchBase pceb_BSType;
        P001.M010.PopupContainerEditSearchBase pceb_BMType;
        P001.M010.PopupContainerEditSearchBase pceb_BBType;
        P001.M010.PopupContainerEditSearchBase pcbe_Brand;
        DevExpress.XtraEditors.LabelControl labelControl15;
        DevExpress.XtraEditors.LabelControl labelControl14;
        DevExpress.XtraEditors.LabelControl labelControl13;
        DevExpress.XtraEditors.LabelControl labelControl10;
        P001.M010.PopupContainerEditSearchBase pceb_Size;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.TextEdit txt_BS;
        private DevExpress.XtraEditors.TextEdit txt_Size;
        private DevExpress.XtraEditors.TextEdit txt_BM;
        private DevExpress.XtraEditors.TextEdit txt_BB;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// The grid and the five read-only boxes in the bottom panel all bind through this one
        /// source, so the boxes show the fields of the focused grid row.
        /// </summary>
        System.Windows.Forms.BindingSource bsGoodsCode = new System.Windows.Forms.BindingSource();

        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private System.ComponentModel.IContainer components = null;        
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        /// <summary>
        /// Pager: GetPage reads its StartRow and MaxRows, and Search sets TotalRows from the count
        /// query.
        /// </summary>
        private P001.GALSATIX.MyDataNavigator mydn;

        #region 全选属性改变
        /// <summary>
        /// 全选属性改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ce_All_EditValueChanged(object sender, EventArgs e)
        {
            // Posts any checkbox cell still being edited before every row is overwritten below.
            gv_GoodsCode.CloseEditor();
            // Before the first search ds has no table, so toggling select-all does nothing.
            if (ds.Tables.Count == 0)
                return;
            bool a = ce_All.Checked;
            // Only rows already held in ds are ticked or cleared, not every row that matches in
            // the database.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                row["IsSelected"] = a;
            }
        }
        #endregion
        /// <summary>
        /// Select-all checkbox; InitializeComponent hooks its EditValueChanged to the handler
        /// above.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit ce_All;
        
        
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public F002()
        {
            InitializeComponent();
            SheetName = "1032、在存货条目中选择要传送的商品";
            Name = "F002";
            da = User.RemotingFactory.CreatePDataAccess();
            // ds starts with no tables, which the Tables.Count checks in the select-all and OK
            // handlers rely on.
            ds = new DataSet();
        }
        #endregion

        #region 引发窗体
        /// <summary>
        /// 引发窗体
        /// </summary>
        public override void LoadForm()
        {
            mydn.TotalRows = 0;
            // Paging uses User.PageSize for later pages, but Search loads the first page with
            // User.InitPageSize.
            mydn.MaxRow = User.PageSize;
            mydn.MaxRows = User.PageSize;
            mydn.DispalyText(0);
            mydn.GridView = gv_GoodsCode;
            mydn.PaginationEvent += new P001.GALSATIX.MyDataNavigator.PagerEvent(PaginationEvent);
            // Keeps the navigator's position text in step with the focused grid row.
            gv_GoodsCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_GoodsCode_FocusedRowChanged);       

            #region ComboBoxEdit
            //品牌
            pcbe_Brand.DisplayMember = "BrandCode";
            // Maps the popup's ID, Code and Name roles to view columns; DisplayMember makes the
            // editor text the code, which GetSqlStr then matches with LIKE.
            pcbe_Brand.FieldsList = new P001.M010.Fields[]                    
                {                
                    new P001.M010.Fields("BrandID", "ID"),              
                    new P001.M010.Fields("BrandCode","Code"),
                    new P001.M010.Fields("BrandName","Name"),                   
                };
            pcbe_Brand.PopupTypeStyle = P001.M010.PopupType.商品品牌;
            //大类
            pceb_BBType.DisplayMember = "BBTypeCode";
            pceb_BBType.FieldsList = new P001.M010.Fields[]                    
                {                
                    new P001.M010.Fields("BBTypeID", "ID"),              
                    new P001.M010.Fields("BBTypeCode","Code"),
                    new P001.M010.Fields("BBTypeName","Name"),                   
                };
            pceb_BBType.PopupTypeStyle = P001.M010.PopupType.商品大类;          
            //中类
            pceb_BMType.DisplayMember = "BMTypeCode";
            pceb_BMType.FieldsList = new P001.M010.Fields[]                    
                {                
                    new P001.M010.Fields("BMTypeID", "ID"),              
                    new P001.M010.Fields("BMTypeCode","Code"),
                    new P001.M010.Fields("BMTypeName","Name"),                   
                };
            pceb_BMType.PopupTypeStyle = P001.M010.PopupType.商品中类;
            //小类
            pceb_BSType.DisplayMember = "BSTypeCode";
            pceb_BSType.FieldsList = new P001.M010.Fields[]                    
                {                
                    new P001.M010.Fields("BSTypeID", "ID"),              
                    new P001.M010.Fields("BSTypeCode","Code"),
                    new P001.M010.Fields("BSTypeName","Name"),                   
                };
            pceb_BSType.PopupTypeStyle = P001.M010.PopupType.商品小类;           
            //尺寸
            pceb_Size.DisplayMember = "SizeCode";
            pceb_Size.FieldsList = new P001.M010.Fields[]               
                {                
                    new P001.M010.Fields("SizeID", "ID"), 
                    new P001.M010.Fields("SizeCode","Code"),
                    new P001.M010.Fields("SizeName","Name"),
                };
            pceb_Size.PopupTypeStyle = P001.M010.PopupType.尺寸;
            #endregion

            // The designer leaves DecimalType empty; it is set here once the form loads.
            rite_Price.DecimalType = "1002";
            txt_Code.Focus();
        }
        #endregion

        #region 换页
        /// <summary>
        /// 换页
        /// </summary>
        /// <returns></returns>
        DataTable PaginationEvent()
        {
            // Callback the navigator calls to fetch the page it has moved to.
            return GetPage();
        }
        #endregion

        #region 行改变
        /// <summary>
        /// 行改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gv_GoodsCode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // FocusedRowHandle is zero-based, so the first row (handle 0) displays as 1.
            mydn.DispalyText(e.FocusedRowHandle + 1);
        }
        #endregion

        #region 数据初始化
        /// <summary>
        /// 数据初始化
        /// </summary>
        public override void InitData()
        {
            // DataMember must match the table name that DataSetLoadByPage fills. Adding a second
            // binding to the same Text property throws, which is why Search calls this only once.
            bsGoodsCode.DataSource = ds;
            bsGoodsCode.DataMember = "View_GoodsCode";
            gc_GoodsCode.DataSource = bsGoodsCode;

            txt_Brand.DataBindings.Add("Text", bsGoodsCode, "BrandName", true);
            txt_BB.DataBindings.Add("Text", bsGoodsCode, "BBName", true);
            txt_BM.DataBindings.Add("Text", bsGoodsCode, "BMName", true);
            txt_BS.DataBindings.Add("Text", bsGoodsCode, "BSName", true);
            // GSCode is the same field the grid shows in its size column.
            txt_Size.DataBindings.Add("Text", bsGoodsCode, "GSCode", true);
        }
        #endregion

        #region 查询SQL语句
        /// <summary>
        /// 查询SQL语句
        /// </summary>
        /// <returns></returns>
        string GetSqlStr(bool isCount)
        {
            /*需要关联数据权限控制*/
            string role = GetRole();

            // The row query and the count query share the same WHERE, so TotalRows matches the
            // rows paging can reach. Example: a non-system user with help code AB and Active
            // ticked gets "Select * from View_GoodsCode where BrandID in( select BraID from
            // FOR_UserBrand where UserID='…' ) and HelpCode = 'AB' and IsNoGoods = 0 and IsDeleted
            // = 0 order by Gcodecode,SizeShowOrder".
            string sql = "Select * from View_GoodsCode where BrandID in(" + role + ")";
            if (isCount)
            {
                sql = "Select count(*) from View_GoodsCode where BrandID in(" + role + ")";
            }

            if (txt_Code.Text.Trim() != "")
            {
                // The help-code box is an exact match on HelpCode.
                sql += " and HelpCode = '" + SqlEscape(txt_Code.Text) + "'";
            }
            if (txt_Name.Text.Trim() != "")
            {
                // txt_Name filters on GCodeCode by exact match, not on a name column.
                sql += " and GCodeCode = '" + SqlEscape(txt_Name.Text) + "'";
            }
            // A blank box or "*" means any brand. Any other text is a substring match, so "A"
            // matches every brand code that contains A.
            if (pcbe_Brand.Text.Trim() != "" && pcbe_Brand.Text.Trim()!="*")
            {
                sql += " and BrandCode like '%" + SqlEscape(pcbe_Brand.Text) + "%'";
            }
            if (pceb_BBType.Text.Trim() != "" && pceb_BBType.Text.Trim() != "*")
            {
                sql += " and BBCode like '%" + SqlEscape(pceb_BBType.Text) + "%'";
            }
            if (pceb_BMType.Text.Trim() != "" && pceb_BMType.Text.Trim() != "*")
            {
                sql += " and BMCode like '%" + SqlEscape(pceb_BMType.Text) + "%'";
            }
            if (pceb_BSType.Text.Trim() != "" && pceb_BSType.Text.Trim() != "*")
            {
                sql += " and BSCode like '%" + SqlEscape(pceb_BSType.Text) + "%'";
            }
            // Size is an exact match, and here "*" gets no special treatment.
            if (pceb_Size.Text.Trim() != "")
            {
                sql += " and GSCode = '" + SqlEscape(pceb_Size.Text) + "'";
            }

            //商品：非商品码 
            sql += " and IsNoGoods = 0";

            //活动
            if (Convert.ToBoolean(cb_Active.EditValue))
                sql += " and IsDeleted = 0";
            else
                sql += " and IsDeleted = 1 ";
            // ORDER BY is added only to the row query, since ordering by non-aggregated columns is
            // invalid beside count(*). The fixed order keeps page boundaries stable.
            if (!isCount)
                sql += " order by Gcodecode,SizeShowOrder ";
            return sql;
        }

        /// <summary>
        /// Doubles single quotes so input stays inside its quoted literal, so O'Neil becomes
        /// O''Neil; null becomes empty. The LIKE wildcards % and _ pass through unchanged.
        /// </summary>
        static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 得到角色
        string GetRole()
        {
            string role = "1=1";
            // Returns subquery text that goes inside "in(...)". Non-system users get only the
            // brand IDs linked to their UserID in FOR_UserBrand; system users get every ID in
            // FGD_Brand.
            if (!User.IsSys)
            {
                role = " select BraID from FOR_UserBrand where UserID='" + SqlEscape(Convert.ToString(User.UserID)) + "' ";
            }
            else
            {
                role = " SELECT ID FROM FGD_Brand ";
            }
            return role;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Search()
        {
            // Clear removes rows but keeps the table and its columns, so earlier ticks are dropped
            // while the IsSelected column survives.
            ds.Clear();

            string strSql = GetSqlStr(false);
            // First page: it starts at row 0 and merges into the table named View_GoodsCode.
            ds.Merge(da.DataSetLoadByPage(User.HostName, "View_GoodsCode", strSql, 0, User.InitPageSize));

            // Must follow the merge, because the loaded table does not contain IsSelected.
            AddColumn();

            // The count result sizes the navigator, and DispalyText(1) shows the first row as
            // current.
            mydn.TotalRows = Convert.ToInt32(da.GetFieldValue(User.HostName, GetSqlStr(true)));
            mydn.DispalyText(1);

            // Binds only on the first search, since repeating the bindings would throw.
            if (bsGoodsCode.DataSource == null)
                InitData();
            gv_GoodsCode.Focus();
        }        
        #endregion
        
        #region 得到助记码录
        public override void SearchData(string helpCode)
        {
            // Shows the form and searches on the given help code. The other filters keep whatever
            // values they already hold.
            base.Show();
            txt_Code.Text = helpCode;
            this.Search();

            gv_GoodsCode.Focus();
        }
        #endregion
       
        #region 增加列
        /// <summary>
        /// 增加列
        /// </summary>
        private void AddColumn()
        {
            // Adding a column with DefaultValue false fills rows already in the table, so every
            // loaded row starts unticked.
            if (!ds.Tables[0].Columns.Contains("IsSelected"))
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = "IsSelected";
                dc.DataType = typeof(bool);
                dc.DefaultValue = false;
                ds.Tables[0].Columns.Add(dc);
            }
        }
        #endregion

        #region 得到分页数据
        /// <summary>
        /// 得到分页数据
        /// </summary>
        /// <returns></returns>
        DataTable GetPage()
        {
            try
            {
                string strSql = GetSqlStr(false);
                // Reads the filter controls again, so edits made since the last Search also affect
                // paging.
                ds.Merge(da.DataSetLoadByPage(User.HostName, "View_GoodsCode", strSql, mydn.StartRow, mydn.MaxRows));

                AddColumn();
            }
            catch { }
            return ds.Tables["View_GoodsCode"];
        }
        #endregion
        
        #region 确定
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With nothing ever searched, OK just closes the form.
            if (ds.Tables.Count == 0)
            {
                this.Close();
                return;
            }
            // Only rows loaded into ds can be found here.
            DataRow[] drs = ds.Tables[0].Select("IsSelected = 1");
            // If nothing is ticked, the form stays open and no event is raised.
            if (drs.Length > 0)
            {
                // The local ds hides the field. Merging copies the ticked rows into a fresh set,
                // so the receiver gets a table holding only those rows.
                DataSet ds = new DataSet();
                ds.Merge(drs);
                if (sendTableEvent != null)
                {
                    sendTableEvent(ds.Tables[0]);
                }
                this.Close();
            }
        }
        #endregion

        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Also fires on Esc, because CancelButton is set to this button in
            // InitializeComponent.
            this.Close();
        }
        #endregion

        #region txt_Code_KeyDown
        private void txt_Code_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the help-code box runs the search without a button.
            if (e.KeyCode == Keys.Return)
            {
                Search();
            }
        }
        #endregion

        #region 双击行
        private void gv_GoodsCode_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid acts as OK.
            this.btn_OK_Click(sender, e);
        }
        #endregion

        #region 回车行
        private void gv_GoodsCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid acts as OK.
            if (e.KeyCode == Keys.Return) this.btn_OK_Click(sender, e);
        }
        #endregion

        #region Widnows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P001.M030.F002));
            this.gc_GoodsCode = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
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
            this.ce_All = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).BeginInit();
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
            // 
            // gc_GoodsCode.EmbeddedNavigator
            // 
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
            this.colGCodeCode,
            this.colPrice,
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colUnit,
            this.colIsSelected,
            this.colSizeName});
            this.gv_GoodsCode.GridControl = this.gc_GoodsCode;
            this.gv_GoodsCode.Images = this.imageList1;
            this.gv_GoodsCode.Name = "gv_GoodsCode";
            this.gv_GoodsCode.OptionsBehavior.Editable = true;
            this.gv_GoodsCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_GoodsCode.OptionsView.ShowDetailButtons = false;
            this.gv_GoodsCode.OptionsView.ShowGroupPanel = false;
            this.gv_GoodsCode.OptionsView.ShowIndicator = false;
            this.gv_GoodsCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_GoodsCode_KeyDown);
            this.gv_GoodsCode.DoubleClick += new System.EventHandler(this.gv_GoodsCode_DoubleClick);
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.ReadOnly = true;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 2;
            this.colGCodeCode.Width = 145;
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
            this.colPrice.VisibleIndex = 7;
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
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 140;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 311;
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
            this.colColor.VisibleIndex = 5;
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
            this.colUnit.VisibleIndex = 6;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "IsSelected";
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "GSCode";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 157;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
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
            this.panelControl1.Size = new System.Drawing.Size(1012, 57);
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
            this.mydn.Location = new System.Drawing.Point(903, 30);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(233, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 34;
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
            this.pceb_Size.Properties.PopupSizeable = false;
            this.pceb_Size.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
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
            this.pceb_BMType.Location = new System.Drawing.Point(747, 6);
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
            this.panelControl2.Controls.Add(this.ce_All);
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
            this.panelControl2.Size = new System.Drawing.Size(1012, 32);
            this.panelControl2.TabIndex = 5;
            this.panelControl2.Text = "panelControl2";
            // 
            // ce_All
            // 
            this.ce_All.Location = new System.Drawing.Point(6, 6);
            this.ce_All.Name = "ce_All";
            this.ce_All.Properties.Caption = "全选";
            this.ce_All.Size = new System.Drawing.Size(48, 19);
            this.ce_All.TabIndex = 33;
            this.ce_All.EditValueChanged += new System.EventHandler(this.ce_All_EditValueChanged);
            // 
            // txt_BS
            // 
            this.txt_BS.Location = new System.Drawing.Point(679, 4);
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
            this.txt_Size.Location = new System.Drawing.Point(875, 4);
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
            this.txt_BM.Location = new System.Drawing.Point(483, 5);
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
            this.txt_BB.Location = new System.Drawing.Point(287, 5);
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
            this.txt_Brand.Location = new System.Drawing.Point(91, 5);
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
            this.labelControl2.Location = new System.Drawing.Point(839, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "尺寸：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(251, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "大类：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(643, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "小类：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(55, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 30;
            this.labelControl6.Text = "品牌：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(447, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "中类：";
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(1012, 500);
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F002";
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
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).EndInit();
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
