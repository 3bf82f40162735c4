/*
 * Provides two lookup pieces for DevExpress popup editors. PopupContainerTypeBase runs a
 * caller-supplied SQL query through the remote data access interface. It shows the rows page by
 * page in a grid, narrows them with a search box, and on confirm copies every column of the chosen
 * row into ValueList before closing its owner editor. RepositoryItemPopupContainerEditBase
 * attaches a PopupContainerControlBase to an editor. It passes WhereString and FilterString and
 * calls InitControl before the popup opens, then maps the popup's ValueList onto the bound row
 * through FieldsList. On PopupContainerTypeBase, InitControl must run before Search, GetData or
 * paging, because it creates the data access object they use.
 */
using System;
using System.Data;
using System.Drawing;
namespace P001.M010
{
	using System.ComponentModel;
	using System.Collections;
	using System.Windows.Forms;
	using User = ClientSys.User;
	using RemotingUtility;
	using ClientSys;
	using ClientSys.Style;
	using ClientSys.Class;
	using DevExpress.XtraTab;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using System.Data.SqlClient;
	using System.Runtime.Remoting;
	using HX.PublicModule;
	using P001.GALSATIX;

	/// <summary>
	/// Popup with a search bar, a read-only grid and a paging navigator. Every query is rebuilt
	/// from Sql plus whereString, and all results land in the single DataSet table named Type.
	/// </summary>
	public class PopupContainerTypeBase : DevExpress.XtraEditors.PopupContainerControl
	{
		#region "主要方法和事件"

		private DevExpress.XtraEditors.GroupControl group;
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraGrid.Views.Grid.GridView gv;
		private DevExpress.XtraEditors.PanelControl p2;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		private DevExpress.XtraEditors.PanelControl p1;
		private DevExpress.XtraEditors.TextEdit txt_Search;
		private DevExpress.XtraEditors.LabelControl lb;
		private DevExpress.XtraEditors.SimpleButton btn_Search;
		private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
		private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
		/// <summary>
		/// Paging navigator: StartRow and MaxRows give the row window passed to each
		/// DataSetLoadByPage call, and its pagination event calls back into PaginationEvent.
		/// </summary>
		private MyDataNavigator mydn;

        // 组框标题
        public string Caption
        {
            get { return this.group.Text; }

            set { this.group.Text = value; }
        }

        //返回的值
        public System.Collections.Hashtable ValueList
        {
            get { return this.valueList; }
            set { valueList = value; }
        }

        /// <summary>
        /// Extra condition joined as " and (whereString)" to every query, with empty meaning none;
        /// because it is joined with a plain "and", the base Sql must already contain a WHERE
        /// clause.
        /// </summary>
        protected string whereString = "";
        /// <summary>
        /// Column name to value for the row picked by OK or GetData; it is cleared on cancel and
        /// before each fill, so an empty table means nothing was chosen.
        /// </summary>
        private System.Collections.Hashtable valueList = new System.Collections.Hashtable();
        DataSet ds = new DataSet();				//主资料源
        BindingSource bs = new BindingSource();	//主资料绑定源
        //查询的表名，
        private SortedList slTableName = new SortedList();
        RemotingUtility.IRDataAccess da = null; //远程处理接口
        /// <summary>
        /// Base query from the last InitControl call; paging, search and GetData all build their
        /// SQL from it, not from InitControl's extended local copy.
        /// </summary>
        private string Sql = "";                //第一次查询语句
        public bool IsAutoQuery = true;         //默认加载即查询
        /// <summary>
        /// Set after the first InitControl, so later calls only reload data and do not attach the
        /// pagination and focus handlers again.
        /// </summary>
        private bool flag = false;              //如果已初始化控件
        private System.ComponentModel.IContainer components = null;

        									
		public PopupContainerTypeBase()
		{
			
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
			// Only this constructor hooks Enter in the search box; an instance built with the sql
			// constructor searches only through the button.
			txt_Search.KeyPress += new KeyPressEventHandler(txt_Search_KeyPress);
		}

		//构造函数
		public PopupContainerTypeBase(string sql)
		{
					
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			// Loads the first page during construction, so the remote factory and user settings
			// must already be available.
			InitControl(sql);
		}

		//按回车查询
		private void txt_Search_KeyPress(object sender,KeyPressEventArgs e)
		{
			// '\r' is the character the Enter key produces.
			if(e.KeyChar == '\r')
				Search();
		}
		

		//初始化控件
		public void InitControl(string sql)
		{
			// Any failure, remote or SQL, is swallowed here, and the grid keeps whatever it showed
			// before.
			try
			{
				//当前sql语句
				Sql = sql;

                // First call: create the data access object, start at row 0 with the user's page
                // size, bind the grid to the Type table and count the rows.
                if (!flag)
                {
                    bs.Filter = "";

                    //初始化
                    da = User.RemotingFactory.CreatePDataAccess();
                    valueList.Clear();
                    Caption = "选择对象";
                    mydn.MaxRow = User.PageSize;
                    mydn.MaxRows = User.PageSize;
                    //当前页
                    mydn.StartRow = 0;
                    mydn.IsFlag = false;


                    // With IsAutoQuery off, the grid is bound to the empty DataSet and no query or
                    // count runs.
                    if (IsAutoQuery)
                    {
                        //初始化类型表数据源
                        ds.Clear();
                        // InitData applies whereString itself, so it receives sql before the
                        // extension below.
                        ds.Merge(InitData("Type", sql));
                        //设置绑定
                        bs.DataSource = ds;
                        bs.DataMember = "Type";
                        grid.DataSource = bs;

                        // Example: sql "select * from T where A=1" with whereString "B>2" becomes
                        // "select * from T where A=1 and (B>2)", which is wrapped as derived table
                        // t for the count.
                        if (whereString != "")
                            sql = string.Format("{0} and ({1})", sql, whereString);
                        mydn.TotalRows = System.Convert.ToInt32(da.GetFieldValue(User.HostName,
                            "SELECT COUNT(*) FROM (" + sql + ") t"));
                    }
                    else
                    {
                        //设置绑定
                        bs.DataSource = ds;
                        grid.DataSource = bs;
                    }

                    mydn.DispalyText(1);

                    // These handlers are attached only on the first call; attaching them again
                    // would make every page request or focus change run twice.
                    mydn.GridView = gv;

                    //注册翻页事件
                    mydn.PaginationEvent += new MyDataNavigator.PagerEvent(PaginationEvent);
                    gv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_FocusedRowChanged);

                    flag = true;
                }
                else
                { //刷新数据源
                    // Later calls go back to the first page, recount with whereString applied and
                    // replace the grid contents; InitData gets the unextended Sql because it adds
                    // whereString itself.
                    if (whereString != "")
                        sql = string.Format("{0} and ({1})", sql, whereString);
                    mydn.StartRow = 0;
                    mydn.TotalRows = System.Convert.ToInt32(da.GetFieldValue(User.HostName,
                        "SELECT COUNT(*) FROM (" + sql + ") t"));
                    mydn.DispalyText(1);
                    //初始化类型表数据源
                    ds.Clear();
                    ds.Merge(InitData("Type", Sql));
                    //设置绑定
                    bs.DataSource = ds;
                    bs.DataMember = "Type";
                    grid.DataSource = bs;
                }

                // Reapplies the current search text to the freshly loaded data.
                Search();//查询
            }
			catch
			{}
		}

        //验证初始化控件
        public void ValidateInitControl(string sql)
        {
        }

		//翻页
		private DataTable PaginationEvent()
		{
			// Loads the page starting at StartRow for the filtered query and merges it into the
			// Type table; the table is returned even when loading failed.
			try
			{
				string strSql = Sql;
				if(whereString != "")
					strSql = string.Format("{0} and ({1})",Sql,whereString);

                System.Console.WriteLine("pagination event start:" + mydn.StartRow
                    + " end:" + mydn.MaxRow);

                //加载数据到数据源
                ds.Merge(da.DataSetLoadByPage(User.HostName, "Type", strSql,mydn.StartRow,mydn.MaxRows));
			}
			catch
			{
			}
			return ds.Tables["Type"];
		}
		//GridView焦点行改变，导航栏上显示正确的记录指针
		private void gv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Row handles are zero-based and the navigator text is one-based, so handle 0 shows as
			// record 1.
			mydn.DispalyText(e.FocusedRowHandle + 1);
		}

		//初始化查询
		private DataSet InitData(string tablename,string sql)
		{
			// Returns one page of sql plus whereString as a DataSet with the given table name, or
			// null after any error.
			try
			{
				string strSql = sql;
				if(whereString != "")
					strSql = string.Format("{0} and ({1})",sql,whereString);
                return da.DataSetLoadByPage(User.HostName, tablename, strSql, mydn.StartRow, mydn.MaxRows);
			}
			catch
			{
			}
			return null;
		}

		//取得数据
		public void GetData(string selectSql)
		{
            // Looks up a single row by a DataTable.Select filter such as "TypeCode='A01'" and
            // fills valueList with all of its columns; the server is queried only when no loaded
            // row matches.
            this.IsAutoQuery = true;
			DataSet ds1=new DataSet();
			string s = selectSql;
			// For FGT_Goods queries, the server condition keeps the text after the first '=' but
			// names the column GoodsCode. For example, "Code='G1'" becomes "GoodsCode='G1'", while
			// the local Select still uses the original filter.
			if (Sql.Contains("FGT_Goods"))
			{
				s="GoodsCode=" + selectSql.Substring(selectSql.IndexOf('=') + 1);
			}

			if (ds.Tables.Contains("Type"))
			{
				DataRow[] rows = ds.Tables["Type"].Select(selectSql);
				if (rows.Length == 0)
				{
                    // The condition is joined to Sql with " and " only; whereString is not applied
                    // here.
                    ds1.Merge(da.DataSetLoadByPage(User.HostName, "Type", Sql + " and " + s, 0, mydn.MaxRows));
				}
			}
			else
			{
                ds1.Merge(da.DataSetLoadByPage(User.HostName, "Type", Sql + " and " + s,0,mydn.MaxRows));
			}
			// Merging an empty ds1 changes nothing; the same filter then runs again on the
			// combined table.
			ds.Merge(ds1);
			valueList.Clear();
			DataRow[] r = ds.Tables["Type"].Select(selectSql);
			// No match leaves valueList empty.
			if(r.Length > 0) 
			{
				for(int i = 0;i < ds.Tables["Type"].Columns.Count;i++)
				{
					string s1 = ds.Tables["Type"].Columns[i].ColumnName;
					valueList.Add(s1,r[0][s1]);					
				}
			}
		}

		//查找按钮
		private void btn_Search_Click(object sender, System.EventArgs e)
		{
			Search();	
		}

		//确定按钮
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			OK();
		}

		//取消按钮
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Clearing first tells readers of ValueList that nothing was picked.
			valueList.Clear();
			ClosePopup();
		}

		//使用dbclick,添加选中
		private void grid_DoubleClick(object sender, System.EventArgs e)
		{
			OK();
		}


		//查询
		public virtual void Search()
		{
			// Builds a LIKE condition over all string columns and applies it locally as the
			// BindingSource filter. It also fetches the first matching page from the server; for
			// example, text ab with columns TypeCode and TypeName gives "TypeCode like '%ab%' or
			// TypeName like '%ab%'".
			try
			{
				if(txt_Search.Text.Trim() != "")
				{
                    string condition = "";

					//查询字符串
					foreach(DataColumn t in ds.Tables["Type"].Columns)
					{
						//字段名
						string field = t.ColumnName;	

                        // Only string columns take part in the match.
                        if (ds.Tables["Type"].Columns[field].DataType != typeof(System.String))
                            continue;

						// Single quotes in the search text are doubled so they stay inside the
						// quoted pattern.
						if(condition == "")
							condition += string.Format("{0} like '%{1}%'",field,txt_Search.Text.Trim().Replace("'", "''"));
						else
							condition += string.Format(" or {0} like '%{1}%'",field,txt_Search.Text.Trim().Replace("'", "''"));
					}

					//datafilter
					bs.Filter = condition;

                    //sql
                    string sql = Sql;
                    if (whereString != "")
                        sql = string.Format("{0} and ({1})",Sql,whereString);
                    // The base query becomes a derived table named after the local table, Type, so
                    // the same condition works in SQL and in the local filter.
                    sql = string.Format("select {0}.* from ({1}) {2} where {3}",
						 	ds.Tables["Type"].TableName,sql,ds.Tables["Type"].TableName,condition);

					//设置主键
					ds.Tables["Type"].PrimaryKey = new DataColumn[] { ds.Tables["Type"].Columns["TypeID"]};

					//重新载入数据源
					ds.Merge(da.DataSetLoadByPage(User.HostName,"Type",sql,0,mydn.MaxRows));
				}
				
				else
				{
					// Empty search text removes the filter and shows every loaded row.
					bs.Filter = "";
				}
			}
			catch
			{}				
		}

		//关闭按钮
		public virtual void OK()
		{
			//清空查询条件
			txt_Search.Text = "";

			// Copies every column of the BindingSource's current row into valueList; with no
			// current row, valueList stays empty, and the popup closes either way.
			valueList.Clear();
			if(bs.Current != null)
			{
				DataRowView drv = (DataRowView)bs.Current;
				for(int i = 0;i < drv.DataView.Table.Columns.Count;i++)
				{
					string field = drv.DataView.Table.Columns[i].ToString();
					valueList.Add(field,drv[field]);
				}
			}

			ClosePopup();

		}

		//关闭弹出框
		private void ClosePopup()
		{
			// OwnerEdit is null when the control is not hosted by a popup editor, so closing is
			// skipped.
			if (OwnerEdit != null) 
				OwnerEdit.ClosePopup();
		}

	
		private void gv_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Enter in the grid confirms the focused row, the same as a double click.
				if(e.KeyCode == Keys.Return)
				{
					OK();
				} 
			}
			catch
			{}
		}

		#endregion


		#region "Windows 窗体设计器生成的代码 "

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when called from Dispose rather than
			// a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.group = new DevExpress.XtraEditors.GroupControl();
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.p2 = new DevExpress.XtraEditors.PanelControl();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.mydn = new P001.GALSATIX.MyDataNavigator();
			this.p1 = new DevExpress.XtraEditors.PanelControl();
			this.txt_Search = new DevExpress.XtraEditors.TextEdit();
			this.lb = new DevExpress.XtraEditors.LabelControl();
			this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.group)).BeginInit();
			this.group.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.p2)).BeginInit();
			this.p2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.p1)).BeginInit();
			this.p1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// group
			// 
			this.group.Controls.Add(this.grid);
			this.group.Controls.Add(this.p2);
			this.group.Controls.Add(this.p1);
			this.group.Dock = System.Windows.Forms.DockStyle.Fill;
			this.group.Location = new System.Drawing.Point(0, 0);
			this.group.Name = "group";
			this.group.Size = new System.Drawing.Size(553, 350);
			this.group.TabIndex = 0;
			// 
			// grid
			// 
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grid.EmbeddedNavigator
			// 
			this.grid.EmbeddedNavigator.Name = "";
			this.grid.Location = new System.Drawing.Point(2, 56);
			this.grid.MainView = this.gv;
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(549, 257);
			this.grid.TabIndex = 2;
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								this.gv});
			this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
			// 
			// gv
			// 
			this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                          this.colTypeCode,
                        this.colTypeName});
			this.gv.GridControl = this.grid;
			this.gv.Name = "gv";
			this.gv.OptionsBehavior.Editable = false;
			this.gv.OptionsView.ShowGroupPanel = false;
			this.gv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_KeyDown);
			// 
			// colTypeCode
			// 
			this.colTypeCode.Caption = "对象代码";
			this.colTypeCode.FieldName = "TypeCode";
			this.colTypeCode.Name = "colTypeCode";
			this.colTypeCode.Visible = true;
			this.colTypeCode.VisibleIndex = 0;
			// 
			// colTypeName
			// 
			this.colTypeName.Caption = "对象名称";
			this.colTypeName.FieldName = "TypeName";
			this.colTypeName.Name = "colTypeName";
			this.colTypeName.Visible = true;
			this.colTypeName.VisibleIndex = 1;
			// 
			// p2
			// 
			this.p2.Controls.Add(this.btn_Cancel);
			this.p2.Controls.Add(this.btn_OK);
			this.p2.Controls.Add(this.mydn);
			this.p2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.p2.Location = new System.Drawing.Point(2, 313);
			this.p2.Name = "p2";
			this.p2.Size = new System.Drawing.Size(549, 35);
			this.p2.TabIndex = 5;
			this.p2.Text = "panelControl1";
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Cancel.Location = new System.Drawing.Point(435, 6);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 5;
			this.btn_Cancel.Text = "取消";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_OK.Location = new System.Drawing.Point(292, 6);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 4;
			this.btn_OK.Text = "确定";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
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
			this.mydn.Dock = System.Windows.Forms.DockStyle.Left;
			this.mydn.GridView = null;
			this.mydn.Location = new System.Drawing.Point(2, 2);
			this.mydn.MaxRow = 20;
			this.mydn.MaxRows = 20;
			this.mydn.Name = "mydn";
			this.mydn.Size = new System.Drawing.Size(160, 31);
			this.mydn.StartRow = 0;
			this.mydn.TabIndex = 0;
			this.mydn.Text = "myDataNavigator1";
			this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Begin;
			this.mydn.TotalRows = 0;
			// 
			// p1
			// 
			this.p1.Controls.Add(this.txt_Search);
			this.p1.Controls.Add(this.lb);
			this.p1.Controls.Add(this.btn_Search);
			this.p1.Dock = System.Windows.Forms.DockStyle.Top;
			this.p1.Location = new System.Drawing.Point(2, 21);
			this.p1.Name = "p1";
			this.p1.Size = new System.Drawing.Size(549, 35);
			this.p1.TabIndex = 4;
			this.p1.Text = "panelControl1";
			// 
			// txt_Search
			// 
			this.txt_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Search.Location = new System.Drawing.Point(52, 7);
			this.txt_Search.Name = "txt_Search";
			this.txt_Search.Size = new System.Drawing.Size(411, 21);
			this.txt_Search.TabIndex = 0;
			// 
			// lb
			// 
			this.lb.Location = new System.Drawing.Point(16, 10);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(36, 14);
			this.lb.TabIndex = 0;
			this.lb.Text = "查找：";
			// 
			// btn_Search
			// 
			this.btn_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Search.Location = new System.Drawing.Point(468, 6);
			this.btn_Search.Name = "btn_Search";
			this.btn_Search.Size = new System.Drawing.Size(75, 23);
			this.btn_Search.TabIndex = 3;
			this.btn_Search.Text = "查找";
			this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
			// 
			// PopupContainerTypeBase
			// 
			this.Controls.Add(this.group);
			this.Size = new System.Drawing.Size(553, 350);
			((System.ComponentModel.ISupportInitialize)(this.group)).EndInit();
			this.group.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.p2)).EndInit();
			this.p2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.p1)).EndInit();
			this.p1.ResumeLayout(false);
			this.p1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}

    /// <summary>
    /// Editor settings that open a PopupContainerControlBase on a single click and close it on
    /// Enter, then write the chosen values into the current row of DataSource.
    /// </summary>
    public class RepositoryItemPopupContainerEditBase : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
    {

        #region "主要方法和事件"

        /// <summary>
        /// One popup instance serves every editor made from this item; its WhereString and
        /// FilterString are set again before each use.
        /// </summary>
        private PopupContainerControlBase pccb = new PopupContainerControlBase();
        private bool isQuery = false;
        private PopupType popupTypeStyle;
        /// <summary>
        /// Pairs that map popup columns (ResponseField) to row columns (RequestField); the pair
        /// whose RequestField equals DataMember also supplies the editor's own value.
        /// </summary>
        private Fields[] fieldsList;
        private System.Windows.Forms.BindingSource dataSource = new BindingSource();
        private System.Data.DataSet initDataset = null;
        private string dataMember = "";
        private string filterString = "";

        private string whereString = "";
        private System.Collections.Hashtable valueList = new System.Collections.Hashtable();

        //是否能查询
        public bool IsQuery
        {
            get
            {
                return this.isQuery;
            }
            set
            {
                this.pccb.IsQuery = value;
            }
        }

        public PopupType PopupTypeStyle
        {
            get { return this.popupTypeStyle; }
            set { this.popupTypeStyle = value; }
        }

        public Fields[] FieldsList
        {
            get { return this.fieldsList; }
            set { this.fieldsList = value; }
        }

        public BindingSource DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; }
        }

        public System.Data.DataSet InitDataset
        {
            get { return this.initDataset; }
            set { this.initDataset = value; }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { this.dataMember = value; }
        }
        public string FilterString
        {
            get { return filterString; }
            set { filterString = value; }
        }

        public string WhereString
        {
            get { return whereString; }
            set { this.whereString = value; }
        }

        public System.Collections.Hashtable ValueList
        {
            get { return this.valueList; }
            set { valueList = value; }
        }

        /// <summary>
        /// Only true has an effect; false leaves the current TextEditStyle.
        /// </summary>
        public bool TextEditAble
        {
            set
            {
                bool b = value;
                if (b)
                {
                    this.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                }
            }
        }

        public RepositoryItemPopupContainerEditBase()
        {
            this.PopupSizeable = false;
            this.ShowPopupShadow = false;
            this.ShowPopupCloseButton = false;
            this.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            // Enter closes the popup and triggers QueryResultValue.
            this.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Return);
            this.PopupControl = pccb;
            this.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemPopupContainerEditBase_QueryPopUp);
            this.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(RepositoryItemPopupContainerEditBase_QueryResultValue);
            this.Validating += new CancelEventHandler(RepositoryItemPopupContainerEditBase_Validating);
        }

        /// <summary>
        /// When true, a typed value with no match, or one whose lookup throws, is replaced by the
        /// old value.
        /// </summary>
        private bool rollback = true;

        //设置是否回滚数据后数据已作弃
        public bool Rollback
        {
            get { return rollback; }
            set { rollback = value; }
        }

        /// <summary>
        /// Guard that makes a nested Validating call return without work while one is running; it
        /// is cleared at the end and in the catch.
        /// </summary>
        public bool bvalidat = false;

        //该参数放在validating后执行
        private void RepositoryItemPopupContainerEditBase_Validating(object sender, CancelEventArgs e)
        {
            try
            {
            if (!bvalidat)
            {
                bvalidat = true;
                DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)sender; //编辑框
                // Only typed changes are looked up; values chosen in the popup have IsModified
                // cleared in QueryResultValue and are skipped here.
                if (te.IsModified)  //判断编辑框编辑值是否有修改
                {
                    this.pccb.WhereString = this.WhereString;
                    this.pccb.FilterString = this.FilterString;
                    pccb.IsAutoQuery = false;
                    if (this.initDataset != null)
                    {
                        pccb.InitControl(this.popupTypeStyle, this.initDataset);
                    }
                    else
                    {
                        pccb.InitControl(this.popupTypeStyle);
                    }

                    //查询
                    //查询条件
                    string selectSql = "";
                    // Example: DataMember "GoodsCode", a pair with ResponseField "Code" and typed
                    // text A'1 give "Code='A''1'". A null EditValue throws and reaches the catch.
                    for (int x = 0; x < this.FieldsList.Length; x++)
                    {
                        if (FieldsList[x].RequestField == this.DataMember)
                        {
                            selectSql = FieldsList[x].ResponseField + "='" + te.EditValue.ToString().Replace("'", "''") + "'";
                            break;
                        }
                    }

                    //执行查询
                    if (this.initDataset != null)
                    {
                        pccb.GetData(selectSql, "");
                    }
                    else
                    {
                        pccb.GetData(selectSql);
                    }

                    //设置值数组
                    if (!SetValueList(te))
                    {
                        if (rollback)
                        {
                            te.EditValue = te.OldEditValue;
                            MessageBox.Show("查询结果不存在！");
                        }
                    }

                    // Clearing IsModified stops the same value from being looked up again on the
                    // next validation.
                    te.IsModified = false;
                }
                bvalidat = false; //(自锁)
            }
            }
            catch (Exception ex)
            {
                // The edit is reverted only if rollback is set, but the error message is always
                // shown.
                DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)sender;
                if (rollback)
                    te.EditValue = te.OldEditValue;
                te.IsModified = false;
                bvalidat = false; //(自锁的话避免重复)
                MessageBox.Show(ex.Message);
            }
           
            
           
        }

        //设置值
        private bool SetValueList(DevExpress.XtraEditors.TextEdit tx)
        {
            // Copies each ResponseField from the popup's ValueList into the RequestField of
            // DataSource's current row and mirrors the DataMember field into the editor. It
            // returns false when ValueList is empty or any copy throws.
            try
            {
                if (pccb.ValueList.Count > 0)
                {
                    if (this.dataSource != null)
                    {
                        if (this.dataSource.Current != null)
                        {
                            DataRowView dr = (DataRowView)this.dataSource.Current;
                            for (int x = 0; x < this.FieldsList.Length; x++)
                            {
                                dr[this.FieldsList[x].RequestField] =
                                    pccb.ValueList[this.FieldsList[x].ResponseField];

                                if (this.FieldsList[x].RequestField == this.dataMember)
                                {
                                    tx.EditValue = pccb.ValueList[this.FieldsList[x].ResponseField];
                                }
                            }
                        }
                    }
                    // Cleared after copying, so the next lookup starts with an empty list.
                    pccb.ValueList.Clear();
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }


        //初始化控件前
        public void RepositoryItemPopupContainerEditBase_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs each time the popup is about to open, so the popup always uses the current
            // WhereString and FilterString.
            this.pccb.WhereString = this.WhereString;
            this.pccb.FilterString = this.FilterString;
            if (this.initDataset != null)
            {
                pccb.InitControl(this.popupTypeStyle, this.initDataset);
            }
            else
            {
                pccb.InitControl(this.popupTypeStyle);
            }
        }


        //查询结果赋值							
        private void RepositoryItemPopupContainerEditBase_QueryResultValue(object sender,
            DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Runs when the popup closes. If a row was picked, this writes the mapped values into
            // the bound row and returns the DataMember value through e.Value; after a cancel,
            // ValueList is empty and e.Value is left unchanged.
            if (pccb.ValueList.Count > 0)
            {
                DataRowView dr = (DataRowView)dataSource.Current;
                for (int x = 0; x < this.FieldsList.Length; x++)
                {
                    if (pccb.ValueList.Count == 0)
                    {
                        break;
                    }
                    dr.Row[this.FieldsList[x].RequestField] =
                        pccb.ValueList[this.FieldsList[x].ResponseField];

                    if (this.FieldsList[x].RequestField == this.dataMember)
                    {
                        e.Value = pccb.ValueList[this.FieldsList[x].ResponseField];
                    }
                }
                pccb.ValueList.Clear();

                DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)sender;
                te.IsModified = false;	//改变EditValue后，如果不把这个重置为假，再点一次编辑框就会触发QueryPopUp.
            }
        }
        #endregion

    }
}
