/*
 * Edits a cost adjustment sheet that spans several warehouses. Its data sits in four related
 * tables: the sheet header, its goods-and-colour lines, the warehouses chosen for the sheet, and
 * one row per line per warehouse that holds stock balance and cost prices. The warehouse popup
 * edits the sheet-level warehouse list: popup_Pos_QueryPopUp loads and ticks the choices,
 * btnOK_Click gathers the ticked ones into comma lists, and popup_Pos_QueryResultValue rewrites
 * the sheet's warehouse rows from those lists. AddNewDetail and F101_ColumnChanged keep each
 * line's per-warehouse rows matching that list and fill in their balances and prices.
 * CreateNewSheet carries a new sheet number into every table, CheckOK validates before the base
 * checks, and ReadDetail and GetDataSet load the sheet for editing and for printing.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HX.PublicModule;
using ClientSys;

namespace P020.M030
{
    /// <summary>
    /// 成本调整单(多仓库)
    /// </summary>
    public partial class F101 : FormBillEdit
    {
        /// <summary>
        /// Follows bsDetail through the detail-to-warehouse relation, so gc_Sto shows only the
        /// warehouse rows of whichever line is focused in the detail grid.
        /// </summary>
        BindingSource bsDetailSto = new BindingSource();

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public F101()
        {
            InitializeComponent();

            InitData();
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="bs">主表记录绑定</param>
        public F101(DSF101 ds, BindingSource bs)
        {
            InitializeComponent();

            InitData();

            // Replaces the form's own data with a merge of the caller's dataset, then moves to the
            // header record the caller was on before loading that sheet's lines and warehouse
            // rows.
            this.ds.Clear();
            this.ds.Merge(ds);
            this.bsMain.Position = bs.Position;
            ReadDetail();
        }
        #endregion

        #region 初始化

        /// <summary>
        /// 单据编号
        /// </summary>
        /// <param name="SheetID">单据编号</param>
        public F101(String SheetID)
        {
            InitializeComponent();
            InitData();
            ReadHeader(SheetID);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitData()
        {
            // SheetCode is also the stem of the permission key checked at the end of this method:
            // "20130" plus "999" gives "20130999".
            SheetCode = "20130";
            SheetNameNoCode = "成本调整单(多仓库)";
            SheetName = "20130、" + SheetNameNoCode;
            SheetListCode = "20131";
            //单据对应表
            this.Name = "F101";
            // Header query: besides the sheet columns it brings the maker and auditor names, the
            // sheet property code and name, and the lowest StoID among the sheet's warehouses; {0}
            // takes the SheetID.
            SheetSQLFormat = @"Select BST_CostAdjustSizeSheet.*,FOT_Storage.StoCode StoCode, 
                                FOT_Storage.StoName AS StoName, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName,
                                BD_SheetProperty.Code SheetPropertyCode,BD_SheetProperty.Name SheetPropertyName,
                                BST_CostAdjustSizeSheet_Sto.StoID StoID 
                                from BST_CostAdjustSizeSheet 
                                left join FOT_User AS Maker on BST_CostAdjustSizeSheet.MakerID = Maker.UserID 
                                left join FOT_User AS Auditor on BST_CostAdjustSizeSheet.AuditorID = Auditor.UserID 
                                left join FOT_Storage on FOT_Storage.StoID=BST_CostAdjustSizeSheet.StoID
                                left join BD_SheetProperty on BD_SheetProperty.ID=BST_CostAdjustSizeSheet.SheetPropertyID
                                left join (select SheetID, MIN(StoID) StoID from BST_CostAdjustSizeSheet_Sto group by SheetID) BST_CostAdjustSizeSheet_Sto on BST_CostAdjustSizeSheet.SheetID = BST_CostAdjustSizeSheet_Sto.SheetID
                                where BST_CostAdjustSizeSheet.SheetID = '{0}'";
            // Line query: adds the goods group, colour, unit and supplier fields shown in the
            // detail grid, and orders the lines by DetailID within the sheet.
            DetailSQLFormat = @"Select BST_CostAdjustSizeDetail.*,GoodsGroup.ColorGroupID ColorGroupID,Color.HelpCode AS ColorHelpCode,
                                Color.Name AS ColorName,GoodsGroup.GoodsGroupCode GoodsGroupCode,GoodsGroup.GoodsGroupName GoodsGroupName,
                                GoodsGroup.Unit Unit,Related.RelName RelName,GoodsGroup.HelpCode  HelpCode,GoodsGroup.GSizeGID SizeGroupID 
                                from BST_CostAdjustSizeDetail 
                                left join FGD_GoodsColor AS Color on BST_CostAdjustSizeDetail.ColorID=Color.ID
                                left join FGT_GoodsGroup AS GoodsGroup on BST_CostAdjustSizeDetail.GoodsGroupID=GoodsGroup.GoodsGroupID
                                left join FOT_RelatedUnit AS Related on BST_CostAdjustSizeDetail.RelID=Related.RelID
                                where SheetID = '{0}' Order by BST_CostAdjustSizeDetail.SheetID desc,BST_CostAdjustSizeDetail.DetailID";
            GridFirstEditFieldName = "HelpCode";
            ReportTemplateName = "";
            SheetSumFieldFormat = "";
            SizeBandShowIndex = -1;
            SheetMastField = "StoID|仓库";
            StoIDFieldName = "StoID";

            //数据
            this.txt_SheetCodeControl = this.txt_SheetCode;
            this.icbe_StatusControl = this.icbe_Status;
            this.txt_BarCodeControl = this.txt_BarCode;
            this.gc_DetailControl = this.gc_Detail;
            this.gv_DetailControl = this.gv_Detail;
            this.FormCheckOut = true;
            // The two _Sto tables hold the sheet's chosen warehouses and each line's per-warehouse
            // figures, alongside the header, lines and event tables.
            this.Tables = new string[] { "BST_CostAdjustSizeSheet", "BST_CostAdjustSizeDetail", "BST_CostAdjustSizeSheet_Sto", "BST_CostAdjustSizeDetail_Sto", "BP_SheetEvent" };
            MainTableName = "BST_CostAdjustSizeSheet";
            DetailTableName = "BST_CostAdjustSizeDetail";
            this.ds = new DSF101();
            // Relation from header to lines, so the detail grid lists only the current sheet's
            // lines.
            this.bsDetail.DataMember = "BST_CostAdjustSizeSheet_BST_CostAdjustSizeDetail";
            base.InitData();
            // Bound only after base.InitData and chained to bsDetail, so its rows change as the
            // focused line changes.
            bsDetailSto.DataSource = bsDetail;
            bsDetailSto.DataMember = "BST_CostAdjustSizeDetail_BST_CostAdjustSizeDetail_Sto";
            gc_Sto.DataSource = bsDetailSto;
            //单据绑定
            this.de_SheetDate.DataBindings.Add(new Binding("EditValue", bsMain, "SheetDate", true));
            this.icbe_Status.DataBindings.Add(new Binding("EditValue", bsMain, "StatusID", true));
            this.txt_AuditorName.DataBindings.Add(new Binding("Text", bsMain, "AuditorName", true));
            this.txt_MakerName.DataBindings.Add(new Binding("Text", bsMain, "MakerName", true));
            this.txt_Remark.DataBindings.Add(new Binding("Text", bsMain, "Remark", true));
            this.txt_SheetCode.DataBindings.Add(new Binding("Text", bsMain, "SheetCode", true));
            // Lookup entries keyed by grid field name: HelpCode uses the goods picker and
            // ColorHelpCode the colour picker, each given the detail and header binding sources.
            dictSMI["HelpCode"] = new SelectDataInfo(SelectPopupType.Goods, bsDetail, bsMain);
            dictSMI["ColorHelpCode"] = new SelectDataInfo(SelectPopupType.Color, bsDetail, bsMain);

            this.txt_SheetPropertyName.SDI = new SelectDataInfo(SelectPopupType.ComboSheetProperty, this.bsMain, "");
            //单据初始化
            ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(F101_ColumnChanged);

            // Users holding the 20130999 permission start on a blank new sheet as soon as setup
            // finishes.
            if (ClientUtility.PermissionManage.Permission(SheetCode + "999", false))
            {
                this.NewSheet();
            }
            #endregion
        }

        /// <summary>
        /// 生成新单据编号，并同步明细与仓库记录
        /// </summary>
        /// <returns>成功=true，否则false</returns>
        public override bool CreateNewSheet()
        {
            // Only a header that still carries the placeholder SheetID -1 gets a number. Any
            // exception, such as a null SheetID that can't be converted, makes the method return
            // false without calling the base.
            try
            {
                if (bsMain.Current != null)
                {
                    DataRowView drvMain = (DataRowView)bsMain.Current;
                    if (Convert.ToInt32(drvMain["SheetID"]) == -1)
                    {
                        // The base returns the new ID in element 0 and the display code in element
                        // 1.
                        string[] newCodes = base.CreateSheetCode();
                        drvMain["SheetID"] = newCodes[0];
                        drvMain["SheetCode"] = newCodes[1];
                        // Lines, sheet warehouses and per-line warehouse rows created before the
                        // number existed all carry -1. They are moved to the new ID so they stay
                        // with this header.
                        DataRow[] drDetails = ds.Tables[DetailTableName].Select("SheetID = -1");
                        DataRow[] drSheetStos = ds.Tables["BST_CostAdjustSizeSheet_Sto"].Select("SheetID = -1");
                        DataRow[] drDetailStos = ds.Tables["BST_CostAdjustSizeDetail_Sto"].Select("SheetID = -1");
                        foreach (DataRow dr in drDetails)
                        {
                            dr["SheetID"] = drvMain["SheetID"];
                        }
                        foreach (DataRow dr in drSheetStos)
                        {
                            dr["SheetID"] = drvMain["SheetID"];
                        }
                        foreach (DataRow dr in drDetailStos)
                        {
                            dr["SheetID"] = drvMain["SheetID"];
                        }
                        // Records a sheet event for the new number, with 0 and an empty text,
                        // before base.CreateNewSheet runs.
                        base.AddEvent(SheetCode, SheetNameNoCode, drvMain["SheetID"].ToString(), drvMain["SheetCode"].ToString(), 0, "");
                    }
                }
            }
            catch
            {
                return false;
            }
            return base.CreateNewSheet();
        }

        /// <summary>
        /// 删除当前明细
        /// </summary>
        public override void Delete()
        {
            // Removes nothing unless the user confirms, a header and a line are focused, and the
            // sheet status is 0, which the status box lists first.
            DialogResult result = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK && bsMain.Current != null && bsDetail.Current != null)
            {
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drvMain["StatusID"]) == 0)
                {
                    // The focused warehouse row of this line goes first, then the line itself; the
                    // line's other warehouse rows are not touched here.
                    if (bsDetailSto.Current != null)
                        bsDetailSto.RemoveCurrent();
                    bsDetail.RemoveCurrent();
                }
            }
        }

        /// <summary>
        /// Re-entry guard for F101_ColumnChanged. It is set while the goods/colour branch works, so
        /// column changes raised during that work skip the handler; both the normal path and the
        /// catch clear it.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// 改变相应的结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F101_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                if (!flag)
                {
                    if (e.Column.ColumnName == "GoodsGroupID" || e.Column.ColumnName == "ColorID")
                    {
                        // Balances can only be looked up once both goods group and colour are
                        // above zero. Returning here leaves the guard unset and skips CloseEditor.
                        if ((int)e.Row["GoodsGroupID"] <= 0 || (int)e.Row["ColorID"] <= 0) return;
                        flag = true;
                        DataRow[] r_mainSto = ds.Tables["BST_CostAdjustSizeSheet_Sto"].Select("SheetID=" + e.Row["SheetID"]);
                        DataRow[] r_detailSto = ds.Tables["BST_CostAdjustSizeDetail_Sto"].Select(string.Format("SheetID={0} and DetailID={1}", e.Row["SheetID"], e.Row["DetailID"]));
                        // A line should have one warehouse row per sheet warehouse. Example: the
                        // sheet has 3 warehouses but the line has 2 rows because warehouses
                        // changed in the popup later; the line is rebuilt to 3 rows and
                        // reselected, since Select leaves out deleted rows.
                        if (r_mainSto.Length != r_detailSto.Length)
                        {
                            UpdateDetailStoRow(e.Row);
                            r_detailSto = ds.Tables["BST_CostAdjustSizeDetail_Sto"].Select(string.Format("SheetID={0} and DetailID={1}", e.Row["SheetID"], e.Row["DetailID"]));
                        }

                        // Stock info for this goods and colour in every warehouse, loaded into a
                        // separate dataset rather than the form's.
                        DataSet dst_BalInfo = da.DataSetLoad(ClientSys.User.HostName, "View_GoodsColorInfo", string.Format("select * from View_GoodsColorInfo where GoodsGroupID={0} and ColorID={1}", e.Row["GoodsGroupID"], e.Row["ColorID"]));

                        foreach (DataRow drDetailSto in r_detailSto)
                        {
                            // Copies the original cost price and balance quantity from the
                            // matching warehouse; a warehouse with no row in the view keeps
                            // whatever its row already held.
                            DataRow[] rowBased = dst_BalInfo.Tables["View_GoodsColorInfo"].Select("StoID=" + drDetailSto["StoID"]);
                            if (rowBased.Length > 0)
                            {
                                drDetailSto["BalPrice"] = rowBased[0]["BalPrice"];
                                drDetailSto["BalQuantity"] = rowBased[0]["BalQuantity"];
                                drDetailSto.EndEdit();
                            }
                        }
                    }
                    else
                        if (e.Column.ColumnName == "NewBalPrice")
                        {
                            // A new cost price of zero or less is not spread to the warehouses; a
                            // null price fails the cast and ends in the catch.
                            if ((decimal)e.Row["NewBalPrice"] <= 0) return;
                            DataRow[] r_detailSto = ds.Tables["BST_CostAdjustSizeDetail_Sto"].Select(string.Format("SheetID={0} and DetailID={1}", e.Row["SheetID"], e.Row["DetailID"]));
                            foreach (DataRow drDetailSto in r_detailSto)
                            {
                                // Reads the line's NewBalPrice and writes it into each of that
                                // line's warehouse rows, so every warehouse gets the same new
                                // cost.
                                DataRow[] rowDetail = ds.Tables["BST_CostAdjustSizeDetail"].Select(string.Format("SheetID={0} and DetailID={1}", drDetailSto["SheetID"], drDetailSto["DetailID"]));
                                if ((int)rowDetail[0]["DetailID"] == (int)drDetailSto["DetailID"])
                                {
                                    drDetailSto["NewBalPrice"] = rowDetail[0]["NewBalPrice"];
                                    drDetailSto.EndEdit();
                                }
                            }
                        }
                }
                // Clears the guard and closes any active editor in the warehouse grid once the
                // rows have been changed.
                flag = false;
                gv_Sto.CloseEditor();
            }
            catch
            {
                // Any failure, such as a null ID cast to int, is dropped silently after the guard
                // is cleared.
                flag = false;
            }
        }
        /// <summary>
        /// 更新发往仓库
        /// </summary>
        /// <param name="rowDetail"></param>
        private void UpdateDetailStoRow(DataRow rowDetail)
        {
            // Marks the line's existing warehouse rows deleted, found by the passed row's SheetID
            // and DetailID. It then adds one row per sheet warehouse, copying that warehouse's
            // StoID, StoCode and StoName.
            DataRow[] rowDetailStos = ds.Tables["BST_CostAdjustSizeDetail_Sto"].Select(string.Format("SheetID={0} and DetailID={1}", rowDetail["SheetID"], rowDetail["DetailID"]));
            foreach (DataRow rd in rowDetailStos)
            {
                rd.Delete();
            }
            DataRow[] rows = ds.Tables["BST_CostAdjustSizeSheet_Sto"].Select("SheetID=" + rowDetail["SheetID"]);
            // The new rows take SheetID and DetailID from the focused line in bsDetail, not from
            // rowDetail; the two match when the change came from the focused line.
            DataRowView drv = (DataRowView)bsDetail.Current;
            foreach (DataRow row in rows)
            {
                DataRow dr = ds.Tables["BST_CostAdjustSizeDetail_Sto"].NewRow();
                // The base prepares each new row before the keys and warehouse fields are set.
                base.InitDataRow(dr);
                dr["SheetID"] = drv["SheetID"];
                dr["DetailID"] = drv["DetailID"];
                dr["StoID"] = row["StoID"];
                dr["StoCode"] = row["StoCode"];
                dr["StoName"] = row["StoName"];
                ds.Tables["BST_CostAdjustSizeDetail_Sto"].Rows.Add(dr);
            }
        }
        /// <summary>
        /// After the base adds a line, gives it one warehouse row per warehouse already chosen for
        /// the sheet. With no warehouses chosen it gets none; balances and prices are filled later,
        /// when goods and colour are set.
        /// </summary>
        protected override bool AddNewDetail()
        {
            bool rtnval = base.AddNewDetail();
            if (!rtnval) return rtnval;
            DataRowView drvDetail = (DataRowView)this.bsDetail.Current;
            DataRow[] drStos = ds.Tables["BST_CostAdjustSizeSheet_Sto"].Select("SheetID=" + drvDetail["SheetID"]);
            foreach (DataRow drSto in drStos)
            {
                DataRow drNewDetailSto = ds.Tables["BST_CostAdjustSizeDetail_Sto"].NewRow();
                base.InitDataRow(drNewDetailSto);
                drNewDetailSto["SheetID"] = drvDetail["SheetID"];
                drNewDetailSto["DetailID"] = drvDetail["DetailID"];
                drNewDetailSto["StoID"] = drSto["StoID"];
                drNewDetailSto["StoCode"] = drSto["StoCode"];
                drNewDetailSto["StoName"] = drSto["StoName"];
                ds.Tables["BST_CostAdjustSizeDetail_Sto"].Rows.Add(drNewDetailSto);
            }
            return true;
        }
        /// <summary>
        /// 重写控制编辑状态的方法
        /// </summary>
        /// <param name="canedit">能编辑=true，否则false</param>
        protected override void SetControlEditStatus(bool canedit)
        {
            //单据控件
            de_SheetDate.Properties.ReadOnly = !canedit;
            // Header editors follow the sheet's editable state. The warehouse popup is locked too,
            // so warehouses can't be changed on a sheet that can't be edited.
            txt_BarCode.Properties.ReadOnly = !canedit;
            txt_SheetPropertyName.Properties.ReadOnly = !canedit;
            popup_Pos.Properties.ReadOnly = !canedit;
            base.SetControlEditStatus(canedit);//调用基类
        }

        protected override bool CheckOK()
        {
            DataRowView drvMain = (DataRowView)this.bsMain.Current;
            // Header StoID holds the first warehouse ticked in the popup, written by btnOK_Click;
            // a value of 0 means none has been chosen.
            if (drvMain["StoID"].ToString() == "0")
            {
                MessageBox.Show("仓库不能为空");
                return false;
            }
            // A line is incomplete if it lacks goods or colour or its new cost price isn't above
            // zero; only the first such line's ShowOrder is reported.
            string sFilter = "SheetID='" + drvMain["SheetID"].ToString() + "' and (GoodsGroupID<=0 or ColorID<=0 or NewBalPrice<=0 )";
            DataRow[] drs = ds.Tables[DetailTableName].Select(sFilter);
            if (drs.Length > 0)
            {
                MessageBox.Show("序号为[" + drs[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n颜色（必选）\r\n现成本价（大于零）");
                return false;
            }

            // The duplicate check covers every detail row of the current sheet, comparing each pair once
            // (i < j); two lines with the same goods and colour stop the save.
            drs = ds.Tables["BST_CostAdjustSizeDetail"].Select("SheetID='" + drvMain["SheetID"].ToString() + "'");

            // Example: 4 lines give i from 0 to 2 and 6 pairs checked.
            for (int i = 0; i < drs.Length - 1; i++)
            {
                for (int j = i + 1; j < drs.Length; j++)
                {
                    if ((int)drs[i]["GoodsGroupID"] == (int)drs[j]["GoodsGroupID"] && (int)drs[i]["ColorID"] == (int)drs[j]["ColorID"])
                    {
                        MessageBox.Show("商品重复，请检查！");
                        return false;
                    }

                }
            }
            // The base checks run only after every check above has passed.
            return base.CheckOK();
        }

        #region 仓库
        private void popup_Pos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (bsMain.Current != null)
            {
                // The storage list is loaded once per form and kept in the dataset; later openings
                // reuse it and only refresh the ticks.
                if (ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    // Non-system users see open, undeleted warehouses of their organisation that
                    // are assigned to them and belong to their location.
                    string sSql = string.Format(@"select FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage 
                        left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID 
                        left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID 
                        where FOT_Location.OrgID = '{0}' and FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0
                        and FOR_UserStorage.UserID={1} and FOR_UserStorage.StoID in (select StoID from FOR_UserStorage where FOR_UserStorage.UserID={1}) 
                        and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID={2}) ", ClientSys.User.OrganizationID, ClientSys.User.UserID, ClientSys.User.LocationID);//本店组织
                    // System users skip the per-user assignment and see every open warehouse of
                    // the organisation at their location.
                    if (ClientSys.User.IsSys)
                    {
                        sSql = string.Format(@"select FOT_Storage.StoID,FOT_Storage.StoCode,FOT_Storage.StoName from FOT_Storage 
                            left join FOT_Location on FOT_Storage.LocID = FOT_Location.LocID 
                            where FOT_Location.OrgID = '{0}' and FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0
                            and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID={1}) ", ClientSys.User.OrganizationID, ClientSys.User.LocationID);//系统级
                    }
                    ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "FOT_Storage", sSql));
                }
                bsPos.DataSource = ds.Tables["FOT_Storage"];
                gc_Pos.DataSource = bsPos;

                DataRowView drv = (DataRowView)bsMain.Current;
                DataRow[] drPoss = ds.Tables["BST_CostAdjustSizeSheet_Sto"].Select("SheetID = '" + drv["SheetID"] + "'");

                // Ticks each storage row whose StoID is already among this sheet's warehouses. The
                // flag below is a local and does not touch the guard field of F101_ColumnChanged.
                for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
                {
                    bool flag = false;
                    for (int j = 0; j < drPoss.Length; j++)
                    {
                        if (ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString() == drPoss[j]["StoID"].ToString())
                        {
                            flag = true;
                            break;
                        }
                    }
                    ds.Tables["FOT_Storage"].Rows[i]["IsSelected"] = flag;
                }
                // Accepts the ticks so the storage rows don't count as pending changes.
                ds.Tables["FOT_Storage"].AcceptChanges();
            }
            else
            {
                // Without a header there is nothing to attach warehouses to, so the popup doesn't
                // open.
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Comma-joined StoID, StoCode and StoName of the ticked warehouses, in storage-table
        /// order. btnOK_Click builds them and popup_Pos_QueryResultValue reads them; the three
        /// lists line up by position.
        /// </summary>
        string IDList = "";
        string CodeList = "";
        string NameList = "";
        /// <summary>
        /// Set only by the OK button and cleared when read, so closing through Cancel or any other
        /// way leaves the sheet's warehouses as they were.
        /// </summary>
        bool ResultOK = false;


        private void popup_Pos_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (ResultOK)
            {
                ResultOK = false;

                DataRowView drvMain = (DataRowView)bsMain.Current;
                DataRowView drvDetail = (DataRowView)bsDetail.Current;

                // Warehouses change only on a sheet with status 0, but ResultOK is consumed either
                // way.
                if (Convert.ToInt32(drvMain["StatusID"]) == 0)
                {
                    // Replaces the sheet's warehouse list wholesale by marking every current row
                    // deleted and adding back the ticked ones. With nothing ticked the sheet ends
                    // with no warehouses, while the header StoID keeps its earlier value.
                    DataRow[] drDell = ds.Tables["BST_CostAdjustSizeSheet_Sto"].Select("SheetID = '" + drvMain["SheetID"] + "'");
                    for (int i = 0; i < drDell.Length; i++)
                    {
                        drDell[i].Delete();
                    }
                    if (IDList != "")
                    {
                        // The line's balances are loaded under their view's name, so they stay out of
                        // the sheet-warehouse rows; a sheet without a line has none to load.
                        if (ds.Tables["BST_CostAdjustSizeSheet_Sto"].Rows.Count == 0 && drvDetail != null)
                        {
                            string sqls = "select * from View_GoodsColorInfo  where StoID in(" + IDList + " )and GoodsGroupID=" + drvDetail["GoodsGroupID"] + " and ColorID=" + drvDetail["ColorID"];
                            ds.Merge(da.DataSetLoad(User.HostName, "View_GoodsColorInfo", sqls));
                        }
                        // Example: IDList "3,7", CodeList "A,B" and NameList "X,Y" give two rows,
                        // (3, A, X) and (7, B, Y).
                        string[] IDs = IDList.Split(',');
                        string[] Codes = CodeList.Split(',');
                        string[] Names = NameList.Split(',');

                        // The lines' warehouse rows are not rebuilt here; the count check in
                        // F101_ColumnChanged rebuilds a line the next time its goods or colour
                        // changes.
                        for (int j = 0; j < IDs.Length; j++)
                        {
                            DataRow dataRow = ds.Tables["BST_CostAdjustSizeSheet_Sto"].NewRow();
                            dataRow["SheetID"] = drvMain["SheetID"];
                            dataRow["StoID"] = IDs[j];
                            dataRow["StoCode"] = Codes[j];
                            dataRow["StoName"] = Names[j];
                            ds.Tables["BST_CostAdjustSizeSheet_Sto"].Rows.Add(dataRow);
                        }
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            IDList = ""; CodeList = ""; NameList = "";
            // Walks the whole storage table, not only the rows the search filter shows.
            for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
            {
                if (Convert.ToBoolean(ds.Tables["FOT_Storage"].Rows[i]["IsSelected"]))
                {
                    if (IDList == "")
                    {
                        // The first ticked warehouse also becomes the header StoID, the value
                        // CheckOK tests against 0.
                        IDList = ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                        ((DataRowView)bsMain.Current)["StoID"] = ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    }
                    else
                        IDList = IDList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoID"].ToString();
                    if (CodeList == "")
                        CodeList = ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    else
                        CodeList = CodeList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoCode"].ToString();
                    if (NameList == "")
                        NameList = ds.Tables["FOT_Storage"].Rows[i]["StoName"].ToString();
                    else
                        NameList = NameList + "," + ds.Tables["FOT_Storage"].Rows[i]["StoName"].ToString();
                }
            }

            // Closing the popup leads to popup_Pos_QueryResultValue, which applies the lists
            // because ResultOK is now set.
            ResultOK = true;
            ClosePopup();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting ResultOK, so the sheet's warehouses stay unchanged; ticks
            // left in the list are reset from the sheet the next time the popup opens.
            ClosePopup();
        }


        private void cbPos_All_CheckedChanged(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drvMain = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drvMain["StatusID"].ToString()) == 0)
                {
                    bool blSelectedAll = Convert.ToBoolean(cbPos_All.EditValue);

                    // Moves bsPos through each row it exposes, so only warehouses shown by the
                    // current search filter are ticked or unticked; the list focus ends on the
                    // last of them.
                    bsPos.MoveFirst();
                    for (int i = 0; i < bsPos.Count; i++)
                    {
                        DataRowView dr = (DataRowView)bsPos.Current;
                        dr["IsSelected"] = blSelectedAll;
                        bsPos.MoveNext();
                    }
                }
            }
        }

        private void btn_Search2_Click(object sender, EventArgs e)
        {
            if (bsMain.Current != null)
            {
                DataRowView drv = (DataRowView)bsMain.Current;
                if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
                {
                    // Filters on IsVisible, hides every row, then shows again the ticked rows plus
                    // those whose StoCode contains the typed text. Example: "01" shows every code
                    // containing 01 together with all ticked warehouses; an empty box matches
                    // every non-null code.
                    bsPos.Filter = "IsVisible = true";
                    for (int i = 0; i < ds.Tables["FOT_Storage"].Rows.Count; i++)
                    {
                        ds.Tables["FOT_Storage"].Rows[i]["IsVisible"] = false;
                    }

                    // Single quotes are doubled so the typed text stays inside the filter's string
                    // literal.
                    DataRow[] drs = ds.Tables["FOT_Storage"].Select("IsSelected = true or StoCode like '%" + txt_PosCode.Text.Trim().Replace("'", "''") + "%'");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        drs[i]["IsVisible"] = true;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the function popup if one is open, then the warehouse popup.
        /// </summary>
        private void ClosePopup()
        {
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
            popup_Pos.ClosePopup();
        }
        #endregion

        /// <summary>
        /// Only closes the open popups.
        /// </summary>
        private void btn_Tracking_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }


        #region 数据读写

        private void gv_Detail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        protected override void ReadDetail(String SheetID)
        {
            try
            {
                // The detail grid is detached while the tables fill and is always reattached in
                // finally, even after an error.
                gc_DetailControl.DataSource = null;
                // Rewrites the ID through a 64-bit integer, so "00125" becomes "125"; text that
                // isn't a number throws here and is shown in the error box before any query runs.
                SheetID = Convert.ToInt64(SheetID).ToString();
                string sSql = string.Format(SheetSQLFormat, SheetID);
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, sSql));
                sSql = string.Format(DetailSQLFormat, SheetID);
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, DetailTableName, sSql));
                sSql = "select * FROM BST_CostAdjustSizeSheet_Sto where SheetID=" + SheetID;
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BST_CostAdjustSizeSheet_Sto", sSql));
                // Per-line warehouse rows take StoCode and StoName from the sheet warehouse row
                // with the same SheetID and StoID.
                sSql = "select * ,BST_CostAdjustSizeSheet_Sto.StoCode StoCode,BST_CostAdjustSizeSheet_Sto.StoName StoName FROM BST_CostAdjustSizeDetail_Sto left join BST_CostAdjustSizeSheet_Sto on BST_CostAdjustSizeSheet_Sto.SheetID=BST_CostAdjustSizeDetail_Sto.SheetID and BST_CostAdjustSizeSheet_Sto.StoID=BST_CostAdjustSizeDetail_Sto.StoID where BST_CostAdjustSizeDetail_Sto.SheetID=" + SheetID;
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BST_CostAdjustSizeDetail_Sto", sSql));

                // Marks every loaded row unchanged so that only later edits count as changes.
                ds.Tables["BST_CostAdjustSizeSheet_Sto"].AcceptChanges();
                ds.Tables["BST_CostAdjustSizeDetail_Sto"].AcceptChanges();
                ds.Tables[DetailTableName].AcceptChanges();
                ds.Tables[MainTableName].AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gc_DetailControl.DataSource = bsDetail;
            }


        }

        /// <summary>
        /// 重写获取获取数据集
        /// </summary>
        /// <returns> DataSet</returns>
        protected override DataSet GetDataSet()
        {
            // Builds a separate dataset for printing; this local ds hides the form's field, which
            // is reached here as this.ds.
            DataSet ds=new DataSet();
            //组织打印信息的明细数据
            DataRow[] drvDetailArr = this.ds.Tables[DetailTableName].Select(string.Format("SheetID={0}", ((DataRowView)bsMain.Current).Row["SheetID"]));
            // Header row reloaded from the server with the form's own header query, under the
            // table name Sheet.
            DataSet dsSheet = da.DataSetLoad(ClientSys.User.HostName, "Sheet", SheetSQLFormat.Replace("{0}", ((DataRowView)bsMain.Current).Row["SheetID"].ToString()));

            foreach (DataRow dr in drvDetailArr)
            {
                // One query per line: {0} is the SheetID, {1} the goods group and {2} the colour,
                // each used more than once. It joins the goods archive view, the line, its
                // warehouse rows with their codes and names, per-warehouse stock info, and
                // supplier address and contact.
                string sql = @"select  Detail.*,sheet_sto.StoCode,sheet_sto.StoName,v.GoodsGroupName GoodsGroupName,v.ColorName, v.BBTypeName BBTypeName,v.BSTypeName BSTypeName,v.BrandName,SizeGroup.Name SizeGroupName ,v.GoodsCode vGoodsCode,v.GoodsName vGoodsName,v.ColorName vColorName,v.ColorCode vColorCode,v.GoodsGroupCode vGoodsGroupCode,v.GoodsGroupName vGoodsGroupName,v.FactoryCode vFactoryCode,v.Unit vUnit,v.CostType vCostType,v.OnLineDate vOnLineDate,v.IsNoGoods vIsNoGoods,v.IsDeleted vIsDeleted,v.GoodsProperty1 vGoodsProperty1,v.GoodsProperty2 vGoodsProperty2,v.GoodsProperty3 vGoodsProperty3,v.Remark1 vRemark1,v.Remark2 vRemark2,v.Remark3 vRemark3,v.AddDate vAddDate,v.ImportDate vImportDate,v.HelpCode vHelpCode,v.BackCycle vBackCycle,v.BrandName vBrandName,v.BrandCode vBrandCode,v.BBTypeCode vBBTypeCode,v.BBTypeName vBBTypeName,v.BMTypeCOde vBMTypeCOde,v.BMTypeName vBMTypeName,v.BSTypeCode vBSTypeCode,v.BSTypeName vBSTypeName,v.SeriesCode vSeriesCode,v.SeriesName vSeriesName,v.PosSeasonCode vPosSeasonCode,v.PosSeasonName vPosSeasonName,v.DecadeCode vDecadeCode,v.DecadeName vDecadeName,v.SeasonCode vSeasonCode,v.SeasonName vSeasonName,v.GenderCode vGenderCode,v.GenderName vGenderName,v.RelID relRelID,v.RelCode relRelCode,v.RelName relRelName,v.ColorHelpCode vColorHelpCode,gci.BalQuantity gciBalQuantity,gci.AdjBalQuantity gciAdjBalQuantity,gci.BalPrice gciBalPrice,gci.BuyPrice gciBuyPrice,gci.BuyDiscount gciBuyDiscount,gci.Price gciPrice,gci.FristBuyDate gciFristBuyDate,gci.FristBuyQuantity gciFristBuyQuantity,gci.FristBuyPrice gciFristBuyPrice,gci.LastBuyDate gciLastBuyDate,gci.LastBuyQuantity gciLastBuyQuantity,gci.LastBuyPrice gciLastBuyPrice,gci.BuyCount gciBuyCount,rua.AddressCode relAddressCode,rua.AddressName relAddressName,ruc.ContactCode relContactCode,ruc.ContactName relContactName,ruc.Tel relTel from View_ArchiveGoods  v left join FGD_GoodsSizeGroup SizeGroup on SizeGroup.ID=v.SizeGroupID left join " + DetailTableName + " Detail on Detail.GoodsGroupID={1} and Detail.ColorID={2} left join " + MainTableName + " sheet on sheet.SheetID=Detail.SheetID left join BST_CostAdjustSizeDetail_Sto detail_sto on detail_sto.SheetID=detail.SheetID and detail_sto.DetailID=detail.DetailID left join BST_CostAdjustSizeSheet_Sto sheet_sto on sheet_sto.SheetID=detail.SheetID and sheet_sto.StoID=detail_sto.StoID left join View_GoodsColorInfo gci on gci.GoodsGroupID=v.GoodsGroupID and gci.ColorID=v.ColorID and gci.StoID=detail_sto.StoID left join FOT_RelatedUnitAddress rua on v.RelID= rua.RelID left join FOT_RelatedUnitContact ruc on v.RelID=ruc.RelID where v.GoodsGroupID={1} and v.ColorID={2} and Detail.SheetID={0}";

                string Sql = string.Format(sql, dr["SheetID"], dr["GoodsGroupID"], dr["ColorID"]);
                // Results from all lines accumulate in one Detail table.
                ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "Detail", Sql));
            }

            #region *******************
            // A one-row PrintInfo table with print time, sheet name and the printing user's name.
            // The row is added before the columns, so each column starts null in it and is filled
            // right after being added.
            DataTable dtPrintInfo = new DataTable();
            dtPrintInfo.TableName = "PrintInfo";
            dtPrintInfo.Rows.Add();
            dtPrintInfo.Columns.Add("PrintDate", Type.GetType("System.DateTime"));
            dtPrintInfo.Rows[0]["PrintDate"] = System.DateTime.Now;
            dtPrintInfo.Columns.Add("SheetNameNoCode", Type.GetType("System.String"));
            dtPrintInfo.Rows[0]["SheetNameNoCode"] = this.SheetNameNoCode;
            dtPrintInfo.Columns.Add("Printer", Type.GetType("System.String"));
            dtPrintInfo.Rows[0]["Printer"] = ClientSys.User.UserName;

            ds.Merge(dsSheet);
            ds.Merge(dtPrintInfo);

            // Sheet warehouses are read again from the server under the name sheet_Sto.
            DataSet dsPof = da.DataSetLoad(ClientSys.User.HostName, "sheet_Sto", "select * from BST_CostAdjustSizeSheet_Sto where SheetID=" + ((DataRowView)bsMain.Current).Row["SheetID"].ToString());
            ds.Merge(dsPof);
            #endregion

            // The caller gets Sheet, Detail, PrintInfo and sheet_Sto in one dataset.
            return ds;
        }
        #endregion
    }

}
