/*
 * Shows a three-level tree of locations, storages and warehouses next to a grid of stock grouped
 * by goods group, and saves which warehouse each storage and goods-group pair uses. The
 * constructor builds the controls, then InitData gets the data access object and calls setTree.
 * setTree loads the tree rows into a shared DataSet and binds bsMain to the tree and bsDetail to
 * the grid. Double-clicking a tree node, or pressing Search, refills the grid's
 * WarehouseGoodsGroup table. Pressing Enter in the warehouse cell opens a picker; when a value is
 * picked, the pair is written to the server at once.
 */
namespace P020.M030
{
    using ClientUtility;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using HX.PublicModule;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class F003 : FormBase
    {
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private LabelControl labelControl3;
        private SelectEdit txt_GoodGroup;
        private SimpleButton btn_Search;
        private TreeList treeList1;
        private TreeListColumn treeListColumn1;
        private SplitterControl splitterControl1;
        private GridControl gc;
        private GridView gv;
        private GridColumn colLocName;
        private GridColumn colStoName;
        private GridColumn colWarehouse;
        private GridColumn colGoodsGroupName;
        private GridColumn colFactoryCode;
        private GridColumn colBBTName;
        private GridColumn colBrandName;
        private GridColumn colRelName;
        private GridColumn colPrice;
        private GridColumn colQuantity;
        private GridColumn colEditer;
        private GridColumn colEditDate;
        /// <summary>
        /// Both binding sources point at the DataSet that setTree creates: bsMain at its Warehouse
        /// table for the tree, bsDetail at its WarehouseGoodsGroup table for the grid.
        /// </summary>
        private BindingSource bsMain = new BindingSource();
        private BindingSource bsDetail = new BindingSource();
        /// <summary>
        /// Maps a grid field name to its picker settings. Only fields with an entry react to Enter
        /// in CellValueSelect, and setTree registers only WarehouseName.
        /// </summary>
        protected Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();
        private IContainer components = null;

        public F003()
        {
            this.InitializeComponent();
            this.InitData();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL string literal, for
        /// example a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        public override void InitData()
        {
            // da must be set before setTree runs, because setTree loads the tree through it.
            this.da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            base.Name = "F003";
            this.SheetName = "20035、库位维护单";
            this.setTree();
            this.txt_GoodGroup.SDI = new SelectDataInfo(SelectPopupType.GoodsGroup);
            // The warehouse column can take focus only when PermissionManage grants this code.
            // Without focus the user cannot reach the cell to press Enter, so no picker opens.
            this.colWarehouse.OptionsColumn.AllowFocus = PermissionManage.Permission("20035999", false);
            base.InitData();
        }

        public override void SetBarTool()
        {
            // The toolbar ends up with only the Help, Table and Exit buttons.
            this.SetToolButton(false);
        }

        private void SetToolButton(bool flag)
        {
            string tools = "Help,Table,Exit";
            base.SetButton(tools);
        }

        public void setTree()
        {
            // A new DataSet replaces any earlier one, so both binding sources are re-pointed
            // below.
            this.ds = new DSF002();
            // The union builds tree rows with prefixed IDs so that keys from three tables can
            // share one column. A location becomes L plus its LocID, a storage becomes S plus its
            // StoID with parent L plus its LocID, and a warehouse keeps its plain ID with parent S
            // plus its StoID. For example, location 5, storage 12 and warehouse 30 give L5, then
            // S12 under L5, then 30 under S12. If the user's location has LocTypeID 1, every
            // location linked to the user in FOR_LocationUser is included; otherwise only the
            // user's own location is. The third argument adds no storage limit for IsSys users and
            // limits everyone else to their FOR_UserStorage storages.
            string str = string.Format("select 'L' + CONVERT(NVARCHAR(20), a.LocID) ID,a.LocName Name,'O' + CONVERT(NVARCHAR(20), b.LocID) ParentID,1 Grade from FOT_Location a cross join FOT_Location b \r\n            where b.LocTypeID=1 and (a.LocID=(case when exists(select 1 from FOT_Location where LocID='{0}' and LocTypeID=1)then a.LocID else '{0}' end)) and a.LocID in (select LocID from FOR_LocationUser where UserID='{1}')\r\n            union select 'S' + CONVERT(NVARCHAR(20), StoID),StoName,'L' + CONVERT(NVARCHAR(20), LocID) ParentID,2 Grade from FOT_Storage where LocID in (select LocID from FOT_Location a where \r\n            (case when exists(select 1 from FOT_Location where LocTypeID=1 and LocID='{0}'and a.LocID in (select LocID from FOR_LocationUser where UserID='{1}')) then '{0}' ELSE a.LocID END)='{0}') {2}            \r\n            union SELECT CONVERT(NVARCHAR(20), ID), Name,'S'+ CONVERT(NVARCHAR(20), StoID),3 Grade from FOD_Warehouse where StoID in (select stoid from FOR_UserStorage where UserID='{1}') \r\n            and StoID in (select StoID from FOT_Storage where LocID in (select LocID from FOT_Location a where (case when exists(select 1 from FOT_Location where LocTypeID=1 and LocID='{0}') \r\n            then '{0}' ELSE a.LocID END)='{0}' and a.LocID in (select LocID from FOR_LocationUser where UserID='{1}'))) {2} order by Grade ", SqlText(ClientSys.User.LocationID), SqlText(ClientSys.User.UserID), ClientSys.User.IsSys ? "and 1=1" : "and StoID in (select StoID from FOR_UserStorage where UserID ='" + SqlText(ClientSys.User.UserID) + "')");
            this.ds.Merge(this.da.DataSetLoad(ClientSys.User.HostName, "Warehouse", str));
            this.bsMain.DataSource = this.ds;
            this.bsMain.DataMember = "Warehouse";
            this.treeList1.DataSource = this.bsMain;
            this.bsDetail.DataSource = this.ds;
            this.bsDetail.DataMember = "WarehouseGoodsGroup";
            this.gc.DataSource = this.bsDetail;
            // The picker is built on bsDetail, and CellValueSelect reads the picked value back
            // from the current bsDetail row.
            this.dictSMI["WarehouseName"] = new SelectDataInfo(SelectPopupType.GoodsUnitGumming, this.bsDetail, "");
            // Each call adds these handlers again, so calling setTree a second time makes every
            // handler fire twice.
            this.gv.KeyDown += new KeyEventHandler(this.FormKeyDown);
            this.treeList1.GetSelectImage += new GetSelectImageEventHandler(this.treeList1_GetSelectImage);
            this.treeList1.FocusedNode = null;
            this.treeList1.DoubleClick += new EventHandler(this.treeList1_DoubleClick);
        }

        private static void treeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MessageBox.Show("");
        }

        /// <summary>
        /// Suppressing the Enter key stops the grid from also handling it. Any error from the
        /// picker or the save is shown in a message box instead of leaving the handler.
        /// </summary>
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.gv.IsFocusedView && (this.gv.FocusedColumn != null))
                    {
                        e.SuppressKeyPress = true;
                        this.CellValueSelect();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "系统提示");
            }
        }

        /// <summary>
        /// Assumes FocusedColumn is not null; FormKeyDown checks this before calling. All three of
        /// view Editable, column AllowEdit and not ReadOnly must hold.
        /// </summary>
        private bool IsEditable()
        {
            if (!this.gv.Editable)
            {
                return false;
            }
            if (!this.gv.FocusedColumn.OptionsColumn.AllowEdit)
            {
                return false;
            }
            if (this.gv.FocusedColumn.OptionsColumn.ReadOnly)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works only on a real data row (handle 0 or more) in a column registered in dictSMI.
        /// </summary>
        private void CellValueSelect()
        {
            if (this.IsEditable())
            {
                if (this.gv.FocusedRowHandle >= 0)
                {
                    DataRow dataRow = this.gv.GetDataRow(this.gv.FocusedRowHandle);
                    if (dataRow != null)
                    {
                        if (this.dictSMI.ContainsKey(this.gv.FocusedColumn.FieldName))
                        {
                            // Opens the picker only if the row's storage has at least one row in
                            // FOD_Warehouse; otherwise it shows a message and saves nothing.
                            string cmdText = "select top 1 stoid from FOD_Warehouse where stoid='" + SqlText(dataRow["stoID"]) + "'";
                            DataSet set = this.da.DataSetLoad(ClientSys.User.HostName, "1", cmdText);
                            if (set.Tables["1"].Rows.Count == 0)
                            {
                                MessageBox.Show("请先维护当前仓库库位信息！");
                            }
                            else
                            {
                                SelectDataInfo sdi = this.dictSMI[this.gv.FocusedColumn.FieldName];
                                // Text already typed in the cell becomes the picker's starting
                                // filter.
                                string initFilterWords = "";
                                if (this.gv.EditingValue != null)
                                {
                                    initFilterWords = this.gv.EditingValue.ToString();
                                }
                                bool picked = SelectModulesMgr.ShowSelectForm(sdi, initFilterWords);
                                DataRowView current = (DataRowView)this.bsDetail.Current;
                                // Copies the row's value back into the editor so that the cell
                                // shows what the picker wrote.
                                this.gv.EditingValue = current[this.gv.FocusedColumn.FieldName];
                                if (this.gv.FocusedColumn.FieldName == "WarehouseName" && picked)
                                {
                                    // Stamps the editor and time on the row first, so the
                                    // statement below saves the same values that the grid shows.
                                    dataRow["EditerID"] = ClientSys.User.UserID;
                                    dataRow["Editer"] = ClientSys.User.UserName;
                                    dataRow["EditDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    // Updates the row if one already exists for this storage and
                                    // goods group, otherwise inserts one. This keeps at most one
                                    // warehouse per pair and saves straight away, without a
                                    // separate save step.
                                    string text = string.Format("if exists(select * from WarehouseGoodsGroup where stoID='{0}' and GoodsGroupID='{1}') \r\n                            update WarehouseGoodsGroup set WarehouseID='{2}',editerID='{3}',editdatetime='{4}' where stoID='{0}' and GoodsGroupID='{1}'\r\n                        else insert into WarehouseGoodsGroup(stoID, GoodsGroupID, WarehouseID, editerID, editdatetime) values('{0}', '{1}', '{2}', '{3}', '{4}') ", new object[] { SqlText(dataRow["stoID"]), SqlText(dataRow["GoodsGroupID"]), SqlText(dataRow["WarehouseID"]), SqlText(dataRow["EditerID"]), SqlText(dataRow["EditDate"]) });
                                    this.da.ExecuteSQL(ClientSys.User.HostName, text);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Grades 1 and 2 drop the one-letter prefix with Substring(1), so L5 becomes 5; grade 3
        /// IDs have no prefix. The first query only checks that a warehouse exists in the node's
        /// scope (any warehouse at all for grade 3). Only then is the grid reloaded.
        /// </summary>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            DataRowView current = (DataRowView)this.bsMain.Current;
            string cmdText = "";
            if ((current["ID"] != DBNull.Value) && (((string)current["ID"]) != ""))
            {
                // Every path closes the wait dialog; an exception only closes it and shows no
                // message.
                WaitDialogForm form = new WaitDialogForm("请稍候...", "正在查询");
                form.TopMost = false;
                try
                {
                    string str2 = current["ID"].ToString();
                    string str3 = current["Grade"].ToString();
                    switch (str3)
                    {
                        case "1":
                            cmdText = cmdText + "select * from FOD_Warehouse a inner join FOT_Storage b on a.StoID=b.stoID where b.LocID='" + SqlText(str2.Substring(1, str2.Length - 1)) + "'";
                            break;
                        case "2":
                            cmdText = cmdText + "select * from FOD_Warehouse a where a.StoID='" + SqlText(str2.Substring(1, str2.Length - 1)) + "'";
                            break;
                        case "3":
                            cmdText = cmdText + "select * from FOD_Warehouse ";
                            break;
                    }
                    if (this.da.DataSetLoad(ClientSys.User.HostName, "1", cmdText).Tables["1"].Rows.Count == 0)
                    {
                        MessageBox.Show("请先维护当前仓库库位信息！");
                        form.Close();
                    }
                    else
                    {
                        // Each grid row totals BalQuantity and averages the price, using the
                        // storage price where there is one and the goods price otherwise.
                        // WarehouseID is 0 for pairs with no saved warehouse. Users who are not
                        // IsSys see only their FOR_UserStorage storages.
                        cmdText = "select e.LocID,b.stoID,a.GoodsGroupID,e.LocName,d.StoName,a.GoodsGroupName,a.FactoryCode,\r\n                        a.BBname ,a.BrandName,RelName,AVG(isnull(gcs.Price,a.Price)) Price,sum(b.BalQuantity) Quantity,isnull(c.WarehouseID,0)WarehouseID,\r\n                        g.Name WarehouseName,c.editerID,f.UserName editer,c.editdatetime EditDate from View_GoodsCode a left join BP_JXC_New b on a.GCodeID=b.GCodeID \r\n                        left join WarehouseGoodsGroup c on b.StoID=c.stoID and a.GoodsGroupID=c.GoodsGroupID left join FOT_Storage d on b.stoID=d.StoID \r\n                        left join FOT_Location e on d.LocID=e.LocID left join FOT_User f on c.editerID=f.UserID left join FOD_Warehouse g on c.WarehouseID=g.ID \r\n                        left join FGT_GoodsCode_StoPrice gcs on gcs.GCodeID=b.GCodeID and gcs.StoID=b.StoID where e.LocID is not null and a.GoodsGroupID is not null " + (ClientSys.User.IsSys ? "" : ("and b.StoID in (select StoID from FOR_UserStorage where UserID='" + SqlText(ClientSys.User.UserID) + "') "));
                        // Clearing first removes the previous node's rows, because Merge alone
                        // would keep them.
                        this.ds.Tables["WarehouseGoodsGroup"].Clear();
                        str3 = current["Grade"].ToString();
                        switch (str3)
                        {
                            case "1":
                                // A location node also requires the storage to have warehouses in
                                // FOD_Warehouse, which matches the check done before the picker
                                // opens.
                                cmdText = cmdText + " and b.StoID in (select distinct StoID from FOD_Warehouse) and d.LocID='" + SqlText(str2.Substring(1, str2.Length - 1)) + "'";
                                break;
                            case "2":
                                cmdText = cmdText + " and d.StoID='" + SqlText(str2.Substring(1, str2.Length - 1)) + "'";
                                break;
                            case "3":
                                // A warehouse node matches the saved assignment, so it lists only
                                // pairs already linked to that warehouse.
                                cmdText = cmdText + " and c.WarehouseID='" + SqlText(str2) + "'";
                                break;
                        }
                        cmdText = cmdText + " group by e.LocID,b.stoID,a.GoodsGroupID,e.LocName,d.StoName,a.GoodsGroupName,a.FactoryCode,a.BBname , a.BrandName,RelName,isnull(c.WarehouseID,0),g.Name ,c.editerID,f.UserName ,c.editdatetime";
                        // Merging into the existing table keeps the same DataTable object, so
                        // bsDetail and the grid stay bound without being reset.
                        this.ds.Tables["WarehouseGoodsGroup"].Merge(this.da.DataSetLoad(ClientSys.User.HostName, "WarehouseGoodsGroup", cmdText).Tables["WarehouseGoodsGroup"]);
                        form.Close();
                    }
                }
                catch (Exception)
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Level 1 nodes switch between images 1 and 2 when collapsed or expanded, and level 2
        /// nodes use image 3. Root nodes keep the image the tree gives them.
        /// </summary>
        private void treeList1_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            if (e.Node.Level == 1)
            {
                if (!e.Node.Expanded)
                {
                    e.NodeImageIndex = 1;
                }
                else
                {
                    e.NodeImageIndex = 2;
                }
            }
            if (e.Node.Level == 2)
            {
                e.NodeImageIndex = 3;
            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The grid is cleared before the input check, so an empty goods group still empties
            // the grid.
            this.ds.Tables["WarehouseGoodsGroup"].Clear();
            if (((this.txt_GoodGroup.Value == null) || (this.txt_GoodGroup.Value.ToString() == "")))
            {
                MessageBox.Show("请输入您需要查询的商品组！");
            }
            else
            {
                string cmdText = "select e.LocID,b.stoID,a.GoodsGroupID,e.LocName,d.StoName,a.GoodsGroupName,a.FactoryCode,\r\n                a.BBname ,a.BrandName,RelName,AVG(isnull(gcs.Price,a.Price)) Price,sum(b.BalQuantity) Quantity,isnull(c.WarehouseID,0)WarehouseID,\r\n                g.Name WarehouseName,c.editerID,f.UserName editer,c.editdatetime EditDate from View_GoodsCode a left join BP_JXC_New b on a.GCodeID=b.GCodeID \r\n                left join WarehouseGoodsGroup c on b.StoID=c.stoID and a.GoodsGroupID=c.GoodsGroupID left join FOT_Storage d on b.stoID=d.StoID \r\n                left join FOT_Location e on d.LocID=e.LocID left join FOT_User f on c.editerID=f.UserID left join FOD_Warehouse g on c.WarehouseID=g.ID \r\n                left join FGT_GoodsCode_StoPrice gcs on gcs.GCodeID=b.GCodeID and gcs.StoID=b.StoID where e.LocID is not null and a.GoodsGroupID is not null ";
                cmdText = cmdText + (ClientSys.User.IsSys ? "" : ("and b.StoID in (select StoID from FOR_UserStorage where UserID='" + SqlText(ClientSys.User.UserID) + "')"));
                // Unlike a tree double-click, users who are not IsSys are also held to their own
                // LocationID here.
                cmdText = cmdText + " and a.goodsgroupid  = '" + SqlText(this.txt_GoodGroup.Value) + "'" + (ClientSys.User.IsSys ? "" : (" and e.LocID='" + SqlText(ClientSys.User.LocationID) + "'"));
                cmdText = cmdText + " group by e.LocID,b.stoID,a.GoodsGroupID,e.LocName,d.StoName,a.GoodsGroupName,a.FactoryCode,a.BBname ,a.BrandName,RelName,isnull(c.WarehouseID,0),g.Name ,c.editerID,f.UserName ,c.editdatetime";
                this.ds.Tables["WarehouseGoodsGroup"].Merge(this.da.DataSetLoad(ClientSys.User.HostName, "WarehouseGoodsGroup", cmdText).Tables["WarehouseGoodsGroup"]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the tree to the left, the search panel to the top and the grid to fill the rest.
        /// The goods-group box shows GoodsGroupName and returns GoodsGroupID as its Value.
        /// WarehouseName is the only grid column not marked ReadOnly, so it is the only cell
        /// IsEditable can accept.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F003));
            this.treeList1 = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.splitterControl1 = new SplitterControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Search = new SimpleButton();
            this.txt_GoodGroup = new SelectEdit();
            this.labelControl3 = new LabelControl();
            this.gc = new GridControl();
            this.gv = new GridView();
            this.colLocName = new GridColumn();
            this.colStoName = new GridColumn();
            this.colWarehouse = new GridColumn();
            this.colGoodsGroupName = new GridColumn();
            this.colFactoryCode = new GridColumn();
            this.colBBTName = new GridColumn();
            this.colBrandName = new GridColumn();
            this.colRelName = new GridColumn();
            this.colPrice = new GridColumn();
            this.colQuantity = new GridColumn();
            this.colEditer = new GridColumn();
            this.colEditDate = new GridColumn();

            ((ISupportInitialize)this.dsEvent).BeginInit();
            ((ISupportInitialize)this.dsImport).BeginInit();
            ((ISupportInitialize)this.treeList1).BeginInit();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.txt_GoodGroup.Properties).BeginInit();
            ((ISupportInitialize)this.gc).BeginInit();
            ((ISupportInitialize)this.gv).BeginInit();
            base.SuspendLayout();
            this.treeList1.CustomizationFormBounds = new System.Drawing.Rectangle(949, 445, 208, 170);
            this.treeList1.Columns.AddRange(new TreeListColumn[] { this.treeListColumn1 });
            this.treeList1.Dock = DockStyle.Left;
            this.treeList1.LookAndFeel.UseWindowsXPTheme = true;
            this.treeList1.Location = new Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AutoChangeParent = false;
            this.treeList1.OptionsBehavior.AutoNodeHeight = false;
            this.treeList1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeList1.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.ExpandNodeOnDrag = false;
            this.treeList1.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeList1.OptionsBehavior.ResizeNodes = false;
            this.treeList1.OptionsBehavior.SmartMouseHover = false;
            this.treeList1.OptionsMenu.EnableFooterMenu = false;
            this.treeList1.OptionsView.AutoCalcPreviewLineCount = true;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.Size = new Size(0xae, 0x25a);
            this.treeList1.TabIndex = 3;
            this.treeListColumn1.Caption = "库位管理";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.MinWidth = 0x2b;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.splitterControl1.Location = new Point(0xae, 0x23);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new Size(6, 0x237);
            this.splitterControl1.TabIndex = 7;
            this.splitterControl1.TabStop = false;
            this.panelControl2.Controls.Add(this.btn_Search);
            this.panelControl2.Controls.Add(this.txt_GoodGroup);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Location = new Point(0xae, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(0x345, 0x23);
            this.panelControl2.TabIndex = 15;
            this.panelControl2.Text = "panelControl2";
            this.btn_Search.Dock = DockStyle.Right;
            this.btn_Search.Location = new Point(0x2d3, 2);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new Size(100, 0x1f);
            this.btn_Search.TabIndex = 0x1f;
            this.btn_Search.Text = "查询";
            this.btn_Search.Click += new EventHandler(this.btn_Search_Click);
            this.txt_GoodGroup.AllowNull = false;
            this.txt_GoodGroup.InputMember = "HelpCode";
            this.txt_GoodGroup.Location = new Point(0x41, 8);
            this.txt_GoodGroup.Name = "txt_GoodGroup";
            this.txt_GoodGroup.NextControl = this.btn_Search;
            this.txt_GoodGroup.ReqDataSource = null;
            this.txt_GoodGroup.SDI = null;
            this.txt_GoodGroup.ShowMember = "GoodsGroupName";
            this.txt_GoodGroup.Size = new Size(140, 0x15);
            this.txt_GoodGroup.TabIndex = 0x45;
            this.txt_GoodGroup.ValueList = (Hashtable)resources.GetObject("txt_GoodGroup.ValueList");
            this.txt_GoodGroup.ValueMemeber = "GoodsGroupID";
            this.labelControl3.Location = new Point(20, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x30, 14);
            this.labelControl3.TabIndex = 0x1d;
            this.labelControl3.Text = "商品组：";
            this.gc.Dock = DockStyle.Fill;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new Point(180, 0x23);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.Size = new Size(0x33f, 0x237);
            this.gc.TabIndex = 0x10;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv });
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn[] columns = new GridColumn[12];
            columns[0] = this.colLocName;
            columns[1] = this.colStoName;
            columns[2] = this.colWarehouse;
            columns[3] = this.colGoodsGroupName;
            columns[4] = this.colFactoryCode;
            columns[5] = this.colBBTName;
            columns[6] = this.colBrandName;
            columns[7] = this.colRelName;
            columns[8] = this.colPrice;
            columns[9] = this.colQuantity;
            columns[10] = this.colEditer;
            columns[11] = this.colEditDate;
            this.gv.Columns.AddRange(columns);
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.colLocName.Caption = "地点";
            this.colLocName.FieldName = "LocName";
            this.colLocName.Name = "colLocName";
            this.colLocName.OptionsColumn.ReadOnly = true;
            this.colLocName.Visible = true;
            this.colLocName.VisibleIndex = 0;
            this.colStoName.Caption = "仓库";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.ReadOnly = true;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 1;
            this.colWarehouse.Caption = "库位";
            this.colWarehouse.FieldName = "WarehouseName";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.Visible = true;
            this.colWarehouse.VisibleIndex = 2;
            this.colGoodsGroupName.Caption = "商品组";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
            this.colGoodsGroupName.VisibleIndex = 3;
            this.colFactoryCode.Caption = "原货号";
            this.colFactoryCode.FieldName = "FactoryCode";
            this.colFactoryCode.Name = "colFactoryCode";
            this.colFactoryCode.OptionsColumn.ReadOnly = true;
            this.colFactoryCode.Visible = true;
            this.colFactoryCode.VisibleIndex = 4;
            this.colBBTName.Caption = "大类";
            this.colBBTName.FieldName = "BBName";
            this.colBBTName.Name = "colBBTName";
            this.colBBTName.OptionsColumn.ReadOnly = true;
            this.colBBTName.Visible = true;
            this.colBBTName.VisibleIndex = 5;
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 6;
            this.colRelName.Caption = "供应商";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.OptionsColumn.ReadOnly = true;
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 7;
            this.colPrice.Caption = "零售价";
            this.colPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "{0:N2}";
            this.colQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 9;
            this.colEditer.Caption = "最后编辑人";
            this.colEditer.FieldName = "Editer";
            this.colEditer.Name = "colEditer";
            this.colEditer.OptionsColumn.ReadOnly = true;
            this.colEditer.Visible = true;
            this.colEditer.VisibleIndex = 10;
            this.colEditDate.Caption = "最后编辑日期";
            this.colEditDate.FieldName = "EditDate";
            this.colEditDate.Name = "colEditDate";
            this.colEditDate.OptionsColumn.ReadOnly = true;
            this.colEditDate.Visible = true;
            this.colEditDate.VisibleIndex = 11;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x3f3, 0x25a);
            base.Controls.Add(this.gc);
            base.Controls.Add(this.splitterControl1);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.treeList1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Location = new Point(0, 0);
            base.Name = "F003";
            this.Text = "F003";
            ((ISupportInitialize)this.dsEvent).EndInit();
            ((ISupportInitialize)this.dsImport).EndInit();
            ((ISupportInitialize)this.treeList1).EndInit();
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((ISupportInitialize)this.txt_GoodGroup.Properties).EndInit();
            ((ISupportInitialize)this.gc).EndInit();
            ((ISupportInitialize)this.gv).EndInit();
            base.ResumeLayout(false);
        }
    }
}
