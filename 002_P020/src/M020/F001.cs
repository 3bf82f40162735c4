/*
 * Edits one stock-count adjustment sheet. The sheet is a header row in BST_InventoryAdjustSheet
 * with its lines in BST_InventoryAdjustDetail, plus two optional range tables and scan records,
 * all held in the typed dataset ds. The binding source bsMain carries the current header and feeds
 * bsDetail through a data relation, so moving between headers loads that sheet's lines through
 * ReadDetail. Entering a goods code or a warehouse on a line triggers server lookups that fill its
 * stock, price, cost and warehouse location, and every change to the lines refreshes the header's
 * DiffQuantity total while the sheet is active. Button handlers move the sheet between statuses by
 * setting StatusID, logging an event and calling Save(false), and SetControl then derives from
 * status and permission codes which editors, buttons and grid columns stay writable. A new sheet
 * carries SheetID -1 until CreateNewSheet replaces it with a server serial number in every child
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using RemotingUtility;
using HX.PublicModule;
using DevReport;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace P020.M020
{
	/// <summary>
	/// Fills in the FormBase hooks (InitData, LoadForm, navigation, Save, CheckData, toolbar) for
	/// this sheet type; ds, da, MainTableName, DetailTableName and the Save(bool) and DataSetChange
	/// helpers used throughout come from that base class.
	/// </summary>
	public class F001 : FormBase
	{
		#region 变量
		private DevExpress.XtraEditors.PanelControl pc_Main;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ImageComboBoxEdit icbe_StatusID;
		private DevExpress.XtraEditors.DateEdit de_SheetDate;
		private DevExpress.XtraEditors.TextEdit txt_MakerName;
		private DevExpress.XtraEditors.TextEdit txt_AuditorName;
		private DevExpress.XtraEditors.TextEdit txt_Description;
		private DevExpress.XtraEditors.TextEdit txt_Remark;
		private DevExpress.XtraGrid.GridControl gc_Detail;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
		private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
		private DevExpress.XtraGrid.Columns.GridColumn colUnit;
		private DevExpress.XtraGrid.Columns.GridColumn colOldQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colNewQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colEasy;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
		private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
		/// <summary>
		/// Warehouse last picked in the header picker pceb_Storage, cached so AddNewDetail can
		/// stamp it on new lines; -1 with empty strings means no pick, and Refresh and
		/// ce_IsMany_CheckedChanged put them back to that.
		/// </summary>
		private int defaultstoid = -1;
		private string defaultstocode = "";
		private string defaultstoname = "";
		private P001.M010.RepositoryItemPopupContainerEditBase pecb_StorCode;
		private DevExpress.XtraGrid.Columns.GridColumn colDiffQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colDiffPrice;
		private DevExpress.XtraEditors.PopupContainerControl pop_Func;
		private DevExpress.XtraEditors.SimpleButton btn_Clear;
		private DevExpress.XtraEditors.SimpleButton btn_ResetStorage;
		private DevExpress.XtraEditors.SimpleButton btn_Tracking;
		private DevExpress.XtraEditors.SimpleButton btn_ViewError;
		private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
		private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
		private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
		private DevExpress.XtraEditors.SimpleButton btn_Cancel;
		private DevExpress.XtraEditors.SimpleButton btn_Print;
		private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
		private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
		private DevExpress.XtraEditors.SimpleButton btn_OK;
		/// <summary>
		/// bsMain holds the header rows; InitData binds bsDetail to it through the header-to-detail
		/// relation, so bsDetail only ever shows lines of the current header.
		/// </summary>
		private BindingSource bsMain = new BindingSource();
		private BindingSource bsDetail = new BindingSource();
		/// <summary>
		/// Kept in a field because the print dialog raises PrintEvent back into this form, which
		/// then reads the dialog's result and closes it.
		/// </summary>
		private DevReport.MessageBoxForm msgForm = null;
		private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
		private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
		private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
		private DevExpress.XtraEditors.SimpleButton btn_SizeView;
		private DevExpress.XtraGrid.Columns.GridColumn colStoCode;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraEditors.SimpleButton btn_Copy;
		/// <summary>
		/// Re-entry guard for F001_ColumnChanged: while true, goods-code and warehouse changes skip
		/// the server lookups. F001_ColumnChanged sets it around its own writes, and CopySheet and
		/// btn_LoadLockGoods_Click set it around bulk inserts whose values must not be overwritten.
		/// </summary>
		private bool flag = false;
		private DevExpress.XtraEditors.TextEdit txt_Storage;
		private P001.M010.PopupContainerEditBase pceb_Storage;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colStoName;
		private DevExpress.XtraGrid.Columns.GridColumn colLockQuantity;
		private DevExpress.XtraEditors.CheckEdit ce_IsMany;
		private DevExpress.XtraEditors.SimpleButton btn_LockQuantity;
		private DevExpress.XtraEditors.SimpleButton btn_UndoLockQuantity;
		private DevExpress.XtraEditors.SimpleButton btn_LockQuantity2;
		private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
		/// <summary>
		/// Format string used by GetLockDate, with {0} replaced by the warehouse id; it returns a
		/// lock date only for a warehouse flagged islockstock=1. ReadHeader declares a local of the
		/// same name that hides this field inside that method.
		/// </summary>
		private string sql = "select FOT_LockStock.lockdate from FOT_LockStock left join FOT_Storage on FOT_Storage.stoid=FOT_LockStock.stoid where FOT_LockStock.stoid='{0}' and FOT_Storage.islockstock=1";
		private System.Windows.Forms.ContextMenuStrip cms;
		private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private DevExpress.XtraGrid.Columns.GridColumn colCostBrow;
		private DevExpress.XtraEditors.SimpleButton btnDocPrint;
		private DevExpress.XtraEditors.SimpleButton btnPrintView;
		private DevExpress.XtraEditors.SimpleButton btn_LoadLockGoods;
		private DevExpress.XtraEditors.TextEdit txt_Search;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraGrid.Columns.GridColumn colSeriesName;
		private DevExpress.XtraGrid.Columns.GridColumn colWarehouse;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Builds the controls, then InitData, which binds everything and may add a blank sheet.
		/// </summary>
		public F001()
		{
			InitializeComponent();
			InitData();
		}

		/// <summary>
		/// Opens on a dataset already filled by another form: its rows are copied into this form's
		/// own ds, and only then is the position taken over, because bsMain has no rows to point at
		/// before the merge.
		/// </summary>
		public F001(DSF001 ds, BindingSource bs)
		{
			InitializeComponent();

			InitData();

			this.ds.Clear();
			this.ds.Merge(ds);
			bsMain.Position = bs.Position;

			// Loads the lines of the header now current, unless they arrived with the merged
			// dataset.
			ReadDetail();
			// Calls the status handler directly with null arguments; it ignores them and only runs
			// SetControl.
			icbe_Status_EditValueChanged(null, null);
		}

		/// <summary>
		/// Opens one saved sheet by its id, loading header and lines from the server.
		/// </summary>
		public F001(string SheetID)
		{
			InitializeComponent();

			InitData();

			ReadHeader(SheetID);
		}

		/// <summary>
		/// Empties the whole dataset, then loads the header joined with maker and auditor names and
		/// the default warehouse, and finally the lines. SqlText doubles any quote in the id so it
		/// stays inside the quoted literal.
		/// </summary>
		private void ReadHeader(string SheetID)
		{
			ds.Clear();
			string sql = "Select BST_InventoryAdjustSheet.*,"
				+ "FOT_Storage.StoName AS DefaultStoName,FOT_Storage.StoCode AS DefaultStoCode,"
				+ "FOT_Storage.StoID AS DefaultStoID, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName "
				+ "from BST_InventoryAdjustSheet " 
				+ " left join FOT_User AS Maker on BST_InventoryAdjustSheet.MakerID = Maker.UserID " 
				+ " left join FOT_User AS Auditor on BST_InventoryAdjustSheet.AuditorID = Auditor.UserID " 
				+ " left join FOT_Storage on FOT_Storage.StoID=BST_InventoryAdjustSheet.DefaultStoID "
				+ "where SheetID = '" + SqlText(SheetID) + "'";
			ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, sql));
			ReadDetail(SheetID);
		}

		/// <summary>
		/// Reloads only the header after a status change. An id of -1 belongs to a sheet never
		/// saved, so there is nothing to reload. ds.Clear empties every table, detail lines
		/// included, while only the header comes back; AcceptChanges marks the fresh row unchanged
		/// so no later save sends it again. Any exception ends the method quietly.
		/// </summary>
		private void ReadHeader_Refurbish(string SheetID)
		{
			try
			{
				if (SheetID == "-1")
				{
					return;
				}
				ds.Clear();
				string sql = "Select BST_InventoryAdjustSheet.*,"
					+ "FOT_Storage.StoName AS DefaultStoName,FOT_Storage.StoCode AS DefaultStoCode,"
					+ "FOT_Storage.StoID AS DefaultStoID, Maker.UserName AS MakerName,Auditor.UserName AS AuditorName "
					+ "from BST_InventoryAdjustSheet "
					+ " left join FOT_User AS Maker on BST_InventoryAdjustSheet.MakerID = Maker.UserID "
					+ " left join FOT_User AS Auditor on BST_InventoryAdjustSheet.AuditorID = Auditor.UserID "
					+ " left join FOT_Storage on FOT_Storage.StoID=BST_InventoryAdjustSheet.DefaultStoID "
					+ "where SheetID = '" + SqlText(SheetID) + "'";
				ds.Merge(da.DataSetLoad(ClientSys.User.HostName, MainTableName, sql));
				ds.AcceptChanges();
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Loads lines lazily: a header still in Added state has no lines on the server, and a
		/// header whose lines are already in the table is left alone, so returning to a header
		/// reuses its loaded lines.
		/// </summary>
		private void ReadDetail()
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
				if (drv.Row.RowState == DataRowState.Added)
				{
					return;
				}
				DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID='" + drv["SheetID"].ToString() + "'");
				if (drs.Length == 0)
				{
					ReadDetail(drv["SheetID"].ToString());
				}
			}
		}

		/// <summary>
		/// Fills the detail, range and scan tables for one sheet. The grid is unbound first and
		/// rebound in finally, so it is reattached even when a query throws and the catch returns
		/// early.
		/// </summary>
		private void ReadDetail(string SheetID)
		{
			try
			{
				ArrayList PName = new ArrayList();
				ArrayList PValue = new ArrayList();
				string strsql;

				PName.Add("@SheetID");
				PValue.Add(SheetID);
				gc_Detail.DataSource = null;
				// Runs the stored procedure Search_20020 with @SheetID and merges its results into
				// ds.
				ClientUtility.DataManage.DataExport(ds, "[Search_20020]", PName, PValue);
				// Marks the loaded rows unchanged so they count as server state and not as edits
				// to save.
				ds.Tables[DetailTableName].AcceptChanges();
				ds.Tables[MainTableName].AcceptChanges();

				//显示明细
				DataRowView drv = (DataRowView)bsMain.Current;
				//对应单据范围
				int cnt = 0, cnt_range1 = 0, cnt_range2 = 0;
				// RangeType holds two codes separated by a comma, one per range table. For "3,10"
				// cnt is 3 and selects FGD_BrandBigType for range 1, cnt_range1 is 2, and the
				// second code 10 selects FOD_Warehouse for range 2; a code of 0 means no range and
				// no query.
				if (drv["RangeType"] != System.DBNull.Value)
				{
					cnt = Convert.ToInt32(drv["RangeType"].ToString().Split(',')[0]);
					cnt_range1 = drv["RangeType"].ToString().Split(',').Length;
				}
				//根据单据查询存在的范围
				string[] rangeTable = new string[] { "", "FGD_Brand", "FOT_RelatedUnit", "FGD_BrandBigType", "FGD_BrandMidType", "FGD_BrandSmallType",
				"FGD_SeriesType", "FGD_GoodsProperty3", "FGD_GoodsProperty1", "FGD_GoodsProperty2", "FOD_Warehouse" };
				//根据单据查询存在的范围关键字
				string[] rangeTableKeyCode = new string[] { "", "", "Rel", "", "", "", "", "", "", "", "" };
				// Column names are built from the key prefix: index 2 (FOT_RelatedUnit) gives
				// RelCode, RelName and RelID, every other table plain Code, Name and ID. A code
				// above 10 falls outside both arrays, throws, and ends the load through the catch.
				if (cnt != 0)
				{
					strsql = string.Format(@"select BST_InventoryAdjustRange1.*, {0}.{1}Code TypeCode, {0}.{1}Name TypeName, 
                        {0}.HelpCode HelpCode 
                        from BST_InventoryAdjustRange1 left join {0} on BST_InventoryAdjustRange1.TypeID={0}.{1}ID where BST_InventoryAdjustRange1.SheetID={2}",
						rangeTable[cnt], rangeTableKeyCode[cnt], SqlNumber(SheetID));
					ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BST_InventoryAdjustRange1", strsql));
				}
				// Only a RangeType with a second part can name a range-2 table.
				if (cnt_range1 > 1)
				{
					cnt_range2 = Convert.ToInt32(drv["RangeType"].ToString().Split(',')[1]);
					if (cnt_range2 != 0)
					{
						strsql = string.Format(@"select BST_InventoryAdjustRange2.*, {0}.{1}Code TypeCode, {0}.{1}Name TypeName, 
                        {0}.HelpCode HelpCode 
                        from BST_InventoryAdjustRange2 left join {0} on BST_InventoryAdjustRange2.TypeID={0}.{1}ID where BST_InventoryAdjustRange2.SheetID={2}",
						rangeTable[cnt_range2], rangeTableKeyCode[cnt_range2], SqlNumber(SheetID));

						ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "BST_InventoryAdjustRange2", strsql));
					}
				}
				//扫描记录
				ds.Merge(da.DataSetLoad(ClientSys.User.HostName, "ScanContext",
					string.Format("select * from ScanContext where TZSheetID={0}", SqlNumber(SheetID))));
			}
			catch
			{
				// Whatever was merged before the failure stays in ds; the finally block still
				// rebinds the grid.
				return;
			}
			finally
			{
				gc_Detail.DataSource = bsDetail;
			}
		}

		/// <summary>
		/// Configures the form once: sheet name and tables, the two binding sources, control
		/// bindings, the warehouse and goods pickers, number formats and event handlers, and
		/// finally the optional cost column.
		/// </summary>
		public override void InitData()
		{
			SheetName = "20020、库存盘点调整单";
			this.Name = "F001";

			FormCheckOut = true;
			
			// Tables[0] must stay the header table, because CopySheet passes it to GetSerialNumber
			// to draw a new sheet number.
			this.Tables = new string[]
                          {
                              "BST_InventoryAdjustSheet",
                              "BST_InventoryAdjustDetail",
                              "BST_InventoryAdjustRange1",
                              "BST_InventoryAdjustRange2",
							  "BP_SheetEvent",
							  "ScanContext"
                          };
			this.MainTableName = "BST_InventoryAdjustSheet";
			this.DetailTableName = "BST_InventoryAdjustDetail";

			this.BindingSourceObjs = new object[] { bsMain, bsDetail };
			this.GridViewObjs = new object[] { gv_Detail };

			da = ClientSys.User.RemotingFactory.CreatePDataAccess();
			ds = new DSF001();
			// Header column changes go to the base class handler GridColumnChanged.
			ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);

			bsMain.DataSource = ds;
			bsMain.DataMember = MainTableName;
			// The relation name ties bsDetail to the current header, so grid, pickers and
			// RemoveCurrent all act on that sheet's lines only.
			bsDetail.DataSource = bsMain;
			bsDetail.DataMember = "BST_InventoryAdjustSheet_BST_InventoryAdjustDetail";

			gc_Detail.DataSource = bsDetail;

			// The last argument turns on formatting, so the bound controls show converted values
			// instead of raw column values.
			txt_Storage.DataBindings.Add(new Binding("Text", this.bsMain, "DefaultStoName", true));

			de_SheetDate.DataBindings.Add(new Binding("EditValue", this.bsMain, "SheetDate", true));
			icbe_StatusID.DataBindings.Add(new Binding("EditValue", this.bsMain, "StatusID", true));
			txt_AuditorName.DataBindings.Add(new Binding("Text", this.bsMain, "AuditorName", true));
			txt_Description.DataBindings.Add(new Binding("Text", this.bsMain, "Description", true));
			txt_MakerName.DataBindings.Add(new Binding("Text", this.bsMain, "MakerName", true));
			txt_Remark.DataBindings.Add(new Binding("Text", this.bsMain, "Remark", true));
			txt_SheetCode.DataBindings.Add(new Binding("Text", this.bsMain, "SheetCode", true));

			// Picker for the warehouse of one line: picking fills StoID, StoName and StoCode of
			// the current detail row.
			pecb_StorCode.DataSource = bsDetail;
			pecb_StorCode.DataMember = "StoCode";
			pecb_StorCode.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("StoID", "StoID"), new P001.M010.Fields("StoName", "StoName"), 
															 new P001.M010.Fields("StoCode", "StoCode") };
			pecb_StorCode.PopupTypeStyle = P001.M010.PopupType.库存地点;
			// Header warehouse picker: it pairs DefaultStoID, DefaultStoName and DefaultStoCode
			// with the picked StoID, StoName and StoCode; pceb_Storage_QueryResultValue then
			// copies the choice to every line.
			pceb_Storage.DataSource = bsMain;
			pceb_Storage.DataMember = "DefaultStoCode";
			pceb_Storage.FieldsList = new P001.M010.Fields[] { new P001.M010.Fields("DefaultStoID", "StoID"), new P001.M010.Fields("DefaultStoName",
                                                                 "StoName"), new P001.M010.Fields("DefaultStoCode", "StoCode") };
			pceb_Storage.PopupTypeStyle = P001.M010.PopupType.库存地点;

			// Goods picker for the code column. Price and OriPrice both take the goods Price,
			// which keeps OriPrice as the fallback that F001_ColumnChanged restores when no
			// warehouse price is found; BalPrice comes from CostPrice and SizeName from GSName.
			popbtn_GCodeCode.DataSource = bsDetail;
			popbtn_GCodeCode.DataMember = "GCodeCode";
			popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.商品资料_原商品;
			popbtn_GCodeCode.FieldsList = new P001.M010.Fields[]
															{
																new P001.M010.Fields("GCodeID", "GCodeID"), 
																new P001.M010.Fields("GCodeCode", "GCodeCode"), 
																new P001.M010.Fields("GoodsName", "GoodsName"),
																new P001.M010.Fields("GoodsCode", "GoodsCode"), 
																new P001.M010.Fields("SizeName", "GSName"), 
																new P001.M010.Fields("SeriesTypeName", "SeriesTypeName"),
																new P001.M010.Fields("Price", "Price"),
                                                                new P001.M010.Fields("OriPrice", "Price"),
                                                                new P001.M010.Fields("Unit", "Unit"),
                                                                new P001.M010.Fields("BalPrice", "CostPrice")															}; 

			// Code 1001 is used for quantity editors and their footer totals and 1002 for money
			// ones, so each cell and its footer sum are formatted by the same system option.
			rite_Quantity.DecimalType = "1001";
			rite_Price.DecimalType = "1002";
			this.colNewQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			this.colOldQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			this.colDiffQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			this.colDiffPrice.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1002");
			this.colCostBrow.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1002");
			this.colLockQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			btn_Easy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btn_Easy_ButtonClick);

			// Code or warehouse changes on a line go to F001_ColumnChanged, which fetches that
			// line's stock, price and cost.
			ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.F001_ColumnChanged);
			gv_Detail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gv_Detail_CustomDrawCell);
            // A blank sheet is started only for users holding 20020999, the same code SetControl
            // and SetBarTool pass to GetEdit.
            if (ClientUtility.PermissionManage.Permission("20020999", false))
            {
                NewSheet();
            }
			//控制进货价是否可见
			if (ClientUtility.PermissionManage.Permission("20020021", false))
			{
				// The unit cost column exists only with permission 20020021. F001_ColumnChanged
				// looks for this column by name and fills BalPrice and the warehouse location only
				// when it is present.
				DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
				col.Caption = "单位成本";
				col.ColumnEdit = rite_Price;
				col.FieldName = "BalPrice";
				col.Name = "colCostPrice";
				col.OptionsColumn.ReadOnly = true;
				col.Visible = true;
				col.VisibleIndex = 7;
				col.Width = 64;

				gv_Detail.Columns.Add(col);
			}
		}

		/// <summary>
		/// Runs for every column write on a line. When the goods code or the warehouse changes and
		/// the code is not empty, the line gets its locked stock as OldQuantity, its cost and
		/// location (if the cost column exists) and its price. flag is set first because the writes
		/// below raise this event again.
		/// </summary>
		private void F001_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (!flag)
			{
				if (e.Column.ColumnName == "GCodeCode" || e.Column.ColumnName == "StoID")
				{
					if (e.Row["GCodeCode"].ToString() != "")
					{
						flag = true;
						// Upper-casing the code writes the column again; with flag set, that
						// nested call skips the lookups.
						e.Row["GCodeCode"] = e.Row["GCodeCode"].ToString().ToUpper();
						DataRowView drv = (DataRowView)bsMain.Current;
						// The line's own warehouse wins; -1 falls back to the header's
						// DefaultStoID. With the line at -1 and the header at 12, lookups use 12;
						// with both at -1, no lookup runs and only the upper-casing happens.
						string stoid = e.Row["StoID"].ToString() == "-1" ? drv["DefaultStoID"].ToString() : e.Row["StoID"].ToString();
						if (stoid != "" && stoid != "-1")
						{
							// OldQuantity comes from the lock table FOT_LockStock through
							// GetLockQuantity, and is 0 when the goods is not locked in that
							// warehouse.
							e.Row["OldQuantity"] = GetLockQuantity(stoid, e.Row["GCodeID"].ToString());
							if (gv_Detail.Columns.ColumnByName("colCostPrice") != null)
							{
								string[] strBalPrice = GetBalQuantity(stoid, e.Row["GCodeID"].ToString());
								e.Row["BalPrice"] = strBalPrice[1];
								strBalPrice = GetWarehouse(stoid,e.Row["GCodeID"].ToString());
								e.Row["WarehouseID"] = strBalPrice[0];
								e.Row["WarehouseName"] = strBalPrice[1];
							}
							// GetPrice returns an empty string when the price it finds is null;
							// the line then gets OriPrice, the price the goods picker copied in.
							string price = GetPrice(stoid, e.Row["GCodeID"].ToString());
							if (price == "")
								e.Row["Price"] = e.Row["OriPrice"];
							else
								e.Row["Price"] = price;
						}
						flag = false;
					}
				}
			}

			{
				// Runs after every column change, including those made while flag is set, closing
				// the grid editor and ending the row edit.
				gv_Detail.CloseEditor();
				e.Row.EndEdit();
			}
		}

		/// <summary>
		/// Prepares a value for a quoted SQL literal by doubling single quotes, so a'b becomes
		/// a''b; null becomes an empty string.
		/// </summary>
		private static string SqlText(object value)
		{
			return value == null ? "" : value.ToString().Replace("'", "''");
		}

		/// <summary>
		/// Returns the trimmed text when it parses as a whole number with an optional leading sign,
		/// otherwise the word NULL. " 42 " gives 42 and "-1" gives -1, while "4.5" or "" gives
		/// NULL, which under standard SQL null rules matches no row in an equality or IN test.
		/// </summary>
		private static string SqlNumber(object value)
		{
			long number;
			string text = value == null ? "" : value.ToString().Trim();
			if (long.TryParse(text, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out number))
			{
				return text;
			}
			return "NULL";
		}

		/// <summary>
		/// 获取商品当前库存
		/// </summary>
		/// <param name="stoID"></param>
		/// <param name="gcodeID"></param>
		/// <returns></returns>
		private string[] GetBalQuantity(string stoID, string gcodeID)
		{
			DataTable dt = da.DataSetLoad(ClientSys.User.HostName, "jxc", "select BalQuantity,BalPrice from View_JXC_New where StoID='"
			+ SqlText(stoID) + "' and GCodeID='" + SqlText(gcodeID) + "'").Tables[0];
			string[] strValue = new string[] {"0","0"};
			if (dt.Rows.Count != 0)
			{
				strValue[0] = dt.Rows[0]["BalQuantity"].ToString();
				strValue[1] = dt.Rows[0]["BalPrice"].ToString();
			}
			else
			{
				dt = da.DataSetLoad(ClientSys.User.HostName, "jxc", "select CostPrice from FGT_GoodsCode where GCodeID='" + SqlText(gcodeID) + "'").Tables[0];
				strValue = new string[] { "0", "0" };
				if (dt.Rows.Count != 0)
				{
					strValue[1] = dt.Rows[0]["CostPrice"].ToString();
				}
			}
			return strValue;
		}

		/// <summary>
		/// 根据仓库和商品获得FOD_Warehouse主键ID
		/// </summary>
		/// <param name="stoID"></param>
		/// <param name="gcodeID"></param>
		/// <returns></returns>
		private string[] GetWarehouse(string stoID, string gcodeID)
		{
			DataTable dt = da.DataSetLoad(ClientSys.User.HostName, "warehouse", "select WarehouseID,Name WarehouseName from WarehouseGoodsGroup wgg left join FOD_Warehouse w on wgg.WarehouseID=w.ID " +
				"left join View_GoodsCode gg on wgg.GoodsGroupID=gg.GoodsGroupID where wgg.stoID = '"
				+ SqlText(stoID) + "' and gg.GCodeID = '" + SqlText(gcodeID) + "'").Tables[0];
			string[] retV = new string[] {"0",""};
			if (dt.Rows.Count != 0)
			{
				retV[0] = dt.Rows[0]["WarehouseID"].ToString();
				retV[1] = dt.Rows[0]["WarehouseName"].ToString();
			}
			return retV;
		}

		/// <summary>
		/// 根据商品和仓库取商品的某仓库零售价
		/// </summary>
		/// <param name="stoID"></param>
		/// <param name="gcodeID"></param>
		/// <returns></returns>
		private string GetPrice(string stoID, string gcodeID)
		{
			string sql = string.Format("select Price from FGT_GoodsCode_StoPrice where StoID={0} and GCodeID={1}",
				SqlNumber(stoID), SqlNumber(gcodeID));
			DataTable dt = da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsCode_StoPrice", sql).Tables[0];
			string price = "";
			if (dt.Rows.Count > 0)
			{
				price = dt.Rows[0][0].ToString();
			}
			else
			{
				dt = da.DataSetLoad(ClientSys.User.HostName, "FGT_GoodsCode_StoPrice", "select Price from FGT_GoodsCode where GCodeID='" + SqlText(gcodeID) + "'").Tables[0];
				price = dt.Rows[0]["Price"].ToString();
			}
			return price;
		}

		/// <summary>
		/// 简易按钮的单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Easy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
		}

		/// <summary>
		/// Hooks status, position and row-change handlers, seeds date and maker for an empty form,
		/// and ends with SetControl so editors and buttons match the current status.
		/// </summary>
		public override void LoadForm()
		{
			this.icbe_StatusID.EditValueChanged += new EventHandler(this.icbe_Status_EditValueChanged);
			this.txt_SheetCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SheetCode_ButtonClick);

			ds.Tables[MainTableName].ColumnChanged += new DataColumnChangeEventHandler(this.GridColumnChanged);
			ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
			ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);

			// No current header means NewSheet did not run (the user lacks 20020999), so the bare
			// controls show today's date and the user.
			if (bsMain.Current == null)
			{
				de_SheetDate.EditValue = ClientSys.User.DDate;
				txt_MakerName.Text = ClientSys.User.UserName;
			}
			txt_SheetCode.Focus();

			// Together with F001_KeyPress, Enter moves focus like Tab outside the grid, while
			// FormKeyDown gives Enter its own column order inside the grid.
			this.KeyPress += new KeyPressEventHandler(F001_KeyPress);
			this.gv_Detail.KeyDown += new KeyEventHandler(this.FormKeyDown);

			bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
			// Storage columns start read-only and unlock only in the multi-warehouse mode of
			// ce_IsMany_CheckedChanged; SetControl at the end can set the reset button and
			// colStoCode again.
			btn_ResetStorage.Enabled = false;
			colStoCode.OptionsColumn.ReadOnly = true;
			colStoName.OptionsColumn.ReadOnly = true;
			pceb_Storage.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(pceb_Storage_QueryResultValue);
			SetControl();
		}

		/// <summary>
		/// After any header move, loads that sheet's lines if they are not yet in ds.
		/// </summary>
		private void bsMain_PositionChanged(object sender, EventArgs e)
		{
			ReadDetail();
		}

		/// <summary>
		/// Character 13 is Enter; SendKeys turns it into a Tab press.
		/// </summary>
		private void F001_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				SendKeys.Send("{TAB}");
			}
			return;
		}

		/// <summary>
		/// Removing works with new delegate instances because delegates to the same method on the
		/// same object compare equal; AddAllTableRowEvents hooks the same pair back.
		/// </summary>
		public override void RemoveAllTableRowEvents()
		{
			ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
			ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
		}

		public override void AddAllTableRowEvents()
		{
			ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
			ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(this.DetailRowChangedDeleted);
		}

		/// <summary>
		/// Recomputes the header's DiffQuantity total from the lines after any line change or
		/// delete, but only while the dataset has changes and the sheet has status 0; the argument
		/// pairs the header column with the detail column summed into it.
		/// </summary>
		private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
		{
			if (ds.HasChanges())
			{
				if (bsMain.Current != null)
				{
					if (((DataRowView)bsMain.Current).Row["StatusID"].ToString() == "0")
					{
						SumToParent(ds, bsMain, MainTableName, "DiffQuantity,BST_InventoryAdjustDetail.DiffQuantity");
					}
				}
			}
		}
		
		/// <summary>
		/// Enter inside the grid walks GCodeCode, NewQuantity, DiffQuantity, StoCode and then the
		/// next row's GCodeCode. On the last row it adds a blank line; if AddNewDetail reports
		/// failure focus jumps to row 0. Any exception is ignored so a key press never breaks the
		/// form.
		/// </summary>
		private void FormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					if (gv_Detail.IsFocusedView && gv_Detail.FocusedColumn!=null)	
					{
						int i = gv_Detail.FocusedRowHandle;
						if (gv_Detail.FocusedColumn.FieldName == "GCodeCode")
						{
                            gv_Detail.FocusedColumn = gv_Detail.Columns["NewQuantity"];
						}
						else if (gv_Detail.FocusedColumn.FieldName == "NewQuantity")
						{
                            gv_Detail.FocusedColumn = gv_Detail.Columns["DiffQuantity"];
						}
						else if (gv_Detail.FocusedColumn.FieldName == "DiffQuantity")
						{
                            gv_Detail.FocusedColumn = gv_Detail.Columns["StoCode"];
						}
						else if (gv_Detail.FocusedColumn.FieldName == "StoCode")
						{
							if (!this.gv_Detail.IsLastRow)
							{
								gv_Detail.FocusedRowHandle = i + 1;
							}
							else
							{
								// AddNewDetail also returns true when the sheet is not active and
								// no row is added; MoveLast then stays on the current last row.
								if (AddNewDetail())
								{
									gv_Detail.MoveLast();
								}
								else
								{
									gv_Detail.FocusedRowHandle = 0;
								}
							}
                            gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
						}
					}
					else
					{
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Hands this form's dataset and header binding source to sheet 20021, the same pair the
		/// second constructor accepts, so both forms work on the same rows.
		/// </summary>
		private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (DataSetChange() == 2)	//数据有错或验证不通过
			{
				return;
			}
			object[] obj = new object[2];
			obj[0] = ds;
			obj[1] = bsMain;
            ClientUtility.SheetManage.Open("20021", obj, this.MdiParent);
		}
		
		private void icbe_Status_EditValueChanged(object sender, EventArgs e)
		{
			SetControl();
		}

		/// <summary>
		/// Status is -1 with no current header. GetEdit decides from status and permission 20020999
		/// whether the sheet is editable; the date also needs 20020013. A sheet with AppType 1 is
		/// forced read-only with every state button off; otherwise each state button is enabled for
		/// exactly one status. SetPermission runs last, so a missing permission can only switch a
		/// button off.
		/// </summary>
		private void SetControl()
		{
			int status = -1;
			int appType = -1;
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
				status = Convert.ToInt32(drv["StatusID"]);
				if (drv["AppType"].ToString() == "1")
				{
					appType = 1;
				}
			}
			bool flag = GetEdit(status, "20020999");

			de_SheetDate.Enabled = flag && ClientUtility.PermissionManage.Permission("20020013", false);

			// The existing remark marks AppType 1 sheets as coming from a distribution dispatch;
			// they are never edited here.
			if (appType == 1)	//配货发出过来的
				flag = false;
			txt_Description.Properties.ReadOnly = !(flag);
			txt_Remark.Properties.ReadOnly = !(flag);
			ce_IsMany.Properties.ReadOnly = !(flag);
			pceb_Storage.Properties.ReadOnly = !(flag);
			btn_ResetNO.Enabled = flag;
			btn_Clear.Enabled = flag;
			btn_DeleteZero.Enabled = flag;
			btn_ResetStorage.Enabled = flag;
			btn_UndoLockQuantity.Enabled = flag;
			btn_LockQuantity2.Enabled = flag;
			btn_LockQuantity.Enabled = flag;
			btn_SizeView.Enabled = flag;
			btn_LoadLockGoods.Enabled = flag;

			if (appType == 1)
			{
				btn_OK.Enabled = flag;
				btn_Cancel.Enabled = flag;
				btn_UndoOK.Enabled = flag;
				btn_UndoCancel.Enabled = flag;
				btn_UndoLockQuantity.Enabled = flag;
			}
			else
			{
				// OK (post) needs Lock, Cancel needs New, Undo OK needs Post, Undo Cancel needs
				// Cancel, and undoing the lock display needs Lock.
				btn_OK.Enabled = status == (int)BillState.Lock;
				btn_Cancel.Enabled = status == (int)BillState.New;
				btn_UndoOK.Enabled = status == (int)BillState.Post;
				btn_UndoCancel.Enabled = status == (int)BillState.Cancel;
				btn_UndoLockQuantity.Enabled = status == (int)BillState.Lock;
			}

			SetGridDetailColumn(flag);
			SetToolButton(flag);
			SetPermission();
		}

		/// <summary>
		/// Same editability test as SetControl, without the AppType override, applied only to the
		/// toolbar.
		/// </summary>
		public override void SetBarTool()
		{
			int status = -1;
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
				status = Convert.ToInt32(drv["StatusID"]);
			}
			bool flag = GetEdit(status, "20020999");

			SetToolButton(flag);
		}

		/// <summary>
		/// Builds the comma list of toolbar buttons for SetButton. A read-only sheet for a user
		/// with 20020005 and 20020999 gives
		/// "Help,Table,Exit,First,Previous,Next,Last,Print,Refresh"; an editable one adds Save,
		/// Add, Delete and Search before Print.
		/// </summary>
		private void SetToolButton(bool flag)
		{
			string strToolbar = "Help,Table,Exit,First,Previous,Next,Last";
			if (flag)
			{
				strToolbar += ",Save,Add,Delete,Search";
			}

            if (ClientUtility.PermissionManage.Permission("20020005", false))
            {
                strToolbar += ",Print";
            }

            if (ClientUtility.PermissionManage.Permission("20020999", false))
            {
                strToolbar += ",Refresh";
            }

			SetButton(strToolbar);
		}

		/// <summary>
		/// Only turns buttons off, each for a missing permission code. Code 20020013 gates both the
		/// Word export button here and the sheet date editor in SetControl.
		/// </summary>
		private void SetPermission()
		{
            if (!ClientUtility.PermissionManage.Permission("20020001", false))
            {
                btn_OK.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20020002", false))
            {
                btn_UndoOK.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20020003", false))
            {
                btn_Cancel.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20020004", false))
            {
                btn_UndoCancel.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20020005", false))
            {
                btn_Print.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20020010", false))
            {
                btn_DeleteZero.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20020011", false))
            {
                btn_SizeView.Enabled = false;
            }

            if (!ClientUtility.PermissionManage.Permission("20020012", false))
            {
                btn_ResetStorage.Enabled = false;
            }
			if (!ClientUtility.PermissionManage.Permission("20020013",false))
			{
				btnDocPrint.Enabled = false;
			}
			if (!ClientUtility.PermissionManage.Permission("20020014", false))
			{
				btn_Copy.Enabled = false;
			}
			if (!ClientUtility.PermissionManage.Permission("20020015",false))
			{
				btnPrintView.Enabled = false;
			}
			if (!ClientUtility.PermissionManage.Permission("20020016",false))
			{
				btn_LockQuantity.Enabled = false;
			}
			if (!ClientUtility.PermissionManage.Permission("20020017", false))
			{
				btn_LockQuantity2.Enabled = false;
			}
			if (!ClientUtility.PermissionManage.Permission("20020018", false))
			{
				btn_UndoLockQuantity.Enabled = false;
			}
			if (!ClientUtility.PermissionManage.Permission("20020019", false))
			{
				btn_ResetNO.Enabled = false;
			}
			if (!ClientUtility.PermissionManage.Permission("20020020", false))
			{
				btn_Clear.Enabled = false;
			}
		}

		/// <summary>
		/// Sets colStoCode as well, so whichever of SetControl and ce_IsMany_CheckedChanged runs
		/// last decides whether the warehouse column can be edited.
		/// </summary>
		private void SetGridDetailColumn(bool flag)
		{
			popbtn_GCodeCode.ReadOnly = !flag;
			colGCodeCode.OptionsColumn.ReadOnly = !flag;
			colNewQuantity.OptionsColumn.ReadOnly = !flag;
			colDiffQuantity.OptionsColumn.ReadOnly = !flag;
			colStoCode.OptionsColumn.ReadOnly = !flag;
		}

		/// <summary>
		/// Each of the four navigation overrides asks DataSetChange first and stays put when it
		/// returns 2; a move then raises bsMain_PositionChanged, which loads the new header's
		/// lines.
		/// </summary>
		public override void First()
		{
			if (DataSetChange() == 2)	//数据有错或验证不通过
			{
				return;
			}
			bsMain.MoveFirst();
		}

		public override void Previous()
		{
			if (DataSetChange() == 2)	//数据有错或验证不通过
			{
				return;
			}
			bsMain.MovePrevious();
		}

		public override void Next()
		{
			if (DataSetChange() == 2)	//数据有错或验证不通过
			{
				return;
			}
			bsMain.MoveNext();
		}

		public override void Last()
		{
			if (DataSetChange() == 2)	//数据有错或验证不通过
			{
				return;
			}
			bsMain.MoveLast();
		}

		public override void Add()
		{
			AddNewDetail();
		}

		/// <summary>
		/// Appends a blank line to an active (status 0) sheet and focuses its code cell. GCodeID -1
		/// marks the line empty for RemoveEmptyRow and CheckOK. DetailID and ShowOrder are one
		/// above the sheet's current maximum, so ShowOrder values 1, 2 and 5 give 6. The warehouse
		/// comes from the cached picker, and -1 lets F001_ColumnChanged fall back to the header's
		/// warehouse. Returns false only when an exception occurs.
		/// </summary>
		private bool AddNewDetail()
		{
			try
			{
				if (bsMain.Current != null)
				{
					DataRowView drv = (DataRowView)bsMain.Current;
					if (Convert.ToInt32(drv["StatusID"]) == 0)
					{
						DataRow dr = ds.Tables[DetailTableName].NewRow();
						dr["SheetID"] = drv["SheetID"];
						dr["DetailID"] = GetMaxID("DetailID", dr["SheetID"].ToString());
						dr["GCodeID"] = -1;
						dr["GCodeCode"] = "";
						dr["GoodsName"] = "";
						dr["Unit"] = "";
						dr["Price"] = 0;
						dr["NewQuantity"] = 0;
						dr["StoID"] = defaultstoid;
						dr["StoName"] = defaultstoname;
						dr["StoCode"] = defaultstocode;
						dr["ShowOrder"] = GetMaxID("ShowOrder", dr["SheetID"].ToString());
						ds.Tables[DetailTableName].Rows.Add(dr);

						gv_Detail.Focus();
						gv_Detail.MoveLast();
                        gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
					}
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		private int GetMaxID()
		{
			int intMax = 0;
			object objMax = ds.Tables[DetailTableName].Compute("max(SheetID)", "");
			if (objMax.ToString() != "")
			{
				intMax = Convert.ToInt32(objMax);
			}
			return intMax;
		}

		/// <summary>
		/// Returns the largest value of the named column among the lines of one sheet, plus one.
		/// With no lines Compute yields DBNull, whose text is empty, so the result is 1.
		/// </summary>
		private int GetMaxID(string filedname, string sheetID)
		{
			int intMax = 0;
			object objMax = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + sheetID + "'");
			if (objMax.ToString() != "")
			{
				intMax = Convert.ToInt32(objMax);
			}
			return (intMax+1);
		}

		/// <summary>
		/// Same as the two-argument overload but for the current header; it returns 1 when there is
		/// no current header.
		/// </summary>
		private int GetMaxID(string filedname)
		{
			int intMax = 0;
			DataRowView drv = (DataRowView)bsMain.Current;
			if (drv != null)
			{
				object objMax = ds.Tables[DetailTableName].Compute("max(" + filedname + ")", "SheetID = '" + drv["SheetID"] + "'");
				if (objMax.ToString() != "")
				{
					intMax = Convert.ToInt32(objMax);
				}
			}
			return (intMax + 1);
		}

		/// <summary>
		/// Deletes the current line of an active sheet after confirmation. RemoveCurrent marks the
		/// row deleted, which raises RowDeleted and refreshes the header total.
		/// </summary>
		public override void Delete()
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;

				if (bsDetail.Current != null)
				{
					if (Convert.ToInt32(drv["StatusID"]) == 0)
					{
						DialogResult dr = MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
						if (dr == DialogResult.OK)
						{
							bsDetail.RemoveCurrent();
						}
					}
				}
			}
		}

		private void btn_Print_Click(object sender, System.EventArgs e)
		{
			Print();
		}

		/// <summary>
		/// Unlike navigation, printing also stops when DataSetChange returns 1. The dialog raises
		/// PrintEvents, which runs PrintEvent while it is still shown.
		/// </summary>
		public override void Print()
		{
			if (bsMain.Current != null)
			{
				int ret = DataSetChange();
				if (ret == 2 || ret == 1)	//数据有错或验证不通过
				{
					return;
				}
				msgForm = new MessageBoxForm();
				msgForm.PrintEvents +=new MessageBoxForm.PrintEvent(PrintEvent);
				msgForm.ShowDialog();
			}
		}

		/// <summary>
		/// A Cancel result neither prints nor closes msgForm here; any other result is cast to the
		/// operation code for PrintAndSetting.
		/// </summary>
		private void PrintEvent()
		{
			if (msgForm._DialogResult != MyDialogResult.Cancel)
			{
				this.PrintAndSetting((int)(msgForm._DialogResult));
				msgForm.Close();
			}
		}
		//打印与设置
		private void PrintAndSetting(int op)
		{
			DataRowView drv = bsMain.Current as DataRowView;
			if (op == (int)MyDialogResult.Print)
			{
				int count = 0;
				if (!(drv["PrintCount"] is System.DBNull))
				{
					count = Convert.ToInt32(drv["PrintCount"]);
				}
				drv["PrintCount"] = count + 1;
				Save(false);
			}
			DevReport.DevPrint.PrintDevReport(op, "R020.M020.R20020", ds, drv["SheetID"].ToString());
		}

		/// <summary>
		/// Adds a header only when the header table is empty, so the form holds at most one unsaved
		/// sheet. SheetID -1 marks it unsaved until CreateNewSheet, RangeType "0,0" means no range
		/// filter, and the date comes from the date editor if filled, else from the user's working
		/// date. A first blank line follows.
		/// </summary>
		public override bool NewSheet()
		{
			try
			{
				if (ds.Tables[MainTableName].Rows.Count == 0)
				{
					DataRow dr = ds.Tables[MainTableName].NewRow();

					dr["SheetID"] = -1;
					dr["SheetCode"] = "";
					if (de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() != "")
					{
						dr["SheetDate"] = de_SheetDate.EditValue;
					}
					else
					{
						dr["SheetDate"] = ClientSys.User.DDate;
					}
					dr["AccDate"] = DBNull.Value;
					dr["MakerID"] = ClientSys.User.UserID;
					dr["MakerName"] = ClientSys.User.UserName;
					dr["AuditorID"] = -1;
					dr["AuditorName"] = "";
					dr["SheetLocID"] = ClientSys.User.LocationID;
					dr["StatusID"] = 0;
					dr["DefaultStoID"] = -1;
					dr["DefaultStoName"] = "";
					dr["Description"] = this.txt_Description.Text;
					dr["Remark"] = this.txt_Remark.Text;
					dr["RangeType"] = "0,0";
					ds.Tables[MainTableName].Rows.Add(dr);

					AddNewDetail();
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Runs on a sheet still carrying SheetID -1: draws "id,code" from the server, writes both
		/// to the header, moves every detail and range row still marked -1 to the new id, and logs
		/// a Save event before the base class continues. An exception returns false without calling
		/// the base.
		/// </summary>
		public override bool CreateNewSheet()
		{
			try
			{
				if (bsMain.Current != null)
				{
					DataRowView drv = (DataRowView)bsMain.Current;

					if (Convert.ToInt32(drv["SheetID"]) == -1)
					{
						string[] SheetCode = CreateSheetCode();
						drv["SheetID"] = SheetCode[0];
						drv["SheetCode"] = SheetCode[1];

						System.Data.DataRow[] tmpdrs = ds.Tables[DetailTableName].Select("SheetID = -1");
						for (int i = 0; i < tmpdrs.Length; i++)
						{
							tmpdrs[i]["SheetID"] = drv["SheetID"];
						}

						tmpdrs = ds.Tables["BST_InventoryAdjustRange1"].Select("SheetID = -1");
						for (int i = 0; i < tmpdrs.Length; i++)
						{
							tmpdrs[i]["SheetID"] = drv["SheetID"];
                        }
                        tmpdrs = ds.Tables["BST_InventoryAdjustRange2"].Select("SheetID = -1");
                        for (int i = 0; i < tmpdrs.Length; i++)
                        {
                            tmpdrs[i]["SheetID"] = drv["SheetID"];
                        }
                        base.AddEvent("20020", "库存盘点调整单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), (int)OperationEvents.Save, "");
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
		/// Merges lines that repeat the same item in the same warehouse. Their NewQuantity values
		/// are summed onto the first line and the rest are deleted. For example, 3 and 2 of one item
		/// become a single line of 5.
		/// </summary>
		public override bool CheckData()
		{
			try
			{
				if (bsMain.Current != null)
				{
					if (ds != null)
					{
						DataRowView drv = bsMain.Current as DataRowView;

						DataSet tmpds = new DataSet();

						// Copies the current sheet's lines into a separate dataset; when the sheet
						// has no lines no table is created and the check ends early with success.
						tmpds.Merge(ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]));
						if (tmpds.Tables.Count == 0)
							return true;

						DataTable dt = tmpds.Tables[0];

						DataView dv = dt.DefaultView;

						//去掉重复的行  
						DataTable dtt = dv.ToTable(true, "GCodeID", "StoID");  
						// The distinct table has one row per goods and warehouse pair, so the
						// difference counts surplus lines: 5 lines over 4 pairs gives 1 and starts
						// the merge.
						int c1 = dt.Rows.Count;  
						int c2 = dtt.Rows.Count;  
						string str = "";  
						string strGCodeID = "";  
						if (c1 - c2 != 0)  
						{  
							for (int i = 0; i < c1; i++)  
							{  
								// Lines repeat when both item and warehouse match, as in the distinct
								// check above; the same item in two warehouses stays on two lines.
								string key = "GCodeID=" + dt.Rows[i]["GCodeID"] + " and StoID=" + dt.Rows[i]["StoID"];
								// A count other than 1 marks a repeated pair. Each line of such a
								// pair adds its ShowOrder to the message text, e.g. "2、5、", while
								// the filter itself is stored once, with a trailing comma.
								string tt = dt.Compute("count(GCodeID)", key).ToString();  
								if (tt != "1")  
								{  
									str = str + dt.Rows[i]["ShowOrder"].ToString() + "、";  
									if (!strGCodeID.Contains(key+","))  
									{  
										strGCodeID = strGCodeID + key+",";  
									}  
								}  
							}  
							MessageBox.Show("序号为" + str + "的商品重复,系统将自动合并！");  
							// Dropping the outer commas and splitting gives one filter per
							// repeated pair.
							string[] arrayGCodeID = strGCodeID.Trim(',').Split(',');  
							for (int j = 0; j < arrayGCodeID.Length; j++)  
							{  
								// The sum is taken before any delete, so every line of the group
								// counts toward it.
								object objMax = dt.Compute("sum(NewQuantity)", arrayGCodeID[j]);  
								DataRow[] drs=dt.Select(arrayGCodeID[j]);  
								for (int m = 0; m < drs.Length; m++)  
								{  
									if (m==0)  
									{  
										drs[m]["NewQuantity"] =objMax;   
									}  
								   else  
									{  
									  drs[m]["NewQuantity"] = objMax;  
									  drs[m].Delete();  
									}  
								}  
							}  
							// The merged copy and the sheet id go to MergeSheetDetail; the base
							// check runs only after it.
							MergeSheetDetail(tmpds, drv["SheetID"]);
						} 
					}
				}
			}
			catch
			{
				return false;
			}

			return base.CheckData();
		}

		/// <summary>
		/// GetSerialNumber returns one comma-separated string, split here into {SheetID,
		/// SheetCode}.
		/// </summary>
		private string[] CreateSheetCode()
		{
			string sheeCode = da.GetSerialNumber(ClientSys.User.HostName, Convert.ToInt32(ClientSys.User.LocationID), MainTableName).ToString();  
			string[] ret = sheeCode.Split(',');
			return ret;
		}

		/// <summary>
		/// Only an active sheet goes through DataSetChange first; for other statuses ds is emptied
		/// straight away, all tables included.
		/// </summary>
		public override void Clear()
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
				if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
				{
					if (DataSetChange() == 2)	//数据有错或验证不通过
					{
						return;
					}
				}
			}
			ds.Clear();
		}

		/// <summary>
		/// Saves, then starts a fresh blank sheet. The stale picker warehouse is reset and the
		/// CertID and LockSheetID columns are dropped from the header table (a header read puts them back).
		/// </summary>
		public override void Refresh()
		{
			if (ds != null)
			{
				// Stops unless Save(true) returns 0, the value the status buttons treat as a
				// completed save.
				if (Save(true) != 0) return;
				ds.Clear();
				NewSheet();
				defaultstoid = -1;
				defaultstoname = "";
				defaultstocode = "";
				if (ds.Tables[MainTableName].Columns.Contains("CertID"))
				{
					ds.Tables[MainTableName].Columns.Remove("CertID");
					ds.Tables[MainTableName].Columns.Remove("LockSheetID");
				}
				btn_ResetStorage.Enabled = false;
				colStoCode.OptionsColumn.ReadOnly = true;
				colStoName.OptionsColumn.ReadOnly = true;
			}
		}

		/// <summary>
		/// Saves only an active sheet, logging a Modify event first; sheets in any other status
		/// return true without saving. An exception returns false.
		/// </summary>
		public override bool Save()
		{
			try
			{
				if (bsMain.Current != null)
				{
					DataRowView drv = (DataRowView)bsMain.Current;
					if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
					{
						base.AddEvent("20020", "库存盘点调整单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), (int)OperationEvents.Modify, "");
						Save(false);
					}
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Posting needs the Lock status and a passing CheckOK. Lines are saved first, then the
		/// header is set to status 4 with the current user as auditor and saved again. A result of
		/// 0 reloads the header row, and 2 rejects the header table's pending changes so the
		/// previous status returns.
		/// </summary>
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dr = MessageBox.Show("您确定要单据过帐吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK)
				{
					DataRowView drv = (DataRowView)bsMain.Current;
					if (Convert.ToInt32(drv["StatusID"].ToString()) == (int)BillState.Lock)
					{
						if (CheckOK())
						{
							Save(false);
							base.AddEvent("20020", "库存盘点调整单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), (int)OperationEvents.Post, "");
							drv["StatusID"] = 4;
							drv["AuditorID"] = ClientSys.User.UserID;
							drv["AuditorName"] = ClientSys.User.UserName;
							int i = Save(false);
							if (i == 0)
							{
								ReadHeader_Refurbish(drv["SheetID"].ToString());
							}
							else if (i == 2)
							{
								ds.Tables[MainTableName].RejectChanges();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A sheet can be posted only with at least one line in bsDetail and none missing goods
		/// (GCodeID -1) or warehouse (StoID -1); the first incomplete line is named by its
		/// ShowOrder.
		/// </summary>
		private bool CheckOK()
		{
			DataRowView drv = (DataRowView)bsMain.Current;
			if (bsDetail.Count == 0)
			{
				MessageBox.Show("单据明细条目不能为空");
				return false;
			}
			else
			{
				string str = "SheetID = '" + drv["SheetID"].ToString() + "' and (GCodeID = '-1' or StoID = -1)";
				DataRow[] drs = ds.Tables[DetailTableName].Select(str);
				if (drs.Length > 0)
				{
					MessageBox.Show("序号为[" + drs[0]["ShowOrder"] + "]的条目信息不全，请检查:\r\n商品（必选）\r\n仓库（必选）");
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Undoing a post is offered from status 1 only; the sheet moves to status 5 with the
		/// current user as auditor, and a failed save with result 2 rejects the header change.
		/// </summary>
		private void btn_UndoOK_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dr = MessageBox.Show("您确定要撤销过账吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK)
				{
					DataRowView drv = (DataRowView)bsMain.Current;
					if (Convert.ToInt32(drv["StatusID"].ToString()) == 1)
					{
						base.AddEvent("20020", "库存盘点调整单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), (int)OperationEvents.BackPost, "");
						drv["StatusID"] = 5;
						drv["AuditorID"] = ClientSys.User.UserID;
						drv["AuditorName"] = ClientSys.User.UserName;
						int i = Save(false);
						if (i == 0)
						{
							ReadHeader_Refurbish(drv["SheetID"].ToString());
						}
						else if (i == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}

		/// <summary>
		/// Cancels an active sheet; unlike posting, a successful save does not reload the header.
		/// </summary>
		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dr = MessageBox.Show("您确定要取消单据吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK)
				{
					DataRowView drv = (DataRowView)bsMain.Current;
					if (Convert.ToInt32(drv["StatusID"].ToString()) == 0)
					{
						base.AddEvent("20020", "库存盘点调整单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), (int)OperationEvents.Cancel, "");
						drv["StatusID"] = (int)BillState.Cancel;
						drv["AuditorID"] = ClientSys.User.UserID;
						drv["AuditorName"] = ClientSys.User.UserName;
						int i = Save(false);
						if (i == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}

		/// <summary>
		/// Moves a cancelled sheet back to New, with the same rejection on a save result of 2.
		/// </summary>
		private void btn_UndoCancel_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DialogResult dr = MessageBox.Show("您确定要撤销取消吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
				if (dr == DialogResult.OK)
				{
					DataRowView drv = (DataRowView)bsMain.Current;
					if (Convert.ToInt32(drv["StatusID"].ToString()) == (int)BillState.Cancel)
					{
						base.AddEvent("20020", "库存盘点调整单", drv["SheetID"].ToString(), drv["SheetCode"].ToString(), (int)OperationEvents.BackCancel, "");
						drv["StatusID"] = (int)BillState.New;
						drv["AuditorID"] = ClientSys.User.UserID;
						drv["AuditorName"] = ClientSys.User.UserName;
						int i = Save(false);
						if (i == 2)
						{
							ds.Tables[MainTableName].RejectChanges();
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletes every placeholder line (GCodeID -1) in the detail table, whatever sheet it
		/// belongs to; errors are ignored.
		/// </summary>
		private void RemoveEmptyRow()
		{
			try
			{
				DataRow dr;
				DataRow[] drs = ds.Tables[DetailTableName].Select("GCodeID=-1");
				for (int i = 0; i < drs.Length; i++)
				{
					dr = drs[i];
					dr.Delete();
				}
			}
			catch
			{}
		}

		/// <summary>
		/// Opens the numbering dialog for an active sheet with lines, passing the lines, a map of
		/// four columns to their captions, and the field name ShowOrder.
		/// </summary>
		private void btn_ResetNO_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				ClosePopup();
				DataRowView drv = (DataRowView)bsMain.Current;
				if (Convert.ToInt32(drv["StatusID"].ToString()) == (int)BillState.New)
				{					
					if (bsDetail.Count > 0)
					{
						Hashtable ht = new Hashtable();
						ht.Add("GoodsCode", "款号");
						ht.Add("SizeName", "尺码");
						ht.Add("StoName", "仓库");
						ht.Add("NewQuantity", "数量");
						P001.M110.F001 mSFEN = new P001.M110.F001(bsDetail, ht, "ShowOrder");
						mSFEN.ShowDialog();
					}
				}
			}
		}

		/// <summary>
		/// Deletes the active sheet's lines with NewQuantity 0; the grid is unbound during the
		/// deletes and bound again afterwards, and each delete raises RowDeleted, which refreshes
		/// the header total.
		/// </summary>
		private void btn_DeleteZero_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
				if (Convert.ToInt32(drv["StatusID"].ToString()) == (int)BillState.New)
				{
					gc_Detail.DataSource = null;
                    DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID ='" + drv["SheetID"].ToString() + "' and NewQuantity = 0");
					for (int i = 0; i < drs.Length; i++)
					{
						drs[i].Delete();
					}
					gc_Detail.DataSource = bsDetail;
				}
			}
			ClosePopup();
		}
		
		/// <summary>
		/// Opens the event viewer for this sheet with module code, title, numeric sheet id and
		/// sheet code, as an MDI child of the main window.
		/// </summary>
		private void btn_ViewEvent_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
                object[] obj = new object[] { "20020", "库存盘点调整单", Convert.ToInt32(drv["SheetID"].ToString()), drv["SheetCode"].ToString() };
				P001.M050.F001 frm = (P001.M050.F001)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", obj);
				if (frm != null)
				{
					frm.MdiParent = ClientSys.User.ParentForm;
					frm.Show();
				}				
			}
			ClosePopup();
		}
		
		private void btn_ViewError_Click(object sender, System.EventArgs e)
		{
			ClosePopup();
		}
		
		private void btn_Tracking_Click(object sender, System.EventArgs e)
		{
			ClosePopup();
		}

		/// <summary>
		/// Sets the warehouse chosen in the dialog on every line of the active sheet. Each StoID
		/// write raises F001_ColumnChanged, so lines with a goods code refetch locked stock, price
		/// and cost for the new warehouse.
		/// </summary>
		private void btn_ResetStorage_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
				if (Convert.ToInt32(drv["StatusID"].ToString()) == (int)BillState.New)
				{					
					P001.M100.F001 frm = new P001.M100.F001();
					frm.Caption = "重设仓库";
					DialogResult dr = frm.ShowDialog();
					if (dr == DialogResult.OK)
					{
						gc_Detail.DataSource = null;
						DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "'");
						for (int i = 0; i < drs.Length; i++)
						{
							drs[i]["StoID"] = frm.StoID;
							drs[i]["StoName"] = frm.StoName;
							drs[i]["StoCode"] = frm.StoCode;
						}
						gc_Detail.DataSource = bsDetail;
					}
				}
			}
			ClosePopup();
		}

		/// <summary>
		/// The confirmation comes before the status test, so on a sheet that is not New the answer
		/// changes nothing. Otherwise the ranges reset to "0,0", lines and both range tables' rows
		/// of the sheet are deleted, and the sheet is saved.
		/// </summary>
		private void btn_Clear_Click(object sender, System.EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
			if (dialogResult == DialogResult.OK)
			{
				DataRowView rowView = bsMain.Current as DataRowView;
				if (rowView != null)
				{
					if (rowView["StatusID"].ToString() == ((int)BillState.New).ToString())
					{
						rowView["RangeType"] = "0,0";
						gc_Detail.DataSource = null;
						DataRow[] deleteRows = ds.Tables[DetailTableName].Select("SheetID=" + rowView["SheetID"]);
						int i = 0;
						for (; i < deleteRows.Length; i++)
						{
							deleteRows[i].Delete();
						}
						gc_Detail.DataSource = bsDetail;
						deleteRows = ds.Tables["BST_InventoryAdjustRange1"].Select("SheetID=" + rowView["SheetID"]);
						i = 0;
						for (; i < deleteRows.Length; i++)
						{
							deleteRows[i].Delete();
						}
						deleteRows = ds.Tables["BST_InventoryAdjustRange2"].Select("SheetID=" + rowView["SheetID"]);
						i = 0;
						for (; i < deleteRows.Length; i++)
						{
							deleteRows[i].Delete();
						}
						Save(false);
					}
				}
			}
			ClosePopup();
		}

		/// <summary>
		/// Closes the function popup through the edit box that owns it, if any.
		/// </summary>
		private void ClosePopup()
		{
			if (pop_Func.OwnerEdit != null) ((PopupBaseEdit)pop_Func.OwnerEdit).ClosePopup();
		}

		/// <summary>
		/// Opens the size grid for an active sheet with its header values and current lines; edits
		/// come back through SetTable, and the grid's save action goes to SaveDateDetail.
		/// </summary>
		private void btn_SizeView_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = bsMain.Current as DataRowView;
				if (drv["StatusID"].ToString() == ((int)BillState.New).ToString())
				{
					P001.M040.SizeViewManage sizeView = new P001.M040.SizeViewManage();
					sizeView.PopupTypeStyle = P001.M040.PopupFormType.盘点调整单;
					sizeView.SizeViewChangeEvent += new P001.M040.SizeViewManage.SizeViewChange(SetTable);
					sizeView.SizeViewSaveDateEvent += new P001.M040.SizeViewManage.SizeViewSaveDate(SaveDateDetail);
					sizeView.FieldsList.Add("GCodeID", "GCodeID");
					sizeView.FieldsList.Add("NewQuantity", "NewQuantity");
					Hashtable hash = GetHeader();
					DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID = '" + drv["SheetID"].ToString() + "'");
					sizeView.ShowSizeViewForm(hash, drs);
				}
			}
		}
		//保存数据
		private void SaveDateDetail(DataTable dt)
		{
			try
			{
				this.SetTable(dt);
				this.Save(false);
			}
			catch
			{}
		}

		/// <summary>
		/// Header values keyed for the size grid; empty when no header is current.
		/// </summary>
		private Hashtable GetHeader()
		{
			Hashtable hash = new Hashtable();
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
				hash.Add("SheetText", "库存盘点调整单");
				hash.Add("SheetID", drv["SheetID"]);
				hash.Add("SheetCode", drv["SheetCode"]);
				hash.Add("SheetDate", drv["SheetDate"]);
				hash.Add("Status", drv["StatusID"]);
				hash.Add("MakerName", drv["MakerName"]);
				hash.Add("AuditorName", drv["AuditorName"]);
				hash.Add("StoID", drv["DefaultStoID"]);
				hash.Add("StoName", drv["DefaultStoName"]);
			}
			return hash;
		}

		/// <summary>
		/// Applies size-grid rows to the current sheet; an empty table does nothing. Placeholder
		/// lines are removed first, and F001_ColumnChanged is unhooked so incoming stock, price and
		/// cost are not replaced by lookups. A goods already on the sheet (matched by SheetID and
		/// GCodeID only) gets its NewQuantity replaced, so 3 and an incoming 5 give 5; other goods
		/// become new lines.
		/// </summary>
		private void SetTable(DataTable dt)
		{
			if (dt.Rows.Count > 0)
			{
				RemoveEmptyRow();

				gc_Detail.DataSource = null;
				ds.Tables[DetailTableName].ColumnChanged -= new DataColumnChangeEventHandler(this.F001_ColumnChanged);

				DataRowView drv = bsMain.Current as DataRowView;
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"] + " and GCodeID='" + dt.Rows[i]["GCodeID"] + "'");
					if (drs.Length == 0)
					{
						DataRow dr = ds.Tables[DetailTableName].NewRow();
						dr["SheetID"] = drv["SheetID"];
						dr["DetailID"] = GetMaxID("DetailID", dr["SheetID"].ToString());
						dr["GCodeID"] = dt.Rows[i]["GCodeID"];
						dr["GCodeCode"] = dt.Rows[i]["GCodeCode"];
						dr["GoodsName"] = dt.Rows[i]["GoodsName"];
						dr["Unit"] = dt.Rows[i]["Unit"];
						dr["GoodsCode"] = dt.Rows[i]["GoodsCode"];
						dr["SizeName"] = dt.Rows[i]["GSizeName"];
						dr["Price"] = dt.Rows[i]["Price"];
						dr["StoID"] = dt.Rows[i]["StoID"];
						dr["StoCode"] = dt.Rows[i]["StoCode"];
						dr["StoName"] = dt.Rows[i]["StoName"];
						dr["OldQuantity"] = dt.Rows[i]["UQuantity"];
						dr["BalPrice"] = dt.Rows[i]["BalPrice"];
						dr["NewQuantity"] = dt.Rows[i]["Quantity"];
						dr["SeriesID"] = dt.Rows[i]["SeriesTypeID"];
						dr["SeriesTypeCode"] = dt.Rows[i]["SeriesTypeCode"];
						dr["SeriesTypeName"] = dt.Rows[i]["SeriesTypeName"];
						dr["WarehouseID"] = dt.Rows[i]["WarehouseID"];
						dr["WarehouseName"] = dt.Rows[i]["WarehouseName"];
						dr["ShowOrder"] = GetMaxID("ShowOrder", dr["SheetID"].ToString());
						ds.Tables[DetailTableName].Rows.Add(dr);
					}
					else
					{
						drs[0]["NewQuantity"] = dt.Rows[i]["Quantity"];
					}
				}
				gc_Detail.DataSource = bsDetail;
				ds.Tables[DetailTableName].ColumnChanged += new DataColumnChangeEventHandler(this.F001_ColumnChanged);
			}
		}

		private void btn_Quantity_Click(object sender, System.EventArgs e)
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = (DataRowView)bsMain.Current;
				if (Convert.ToInt32(drv["StatusID"].ToString()) == (int)BillState.New)
				{
					DataRow[] drs = ds.Tables[DetailTableName].Select("SheetID=" + drv["SheetID"]);
					foreach (DataRow dr in drs)
					{
						DataTable dt = da.DataSetLoad(ClientSys.User.HostName, "JXC","select BalQuantity from View_JXCALL where StoID=" + SqlNumber(dr["StoID"]) + " and GCodeID=" + SqlNumber(dr["GCodeID"])).Tables["JXC"];
						if (dt.Rows.Count > 0)
						{
							dr["OldQuantity"] = dt.Rows[0]["BalQuantity"];
						}
					}
				}
				ClosePopup();
			}
		}

		/// <summary>
		/// Opens the copy form and adds a new sheet through CopySheet when it raises
		/// SheetCopyEvent.
		/// </summary>
		private void btn_Copy_Click(object sender, EventArgs e)
		{
			if (DataSetChange() == 2)	//数据有错或验证不通过
			{
				return;
			}
			HX.PublicModule.FormCopy frmCopy = (HX.PublicModule.FormCopy)ClientUtility.SheetManage.CreateInstance("P020.DLL", "P020.M020.F003", null);
			if (frmCopy != null)
			{
				frmCopy.SheetCopyEvent += new FormCopy.SheetCopy(CopySheet);
				frmCopy.MdiParent = ClientSys.User.ParentForm;
				frmCopy.Show();				
			}
		}

		/// <summary>
		/// Builds a new active sheet from a small inventory sheet: a fresh serial id and code, the
		/// source's warehouse, description and remark, and one line per goods, all in that
		/// warehouse with OldQuantity 0. A goods listed twice is summed, so 2 and 3 give 5. flag
		/// blocks lookups during the inserts; any exception rejects and clears the whole dataset,
		/// and flag is reset at the end.
		/// </summary>
		private void CopySheet(DataSet dsTemp)
		{
			//如果数据复制不成功，则把损坏数据清空
			try
			{
				gc_Detail.DataSource = null;
				if (dsTemp.Tables["BST_InventorySmallSheet"].Rows.Count == 0) return;
				DataRow drSheet = ds.Tables[MainTableName].NewRow();

				string t = da.GetSerialNumber(ClientSys.User.HostName,Convert.ToInt32(ClientSys.User.LocationID),Tables[0]).ToString();
				string[] strs = t.Split(',');

				drSheet["SheetID"] = strs[0];
				drSheet["SheetCode"] = strs[1];
				drSheet["SheetDate"] = ClientSys.User.DDate;
				drSheet["AccDate"] = DBNull.Value;
				drSheet["MakerID"] = ClientSys.User.UserID;
				drSheet["MakerName"] = ClientSys.User.UserName;
				drSheet["AuditorID"] = -1;
				drSheet["AuditorName"] = "";
				drSheet["SheetLocID"] = ClientSys.User.LocationID;
				drSheet["StatusID"] = 0;
				drSheet["DefaultStoID"] = dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["InveStoID"];
				drSheet["DefaultStoName"] = dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["InveStoName"];
				drSheet["DefaultStoCode"] = dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["InveStoCode"];
				drSheet["Description"] = dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["Description"];
				drSheet["Remark"] = dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["Remark"];
				drSheet["RangeType"] = "0,0";
				ds.Tables[MainTableName].Rows.Add(drSheet);
				flag = true;
				//如果有明细，则复制明细
				if (dsTemp.Tables.Contains("BST_InventorySmallDetail"))
				{
					DataRow[] drs = dsTemp.Tables["BST_InventorySmallDetail"].Select();
					for (int i = 0; i < drs.Length; i++)
					{
						DataRow[] existRows = ds.Tables[DetailTableName].Select(" SheetID = '" + drSheet["SheetID"].ToString() + "' and StoID = '"
						+ dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["InveStoID"].ToString()
						+ "' and GCodeID = '" + drs[i]["GCodeID"].ToString() + "'");
						if (existRows.Length == 0)
						{
							DataRow drDetail = ds.Tables[DetailTableName].NewRow();
							drDetail["SheetID"] = drSheet["SheetID"];
							drDetail["DetailID"] = GetMaxID("DetailID", drSheet["SheetID"].ToString());
							drDetail["GCodeID"] = drs[i]["GCodeID"];
							drDetail["GCodeCode"] = drs[i]["GCodeCode"];
							drDetail["GoodsName"] = drs[i]["GoodsName"];
							drDetail["Unit"] = drs[i]["Unit"];
							drDetail["BalPrice"] = drs[i]["BalPrice"];
							drDetail["Price"] = drs[i]["Price"];
							drDetail["OldQuantity"] = 0;
							drDetail["NewQuantity"] = drs[i]["NewQuantity"];
							drDetail["GoodsCode"] = drs[i]["GoodsCode"];
							drDetail["SizeName"] = drs[i]["SizeName"];
							drDetail["StoID"] = dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["InveStoID"];
							drDetail["StoName"] = dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["InveStoName"];
							drDetail["StoCode"] = dsTemp.Tables["BST_InventorySmallSheet"].Rows[0]["InveStoCode"];
							drDetail["SeriesID"] = drs[i]["SeriesID"];
							drDetail["SeriesTypeCode"] = drs[i]["SeriesTypeCode"];
							drDetail["SeriesTypeName"] = drs[i]["SeriesTypeName"];
							drDetail["WarehouseID"] = drs[i]["WarehouseID"];
							drDetail["WarehouseName"] = drs[i]["WarehouseName"];
							drDetail["ShowOrder"] = GetMaxID("ShowOrder", drSheet["SheetID"].ToString());
							ds.Tables[DetailTableName].Rows.Add(drDetail);
						}
						else
						{
							existRows[0]["NewQuantity"] = Convert.ToDecimal(drs[i]["NewQuantity"]) + Convert.ToDecimal(existRows[0]["NewQuantity"]);
						}
					}
				}
				gc_Detail.DataSource = bsDetail;
				if (Save(false) == 0)
					MessageBox.Show("单据复制成功");
			}
			catch
			{
				ds.RejectChanges();
				ds.Clear();
			}
			flag = false;
		}

		/// <summary>
		/// After a header warehouse pick, caches id, code and name for new lines and writes them to
		/// every line of the sheet; int.Parse requires the id to be a whole number.
		/// </summary>
		private void pceb_Storage_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
		{
			if (pceb_Storage.ValueList["DefaultStoID"] != null)
			{
				defaultstoid = int.Parse(pceb_Storage.ValueList["DefaultStoID"].ToString());
				defaultstocode = pceb_Storage.ValueList["DefaultStoCode"].ToString();
				defaultstoname = pceb_Storage.ValueList["DefaultStoName"].ToString();
				ChangeSto(defaultstoid, defaultstoname, defaultstocode);
			}
		}

		/// <summary>
		/// Each StoID write raises F001_ColumnChanged, so every line with a goods code runs its
		/// price and stock lookups again, one set of queries per line.
		/// </summary>
		private void ChangeSto(int stoid, string stoname, string stocode)
		{
			DataRowView rowView = bsMain.Current as DataRowView;
			if (rowView == null) return;
			DataRow[] detRows = ds.Tables[DetailTableName].Select("SheetID = '" + rowView["SheetID"].ToString() + "'");
			for (int i = 0; i < detRows.Length; i++)
			{
				detRows[i]["StoID"] = stoid;
				detRows[i]["StoName"] = stoname;
				detRows[i]["StoCode"] = stocode;
			}
		}

		/// <summary>
		/// Checked means lines may carry different warehouses: the header picker locks, the line
		/// warehouse columns unlock, and the cached warehouse is cleared so new lines start at -1.
		/// </summary>
		private void ce_IsMany_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = ce_IsMany.Checked;
			pceb_Storage.Properties.ReadOnly = flag;
			txt_Storage.Properties.ReadOnly = flag;
			btn_ResetStorage.Enabled = flag;
			colStoCode.OptionsColumn.ReadOnly = !flag;
			colStoName.OptionsColumn.ReadOnly = !flag;
			if (flag)
			{
				defaultstoid = -1;
				defaultstocode = "";
				defaultstoname = "";
				pceb_Storage.ValueList.Clear();
				pceb_Storage.EditValue = "";
				txt_Storage.Text = "";
			}
		}

		/// <summary>
		/// Colours the DiffQuantity cell yellow for zero and red otherwise, skipping placeholder
		/// lines. Convert.ToInt32 rounds, so 0.4 shows yellow and 0.6 red; a null difference throws
		/// and the catch leaves the default look.
		/// </summary>
		private void gv_Detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			try
			{
				DataRow drv = gv_Detail.GetDataRow(e.RowHandle);

				if (drv == null) return;

				if (drv["GCodeID"].ToString() == "-1" || drv["GCodeID"] == null) return;

				if (e.Column.Name == "colDiffQuantity")		//差异数量的color为 0-黄 ；不为0-红
				{
					if (Convert.ToInt32(drv["DiffQuantity"]) == 0)
					{
						e.Appearance.BackColor = System.Drawing.Color.Yellow;
						e.Appearance.ForeColor = System.Drawing.Color.Black;
						
					}
					else
					{
						e.Appearance.BackColor = System.Drawing.Color.Red;
						e.Appearance.ForeColor = System.Drawing.Color.Black;
					}
				}
			}
			catch (Exception)
			{
				return;
			}
		}

		private void btn_LockQuantity_Click(object sender, EventArgs e)
		{
			DispalyLockQuantity(true);
		}

		/// <summary>
		/// Returns the locked quantity of the goods in that warehouse, or 0 when GetFieldValue
		/// finds none.
		/// </summary>
		private object GetLockQuantity(string stoID, string gCodeID)
		{
			object obj = da.GetFieldValue(ClientSys.User.HostName, "select quantity from FOT_LockStock where stoid='"
				+ SqlText(stoID) + "' and gCodeID='" + SqlText(gCodeID) + "'");
			if (obj != null)
				return obj;
			else
				return 0;
		}
		/// <summary>
		/// 获取锁定日期
		/// </summary>
		/// <param name="stoID"></param>
		/// <returns></returns>
		private object GetLockDate(string stoID)
		{
			return da.GetFieldValue(ClientSys.User.HostName, string.Format(sql, SqlText(stoID)));
		}
		/// <summary>
		/// 显示锁定数量
		/// </summary>
		/// <param name="type"></param>
		private void DispalyLockQuantity(bool type)
		{
			try
			{
                if (bsDetail.Current!=null)
                {
                    ClosePopup();
                    DataRowView rowView = bsMain.Current as DataRowView;
                    if (rowView["StatusID"].ToString() == ((int)BillState.New).ToString())
                    {
                        DataRowView view = bsDetail.Current as DataRowView;
                        if (view["StoID"].ToString() == "-1" && rowView["DefaultStoID"].ToString() == "-1")
                        {
                            MessageBox.Show("请选择仓库！", "系统提示");
                            return;
                        }
                        DataRow[] deleteRows = ds.Tables[DetailTableName].Select("SheetID=" + rowView["SheetID"]);

                        string stoID = ce_IsMany.Checked ? view["StoID"].ToString() : rowView["DefaultStoID"].ToString();

                        object obj = GetLockDate(stoID);
                        if (obj != null)
                        {
                            DateTime lockDate= da.GetSystemDateTime();
                            if ((lockDate - DateTime.Parse(obj.ToString())).Days >= ClientSys.User.LockDay)
                            {
                                MessageBox.Show("该仓库锁定时间超过10天！", "系统提示");
                            }
                        }
                        rowView["StatusID"] = (int)BillState.Lock;
                        Save(false);

                        da.ExecuteSP(ClientSys.User.HostName, "[BST_InventoryAdjustDetail_Differences]", "@SheetID",
                            rowView["SheetID"]);

                        //显示已经计算的差异数量
                        ArrayList PName = new ArrayList();
                        PName.Add("@SheetID");
                        ArrayList PValue = new ArrayList();
                        PValue.Add(rowView["SheetID"]);
                        ClientUtility.DataManage.DataExport(ds, "[Search_20020]", PName, PValue);
                        // The reloaded lines are marked unchanged because they now match the
                        // server.
                        ds.Tables[DetailTableName].AcceptChanges();
                        // The header total follows the reloaded lines, as the procedure stored it.
                        SumToParent(ds, bsMain, MainTableName, "DiffQuantity,BST_InventoryAdjustDetail.DiffQuantity");
                        // Accepting the header row after the total is recomputed keeps that total
                        // from counting as a pending edit.
                        rowView.Row.AcceptChanges();
                    }
                }				
			}
			catch
			{
				MessageBox.Show("操作失败！", "系统提示");
			}
		}

		private void btn_LockQuantity2_Click(object sender, EventArgs e)
		{
			DispalyLockQuantity(false);
		}

		/// <summary>
		/// Returns a Lock sheet to New: every line's LockQuantity becomes 0 and the sheet is saved;
		/// errors are ignored.
		/// </summary>
		private void btn_UndoLockQuantity_Click(object sender, EventArgs e)
		{
			try
			{
				if (bsMain.Current != null)
				{
					DataRowView rowView = bsMain.Current as DataRowView;
					if (rowView["StatusID"].ToString() == ((int)BillState.Lock).ToString())
					{
						DataRow[] deleteRows = ds.Tables[DetailTableName].Select("SheetID=" + rowView["SheetID"]);
						foreach (DataRow row in deleteRows)
						{
							row["LockQuantity"] = 0;
						}
                        rowView["StatusID"] = (int)BillState.New; ;
						ClosePopup();
                        Save(false);
					}
				}
			}
			catch
			{}
		}
		private void btn_ClearStyle_Click(object sender, EventArgs e)
		{
			ClearStyle();
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ExportDetailToExcel(gv_Detail, "20020");
		}

		/// <summary>
		/// Reloads only the header row of the current sheet from the server.
		/// </summary>
		public override void Search()
		{
			if (bsMain.Current != null)
			{
				DataRowView drv = bsMain.Current as DataRowView;
				ReadHeader_Refurbish(drv["SheetID"].ToString());
			}
		}

		/// <summary>
		/// Adds lines for goods locked in the header warehouse, filtered by the ranges chosen in
		/// dialog F004; the header warehouse must be a positive id. Goods already on the sheet for
		/// that warehouse are kept as they are, and new lines start with OldQuantity set to the
		/// locked quantity and NewQuantity 0.
		/// </summary>
		private void btn_LoadLockGoods_Click(object sender, EventArgs e)
		{
			if (bsMain.Current == null) return;
			DataRowView drvMain = (DataRowView)bsMain.Current;
			if (drvMain["DefaultStoID"] == DBNull.Value || (int)drvMain["DefaultStoID"] <= 0)
			{
				MessageBox.Show("请先选择要盘点的仓库！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			P020.M020.F004 dlg = new P020.M020.F004(ds, drvMain);
			if (dlg.ShowDialog() != DialogResult.OK) return;
			//获取商品条件约束结果
			string[] strRangTypes = drvMain["RangeType"].ToString().Split(',');
			string strType1 = dlg.RangeType1.ToString();
			string strType2 = dlg.RangeType2.ToString();
			int nType1 = Convert.ToInt32(strRangTypes[0]);
			int nType2 = strRangTypes.Length > 1 ? Convert.ToInt32(strRangTypes[1]) : 0;
			// A changed first range rewrites RangeType while keeping the second code, so "0,0"
			// with a new first range 6 becomes "6,0"; the Range1 table is emptied for every sheet
			// before the dialog's rows are merged in.
			if (nType1 != dlg.RangeType1)
			{
				drvMain["RangeType"] = strType1 + "," + nType2.ToString(); drvMain.EndEdit();
				if (ds.Tables.Contains("BST_InventoryAdjustRange1")) ds.Tables["BST_InventoryAdjustRange1"].Clear();
				nType1 = Convert.ToInt32(strType1);
			}
			// A changed second range keeps the first code now in force, so "6,0" with a new second
			// range 10 becomes "6,10".
			if (nType2 != dlg.RangeType2)
			{
				drvMain["RangeType"] = drvMain["RangeType"].ToString() == "" ? "0," + strType2 : nType1 + "," + strType2;drvMain.EndEdit();
				if (ds.Tables.Contains("BST_InventoryAdjustRange2")) ds.Tables["BST_InventoryAdjustRange2"].Clear();
			}
			//生成盘点商品数据
			ds.Merge(dlg.ds.Tables["BST_InventoryAdjustRange1"]);
			ds.Merge(dlg.ds.Tables["BST_InventoryAdjustRange2"]);

			string strWhere = string.Format(@"select FOT_LockStock.StoID, FOT_LockStock.GCodeID, FOT_LockStock.Quantity, 
		    FGT_GoodsGroup.SeriesID,FGD_SeriesType.Code SeriesTypeCode,FGD_SeriesType.Name SeriesTypeName,FGT_GoodsCode.GCodeCode, 
		    FGT_Goods.GoodsName, FGT_Goods.Unit, isnull(FGT_GoodsCode_StoPrice.Price,FGT_Goods.Price) Price, FGT_Goods.GoodsCode, 
		    FGR_GoodsGroupSize.SizeName, FOT_Storage.StoCode, FOT_Storage.StoName, FGT_GoodsCode.GSizeID, case View_JXC_New.BalPrice 
		    when 0 then FGT_GoodsCode.CostPrice else isnull(View_JXC_New.BalPrice, FGT_GoodsCode.CostPrice) end BalPrice,wgg.WarehouseID,w.Name WarehouseName from FOT_LockStock 
		    left join FGT_GoodsCode on FGT_GoodsCode.GCodeID=FOT_LockStock.GCodeID
		    left join FGT_Goods on FGT_Goods.GoodsID=FGT_GoodsCode.GoodsID 
		    left join FGT_GoodsGroup on FGT_GoodsGroup.GoodsGroupID=FGT_Goods.GoodsGroupID
		    left join FGR_GoodsGroupSize on FGR_GoodsGroupSize.SizeID = FGT_GoodsCode.GSizeID 
	        left join FGD_SeriesType on FGD_SeriesType.ID=FGT_GoodsGroup.SeriesID
		    left join FOT_Storage on FOT_Storage.StoID=FOT_LockStock.StoID 
            left join WarehouseGoodsGroup wgg on wgg.StoID=FOT_LockStock.StoID AND wgg.GoodsGroupID=FGT_Goods.GoodsGroupID
            left join FOD_Warehouse w on w.ID=wgg.WarehouseID
		    left join FGT_GoodsCode_StoPrice on FGT_GoodsCode_StoPrice.GCodeID=FOT_LockStock.GCodeID 
		    and FGT_GoodsCode_StoPrice.StoID=FOT_LockStock.StoID left join View_JXC_New on View_JXC_New.GCodeID=FOT_LockStock.GCodeID 
		    and View_JXC_New.StoID=FOT_LockStock.StoID where FOT_LockStock.StoID={0} and FOT_LockStock.Quantity<>0", 
				SqlNumber(drvMain["DefaultStoID"]));
		
			// Codes here are FGT_GoodsGroup column names, indexed like RangeType; 10 filters on
			// the warehouse location from the wgg join instead. Range 1 with code 1 and range rows
			// TypeID 3 and 8 adds " and FGT_GoodsGroup.BrandID in (3,8)".
			string[] rangeTable = new string[] { "", "BrandID", "RelID", "BBTypeID", "BMTypeID", "BSTypeID", "SeriesID", "GoodsProperty3", 
				"GoodsProperty1", "GoodsProperty2", "WarehouseID", "FabricID", "DecadeID", "SeasonID", "OperateType" };

            if (dlg.RangeType1 != 0)
            {
                if (dlg.RangeType1 != 10)
                    strWhere = strWhere + string.Format(" and FGT_GoodsGroup.{0} in (", rangeTable[dlg.RangeType1]);
                else
                    strWhere = strWhere + " and WarehouseID in (";
                string s = "";
                foreach (DataRow dr in ds.Tables["BST_InventoryAdjustRange1"].Select("SheetID=" + drvMain["SheetID"]))
                {
                    if (s != "")
                        s += ",";
                    s += SqlNumber(dr["TypeID"]);
                }
                s += ")";
                strWhere = strWhere + s;
            }

			if (dlg.RangeType2 != 0)
			{
				if (dlg.RangeType2 != 10)
				    strWhere = strWhere + string.Format(" and FGT_GoodsGroup.{0} in (", rangeTable[dlg.RangeType2]);
                else
                    strWhere = strWhere + " and WarehouseID in (" ;
			    string s = "";
				foreach (DataRow dr in ds.Tables["BST_InventoryAdjustRange2"].Select("SheetID=" + drvMain["SheetID"]))
				{
					if (s != "") s += ",";
					s += SqlNumber(dr["TypeID"]);
				}
				s += ")";
				strWhere = strWhere + s;
			}
			DataSet dsLock = da.DataSetLoad(ClientSys.User.HostName, "FOT_LockStock", strWhere);
			// flag keeps F001_ColumnChanged from replacing the loaded quantities and prices while
			// rows are added.
			flag = true;
			if (dsLock.Tables.Contains("FOT_LockStock"))
			{
				//删除已有的空白条目
				RemoveEmptyRow();
				//只需新增差异商品(剔重)
				DataRow[] drFind = dsLock.Tables["FOT_LockStock"].Select();
				// With no matching locked goods the user is told to choose again, and flag is
				// reset before returning.
				if (drFind.Length == 0) 
				{
					System.Windows.Forms.MessageBox.Show("没有符合所选条件的内容，请重新选择!");
					flag = false;
					return;
				}
				for (int i = 0; i < drFind.Length; i++)
				{
					// A goods counts as present only on a line of this sheet in the header
					// warehouse.
					DataRow[] drExist = ds.Tables[DetailTableName].Select(" SheetID = '" + drvMain["SheetID"].ToString() + "' and StoID = '"
										+ drvMain["DefaultStoID"].ToString() + "' and GCodeID = '" + drFind[i]["GCodeID"].ToString() + "'");
					if (drExist.Length == 0)
					{
						DataRow drAdd = this.ds.Tables[DetailTableName].NewRow();
						drAdd["SheetID"] = drvMain["SheetID"];
						drAdd["DetailID"] = GetMaxID("DetailID", drvMain["SheetID"].ToString());
						drAdd["GoodsName"] = drFind[i]["GoodsName"];
						drAdd["Unit"] = drFind[i]["Unit"];
						drAdd["BalPrice"] = drFind[i]["BalPrice"];
						drAdd["Price"] = drFind[i]["Price"];
						drAdd["OriPrice"] = drFind[i]["Price"];
						drAdd["OldQuantity"] = drFind[i]["Quantity"];
						drAdd["NewQuantity"] = 0;
						drAdd["GoodsCode"] = drFind[i]["GoodsCode"];
						drAdd["SizeName"] = drFind[i]["SizeName"];
						drAdd["StoName"] = drFind[i]["StoName"];
						drAdd["StoCode"] = drFind[i]["StoCode"];
						drAdd["SeriesID"] = drFind[i]["SeriesID"];
						drAdd["WarehouseID"] = drFind[i]["WarehouseID"];
						drAdd["WarehouseName"] = drFind[i]["WarehouseName"];
						drAdd["SeriesTypeCode"] = drFind[i]["SeriesTypeCode"];
						drAdd["SeriesTypeName"] = drFind[i]["SeriesTypeName"];
						drAdd["ShowOrder"] = GetMaxID("ShowOrder", drvMain["SheetID"].ToString());
						drAdd["GCodeID"] = drFind[i]["GCodeID"];
						drAdd["StoID"] = drFind[i]["StoID"];
						drAdd["GCodeCode"] = drFind[i]["GCodeCode"];
						this.ds.Tables[DetailTableName].Rows.Add(drAdd);
					}
				}
			}
			flag = false;
		}

		/// <summary>
		/// Enter searches forward from the row after the focused one and wraps round, so with 5
		/// rows and row 3 focused it checks 4, 0, 1, 2 and 3. Each row is matched on GoodsName
		/// before GCodeCode with a case-sensitive IndexOf, so an empty search text matches the next
		/// row. SuppressKeyPress keeps the Enter from raising a KeyPress afterwards.
		/// </summary>
		private void txt_Search_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int t = gv_Detail.FocusedRowHandle;
				gv_Detail.ClearSelection();
				for (int i = 0; i < gv_Detail.RowCount; i++)
				{
					t++;
					t %= gv_Detail.RowCount;
					DataRow dr = gv_Detail.GetDataRow(t);
					string GoodsName = dr["GoodsName"].ToString();
					if (GoodsName.IndexOf(txt_Search.Text) >= 0)
					{
						gv_Detail.FocusedRowHandle = t;
						gv_Detail.FocusedColumn = gv_Detail.Columns["GoodsName"];
						gv_Detail.SelectCell(t, gv_Detail.Columns["GoodsName"]);
						break;
					}
					string GCodeCode = dr["GCodeCode"].ToString();
					if (GCodeCode.IndexOf(txt_Search.Text) >= 0)
					{
						gv_Detail.FocusedRowHandle = t;
						gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];

						gv_Detail.SelectCell(t, gv_Detail.Columns["GCodeCode"]);
						break;
					}
				}
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Disposes the designer's component container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: header fields in a top panel, the detail grid filling the middle, and a
		/// bottom bar whose "other functions" edit opens the pop_Func button panel. ce_IsMany,
		/// txt_Description and btn_LockQuantity2 are created hidden, the status combo maps its
		/// items to StatusID codes 0 to 7, and InitData later replaces the picker settings set
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
			this.pc_Main = new DevExpress.XtraEditors.PanelControl();
			this.txt_Search = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.ce_IsMany = new DevExpress.XtraEditors.CheckEdit();
			this.txt_Storage = new DevExpress.XtraEditors.TextEdit();
			this.pceb_Storage = new P001.M010.PopupContainerEditBase();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
			this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
			this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
			this.icbe_StatusID = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
			this.txt_Description = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.gc_Detail = new DevExpress.XtraGrid.GridControl();
			this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
			this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOldQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Quantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
			this.colNewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colDiffQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDiffPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
			this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStoCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pecb_StorCode = new P001.M010.RepositoryItemPopupContainerEditBase();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLockQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCostBrow = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSeriesName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
			this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
			this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
			this.btn_LockQuantity2 = new DevExpress.XtraEditors.SimpleButton();
			this.btn_UndoLockQuantity = new DevExpress.XtraEditors.SimpleButton();
			this.btn_LockQuantity = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
			this.btn_ResetStorage = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
			this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
			this.btn_DeleteZero = new DevExpress.XtraEditors.SimpleButton();
			this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btn_LoadLockGoods = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Copy = new DevExpress.XtraEditors.SimpleButton();
			this.btn_SizeView = new DevExpress.XtraEditors.SimpleButton();
			this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
			this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
			this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
			this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
			this.pc_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ce_IsMany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
			this.cms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pecb_StorCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
			this.pop_Func.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pc_Main
			// 
			this.pc_Main.Controls.Add(this.pictureEdit1);
			this.pc_Main.Controls.Add(this.txt_Search);
			this.pc_Main.Controls.Add(this.labelControl5);
			this.pc_Main.Controls.Add(this.ce_IsMany);
			this.pc_Main.Controls.Add(this.txt_Storage);
			this.pc_Main.Controls.Add(this.pceb_Storage);
			this.pc_Main.Controls.Add(this.labelControl11);
			this.pc_Main.Controls.Add(this.txt_Remark);
			this.pc_Main.Controls.Add(this.txt_AuditorName);
			this.pc_Main.Controls.Add(this.txt_MakerName);
			this.pc_Main.Controls.Add(this.icbe_StatusID);
			this.pc_Main.Controls.Add(this.de_SheetDate);
			this.pc_Main.Controls.Add(this.labelControl15);
			this.pc_Main.Controls.Add(this.labelControl4);
			this.pc_Main.Controls.Add(this.labelControl3);
			this.pc_Main.Controls.Add(this.labelControl6);
			this.pc_Main.Controls.Add(this.labelControl2);
			this.pc_Main.Controls.Add(this.labelControl1);
			this.pc_Main.Controls.Add(this.txt_SheetCode);
			this.pc_Main.Dock = System.Windows.Forms.DockStyle.Top;
			this.pc_Main.Location = new System.Drawing.Point(0, 0);
			this.pc_Main.Name = "pc_Main";
			this.pc_Main.Size = new System.Drawing.Size(1121, 80);
			this.pc_Main.TabIndex = 4;
			this.pc_Main.Text = "panelControl1";
			// 
			// txt_Search
			// 
			this.txt_Search.Location = new System.Drawing.Point(69, 56);
			this.txt_Search.Name = "txt_Search";
			this.txt_Search.Size = new System.Drawing.Size(180, 21);
			this.txt_Search.TabIndex = 46;
			this.txt_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Search_KeyDown);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(33, 60);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(36, 14);
			this.labelControl5.TabIndex = 45;
			this.labelControl5.Text = "查询：";
			// 
			// ce_IsMany
			// 
			this.ce_IsMany.Location = new System.Drawing.Point(414, 34);
			this.ce_IsMany.Name = "ce_IsMany";
			this.ce_IsMany.Properties.Caption = "是否多仓";
			this.ce_IsMany.Size = new System.Drawing.Size(75, 19);
			this.ce_IsMany.TabIndex = 44;
			this.ce_IsMany.Visible = false;
			this.ce_IsMany.CheckedChanged += new System.EventHandler(this.ce_IsMany_CheckedChanged);
			// 
			// txt_Storage
			// 
			this.txt_Storage.Location = new System.Drawing.Point(670, 32);
			this.txt_Storage.Name = "txt_Storage";
			this.txt_Storage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_Storage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_Storage.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_Storage.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_Storage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.txt_Storage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.txt_Storage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_Storage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txt_Storage.Properties.ReadOnly = true;
			this.txt_Storage.Size = new System.Drawing.Size(87, 21);
			this.txt_Storage.TabIndex = 43;
			// 
			// pceb_Storage
			// 
			this.pceb_Storage.DataMember = "";
			this.pceb_Storage.DataSource = null;
			this.pceb_Storage.FieldsList = null;
			this.pceb_Storage.FilterString = "";
			this.pceb_Storage.InitDataSet = null;
			this.pceb_Storage.Location = new System.Drawing.Point(555, 32);
			this.pceb_Storage.Name = "pceb_Storage";
			this.pceb_Storage.NextControl = null;
			this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.库存地点;
			this.pceb_Storage.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.pceb_Storage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.pceb_Storage.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_Storage.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_Storage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.pceb_Storage.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_Storage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_Storage.Properties.CloseOnOuterMouseClick = false;
			this.pceb_Storage.Properties.PopupSizeable = false;
			this.pceb_Storage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pceb_Storage.Properties.ShowPopupCloseButton = false;
			this.pceb_Storage.Properties.ShowPopupShadow = false;
			this.pceb_Storage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_Storage.Size = new System.Drawing.Size(115, 21);
			this.pceb_Storage.TabIndex = 41;
			this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
			this.pceb_Storage.WhereString = "";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(496, 36);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(60, 14);
			this.labelControl11.TabIndex = 42;
			this.labelControl11.Text = "盘点仓库：";
			// 
			// txt_Remark
			// 
			this.txt_Remark.Location = new System.Drawing.Point(69, 31);
			this.txt_Remark.Name = "txt_Remark";
			this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txt_Remark.Size = new System.Drawing.Size(338, 21);
			this.txt_Remark.TabIndex = 4;
			// 
			// txt_AuditorName
			// 
			this.txt_AuditorName.Enabled = false;
			this.txt_AuditorName.Location = new System.Drawing.Point(825, 31);
			this.txt_AuditorName.Name = "txt_AuditorName";
			this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_AuditorName.Size = new System.Drawing.Size(157, 21);
			this.txt_AuditorName.TabIndex = 28;
			// 
			// txt_MakerName
			// 
			this.txt_MakerName.Enabled = false;
			this.txt_MakerName.Location = new System.Drawing.Point(555, 6);
			this.txt_MakerName.Name = "txt_MakerName";
			this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_MakerName.Size = new System.Drawing.Size(202, 21);
			this.txt_MakerName.TabIndex = 28;
			// 
			// icbe_StatusID
			// 
			this.icbe_StatusID.Enabled = false;
			this.icbe_StatusID.Location = new System.Drawing.Point(825, 6);
			this.icbe_StatusID.Name = "icbe_StatusID";
			this.icbe_StatusID.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.icbe_StatusID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.icbe_StatusID.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.icbe_StatusID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.icbe_StatusID.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("锁定", 7, -1)});
			this.icbe_StatusID.Size = new System.Drawing.Size(157, 21);
			this.icbe_StatusID.TabIndex = 26;
			// 
			// de_SheetDate
			// 
			this.de_SheetDate.EditValue = null;
			this.de_SheetDate.Location = new System.Drawing.Point(305, 6);
			this.de_SheetDate.Name = "de_SheetDate";
			this.de_SheetDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.de_SheetDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.de_SheetDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.de_SheetDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.de_SheetDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.de_SheetDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.de_SheetDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.de_SheetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
			this.de_SheetDate.TabIndex = 1;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(33, 36);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(36, 14);
			this.labelControl15.TabIndex = 1;
			this.labelControl15.Text = "备注：";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(772, 36);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 14);
			this.labelControl4.TabIndex = 1;
			this.labelControl4.Text = "审核人：";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(508, 10);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(48, 14);
			this.labelControl3.TabIndex = 1;
			this.labelControl3.Text = "制单人：";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(784, 10);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(36, 14);
			this.labelControl6.TabIndex = 1;
			this.labelControl6.Text = "状态：";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(267, 10);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(36, 14);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "日期：";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(33, 10);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(36, 14);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "编号：";
			// 
			// txt_SheetCode
			// 
			this.txt_SheetCode.Location = new System.Drawing.Point(69, 6);
			this.txt_SheetCode.Name = "txt_SheetCode";
			this.txt_SheetCode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_SheetCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_SheetCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_SheetCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.txt_SheetCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_SheetCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txt_SheetCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txt_SheetCode.Properties.ReadOnly = true;
			this.txt_SheetCode.Size = new System.Drawing.Size(180, 21);
			this.txt_SheetCode.TabIndex = 0;
			// 
			// txt_Description
			// 
			this.txt_Description.Location = new System.Drawing.Point(75, 157);
			this.txt_Description.Name = "txt_Description";
			this.txt_Description.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.txt_Description.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.txt_Description.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.txt_Description.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.txt_Description.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.txt_Description.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.txt_Description.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_Description.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txt_Description.Size = new System.Drawing.Size(682, 21);
			this.txt_Description.TabIndex = 3;
			this.txt_Description.Visible = false;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(39, 160);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(36, 14);
			this.labelControl16.TabIndex = 1;
			this.labelControl16.Text = "描述：";
			this.labelControl16.Visible = false;
			// 
			// gc_Detail
			// 
			this.gc_Detail.ContextMenuStrip = this.cms;
			this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc_Detail.EmbeddedNavigator.Name = "";
			this.gc_Detail.Location = new System.Drawing.Point(0, 80);
			this.gc_Detail.MainView = this.gv_Detail;
			this.gc_Detail.Name = "gc_Detail";
			this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.btn_Easy,
				this.popbtn_GCodeCode,
				this.pecb_StorCode,
				this.rite_Quantity,
				this.rite_Price});
			this.gc_Detail.Size = new System.Drawing.Size(1121, 488);
			this.gc_Detail.TabIndex = 5;
			this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gv_Detail});
			// 
			// cms
			// 
			this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.导出ExcelToolStripMenuItem});
			this.cms.Name = "cms";
			this.cms.Size = new System.Drawing.Size(130, 26);
			// 
			// 导出ExcelToolStripMenuItem
			// 
			this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
			this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
			this.导出ExcelToolStripMenuItem.Text = "导出Excel";
			this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
			// 
			// gv_Detail
			// 
			this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colGCodeCode,
				this.colGoodsName,
				this.colUnit,
				this.colOldQuantity,
				this.colNewQuantity,
				this.colShowOrder,
				this.colEasy,
				this.colDiffQuantity,
				this.colDiffPrice,
				this.colGoodsCode,
				this.colSizeName,
				this.colStoCode,
				this.colPrice,
				this.gridColumn1,
				this.colStoName,
				this.colLockQuantity,
				this.colCostBrow,
				this.colSeriesName,
				this.colWarehouse});
			this.gv_Detail.GridControl = this.gc_Detail;
			this.gv_Detail.Name = "gv_Detail";
			this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
			this.gv_Detail.OptionsSelection.InvertSelection = true;
			this.gv_Detail.OptionsView.ColumnAutoWidth = false;
			this.gv_Detail.OptionsView.ShowDetailButtons = false;
			this.gv_Detail.OptionsView.ShowFooter = true;
			this.gv_Detail.OptionsView.ShowGroupPanel = false;
			this.gv_Detail.OptionsView.ShowIndicator = false;
			// 
			// colGCodeCode
			// 
			this.colGCodeCode.Caption = "编码";
			this.colGCodeCode.ColumnEdit = this.popbtn_GCodeCode;
			this.colGCodeCode.FieldName = "GCodeCode";
			this.colGCodeCode.Name = "colGCodeCode";
			this.colGCodeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colGCodeCode.Visible = true;
			this.colGCodeCode.VisibleIndex = 1;
			this.colGCodeCode.Width = 201;
			// 
			// popbtn_GCodeCode
			// 
			this.popbtn_GCodeCode.AutoHeight = false;
			this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.popbtn_GCodeCode.DataMember = "";
			this.popbtn_GCodeCode.FieldsList = null;
			this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
			this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.商品资料_原商品;
			// 
			// colGoodsName
			// 
			this.colGoodsName.Caption = "描述";
			this.colGoodsName.FieldName = "GoodsName";
			this.colGoodsName.Name = "colGoodsName";
			this.colGoodsName.OptionsColumn.ReadOnly = true;
			this.colGoodsName.Visible = true;
			this.colGoodsName.VisibleIndex = 4;
			this.colGoodsName.Width = 201;
			// 
			// colUnit
			// 
			this.colUnit.Caption = "单位";
			this.colUnit.FieldName = "Unit";
			this.colUnit.Name = "colUnit";
			this.colUnit.OptionsColumn.FixedWidth = true;
			this.colUnit.OptionsColumn.ReadOnly = true;
			this.colUnit.Visible = true;
			this.colUnit.VisibleIndex = 5;
			// 
			// colOldQuantity
			// 
			this.colOldQuantity.Caption = "实时库存数量";
			this.colOldQuantity.ColumnEdit = this.rite_Quantity;
			this.colOldQuantity.FieldName = "OldQuantity";
			this.colOldQuantity.Name = "colOldQuantity";
			this.colOldQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colOldQuantity.Width = 201;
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
			// colNewQuantity
			// 
			this.colNewQuantity.Caption = "实盘数量";
			this.colNewQuantity.ColumnEdit = this.rite_Quantity;
			this.colNewQuantity.FieldName = "NewQuantity";
			this.colNewQuantity.Name = "colNewQuantity";
			this.colNewQuantity.OptionsColumn.FixedWidth = true;
			this.colNewQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colNewQuantity.Visible = true;
			this.colNewQuantity.VisibleIndex = 8;
			// 
			// colShowOrder
			// 
			this.colShowOrder.Caption = "序号";
			this.colShowOrder.FieldName = "ShowOrder";
			this.colShowOrder.Name = "colShowOrder";
			this.colShowOrder.OptionsColumn.FixedWidth = true;
			this.colShowOrder.OptionsColumn.ReadOnly = true;
			this.colShowOrder.SummaryItem.DisplayFormat = "Count:";
			this.colShowOrder.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
			this.colShowOrder.Visible = true;
			this.colShowOrder.VisibleIndex = 0;
			this.colShowOrder.Width = 50;
			// 
			// colEasy
			// 
			this.colEasy.ColumnEdit = this.btn_Easy;
			this.colEasy.Name = "colEasy";
			this.colEasy.OptionsColumn.AllowSize = false;
			this.colEasy.OptionsColumn.FixedWidth = true;
			this.colEasy.Visible = true;
			this.colEasy.VisibleIndex = 16;
			this.colEasy.Width = 25;
			// 
			// btn_Easy
			// 
			this.btn_Easy.AutoHeight = false;
			this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
			this.btn_Easy.Name = "btn_Easy";
			this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// colDiffQuantity
			// 
			this.colDiffQuantity.Caption = "盘点差异";
			this.colDiffQuantity.ColumnEdit = this.rite_Quantity;
			this.colDiffQuantity.FieldName = "DiffQuantity";
			this.colDiffQuantity.Name = "colDiffQuantity";
			this.colDiffQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colDiffQuantity.Visible = true;
			this.colDiffQuantity.VisibleIndex = 11;
			this.colDiffQuantity.Width = 201;
			// 
			// colDiffPrice
			// 
			this.colDiffPrice.Caption = "差异额";
			this.colDiffPrice.ColumnEdit = this.rite_Price;
			this.colDiffPrice.FieldName = "DiffAmount";
			this.colDiffPrice.Name = "colDiffPrice";
			this.colDiffPrice.OptionsColumn.ReadOnly = true;
			this.colDiffPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colDiffPrice.Visible = true;
			this.colDiffPrice.VisibleIndex = 13;
			this.colDiffPrice.Width = 201;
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
			this.colGoodsCode.VisibleIndex = 2;
			this.colGoodsCode.Width = 201;
			// 
			// colSizeName
			// 
			this.colSizeName.Caption = "尺寸";
			this.colSizeName.FieldName = "SizeName";
			this.colSizeName.Name = "colSizeName";
			this.colSizeName.OptionsColumn.ReadOnly = true;
			this.colSizeName.Visible = true;
			this.colSizeName.VisibleIndex = 3;
			this.colSizeName.Width = 201;
			// 
			// colStoCode
			// 
			this.colStoCode.Caption = "仓库编号";
			this.colStoCode.ColumnEdit = this.pecb_StorCode;
			this.colStoCode.FieldName = "StoCode";
			this.colStoCode.Name = "colStoCode";
			this.colStoCode.Visible = true;
			this.colStoCode.VisibleIndex = 14;
			this.colStoCode.Width = 201;
			// 
			// pecb_StorCode
			// 
			this.pecb_StorCode.AutoHeight = false;
			this.pecb_StorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pecb_StorCode.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
			this.pecb_StorCode.DataMember = "";
			this.pecb_StorCode.FieldsList = null;
			this.pecb_StorCode.FilterString = "";
			this.pecb_StorCode.InitDataset = null;
			this.pecb_StorCode.IsQuery = false;
			this.pecb_StorCode.Name = "pecb_StorCode";
			this.pecb_StorCode.PopupSizeable = false;
			this.pecb_StorCode.PopupTypeStyle = P001.M010.PopupType.往来单位;
			this.pecb_StorCode.Rollback = true;
			this.pecb_StorCode.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
			this.pecb_StorCode.ShowPopupCloseButton = false;
			this.pecb_StorCode.ShowPopupShadow = false;
			this.pecb_StorCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pecb_StorCode.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pecb_StorCode.ValueList")));
			this.pecb_StorCode.WhereString = "";
			// 
			// colPrice
			// 
			this.colPrice.Caption = "零售价";
			this.colPrice.ColumnEdit = this.rite_Price;
			this.colPrice.FieldName = "Price";
			this.colPrice.Name = "colPrice";
			this.colPrice.OptionsColumn.FixedWidth = true;
			this.colPrice.OptionsColumn.ReadOnly = true;
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 6;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "仓库名称";
			this.gridColumn1.FieldName = "StoName";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Width = 201;
			// 
			// colStoName
			// 
			this.colStoName.Caption = "仓库名称";
			this.colStoName.FieldName = "StoName";
			this.colStoName.Name = "colStoName";
			this.colStoName.OptionsColumn.ReadOnly = true;
			this.colStoName.Visible = true;
			this.colStoName.VisibleIndex = 15;
			this.colStoName.Width = 201;
			// 
			// colLockQuantity
			// 
			this.colLockQuantity.Caption = "锁定数量";
			this.colLockQuantity.ColumnEdit = this.rite_Quantity;
			this.colLockQuantity.FieldName = "LockQuantity";
			this.colLockQuantity.Name = "colLockQuantity";
			this.colLockQuantity.OptionsColumn.ReadOnly = true;
			this.colLockQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colLockQuantity.Visible = true;
			this.colLockQuantity.VisibleIndex = 7;
			this.colLockQuantity.Width = 201;
			// 
			// colCostBrow
			// 
			this.colCostBrow.Caption = "差异成本";
			this.colCostBrow.ColumnEdit = this.rite_Price;
			this.colCostBrow.FieldName = "CostBrow";
			this.colCostBrow.Name = "colCostBrow";
			this.colCostBrow.OptionsColumn.ReadOnly = true;
			this.colCostBrow.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colCostBrow.Visible = true;
			this.colCostBrow.VisibleIndex = 12;
			this.colCostBrow.Width = 201;
			// 
			// colSeriesName
			// 
			this.colSeriesName.Caption = "系列";
			this.colSeriesName.FieldName = "SeriesTypeName";
			this.colSeriesName.Name = "colSeriesName";
			this.colSeriesName.Visible = true;
			this.colSeriesName.VisibleIndex = 9;
			this.colSeriesName.Width = 201;
			// 
			// colWarehouse
			// 
			this.colWarehouse.Caption = "库位";
			this.colWarehouse.FieldName = "WarehouseName";
			this.colWarehouse.Name = "colWarehouse";
			this.colWarehouse.OptionsColumn.ReadOnly = true;
			this.colWarehouse.Visible = true;
			this.colWarehouse.VisibleIndex = 10;
			this.colWarehouse.Width = 201;
			// 
			// pop_Func
			// 
			this.pop_Func.Controls.Add(this.btnDocPrint);
			this.pop_Func.Controls.Add(this.btnPrintView);
			this.pop_Func.Controls.Add(this.btn_ClearStyle);
			this.pop_Func.Controls.Add(this.btn_LockQuantity2);
			this.pop_Func.Controls.Add(this.btn_UndoLockQuantity);
			this.pop_Func.Controls.Add(this.btn_LockQuantity);
			this.pop_Func.Controls.Add(this.btn_Clear);
			this.pop_Func.Controls.Add(this.btn_ResetStorage);
			this.pop_Func.Controls.Add(this.btn_Tracking);
			this.pop_Func.Controls.Add(this.btn_ViewError);
			this.pop_Func.Controls.Add(this.btn_Cancel);
			this.pop_Func.Controls.Add(this.btn_UndoCancel);
			this.pop_Func.Controls.Add(this.btn_ViewEvent);
			this.pop_Func.Controls.Add(this.btn_DeleteZero);
			this.pop_Func.Controls.Add(this.btn_ResetNO);
			this.pop_Func.Location = new System.Drawing.Point(326, 160);
			this.pop_Func.Name = "pop_Func";
			this.pop_Func.Size = new System.Drawing.Size(200, 345);
			this.pop_Func.TabIndex = 8;
			this.pop_Func.Text = "popupContainerControl1";
			// 
			// btnDocPrint
			// 
			this.btnDocPrint.Location = new System.Drawing.Point(0, 299);
			this.btnDocPrint.Name = "btnDocPrint";
			this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
			this.btnDocPrint.TabIndex = 13;
			this.btnDocPrint.Text = "导出报表(Word)";
			this.btnDocPrint.Visible = false;
			// 
			// btnPrintView
			// 
			this.btnPrintView.Location = new System.Drawing.Point(0, 276);
			this.btnPrintView.Name = "btnPrintView";
			this.btnPrintView.Size = new System.Drawing.Size(200, 23);
			this.btnPrintView.TabIndex = 12;
			this.btnPrintView.Text = "打印预览";
			this.btnPrintView.Visible = false;
			// 
			// btn_ClearStyle
			// 
			this.btn_ClearStyle.Location = new System.Drawing.Point(1, 253);
			this.btn_ClearStyle.Name = "btn_ClearStyle";
			this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
			this.btn_ClearStyle.TabIndex = 10;
			this.btn_ClearStyle.Text = "清除表格样式";
			this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
			// 
			// btn_LockQuantity2
			// 
			this.btn_LockQuantity2.Location = new System.Drawing.Point(1, 322);
			this.btn_LockQuantity2.Name = "btn_LockQuantity2";
			this.btn_LockQuantity2.Size = new System.Drawing.Size(200, 23);
			this.btn_LockQuantity2.TabIndex = 4;
			this.btn_LockQuantity2.TabStop = false;
			this.btn_LockQuantity2.Text = "显示锁定计算实盘";
			this.btn_LockQuantity2.ToolTip = "根据差异数量计算实盘数量";
			this.btn_LockQuantity2.Visible = false;
			this.btn_LockQuantity2.Click += new System.EventHandler(this.btn_LockQuantity2_Click);
			// 
			// btn_UndoLockQuantity
			// 
			this.btn_UndoLockQuantity.Location = new System.Drawing.Point(0, 207);
			this.btn_UndoLockQuantity.Name = "btn_UndoLockQuantity";
			this.btn_UndoLockQuantity.Size = new System.Drawing.Size(200, 23);
			this.btn_UndoLockQuantity.TabIndex = 3;
			this.btn_UndoLockQuantity.TabStop = false;
			this.btn_UndoLockQuantity.Text = "撤销显示锁定数量";
			this.btn_UndoLockQuantity.Click += new System.EventHandler(this.btn_UndoLockQuantity_Click);
			// 
			// btn_LockQuantity
			// 
			this.btn_LockQuantity.Location = new System.Drawing.Point(0, 230);
			this.btn_LockQuantity.Name = "btn_LockQuantity";
			this.btn_LockQuantity.Size = new System.Drawing.Size(200, 23);
			this.btn_LockQuantity.TabIndex = 2;
			this.btn_LockQuantity.TabStop = false;
			this.btn_LockQuantity.Text = "显示锁定计算差异";
			this.btn_LockQuantity.ToolTip = "根据实盘数量计算差异数量";
			this.btn_LockQuantity.Click += new System.EventHandler(this.btn_LockQuantity_Click);
			// 
			// btn_Clear
			// 
			this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_Clear.Location = new System.Drawing.Point(0, 138);
			this.btn_Clear.Name = "btn_Clear";
			this.btn_Clear.Size = new System.Drawing.Size(200, 23);
			this.btn_Clear.TabIndex = 1;
			this.btn_Clear.Text = "清除数据";
			this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
			// 
			// btn_ResetStorage
			// 
			this.btn_ResetStorage.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_ResetStorage.Location = new System.Drawing.Point(0, 115);
			this.btn_ResetStorage.Name = "btn_ResetStorage";
			this.btn_ResetStorage.Size = new System.Drawing.Size(200, 23);
			this.btn_ResetStorage.TabIndex = 1;
			this.btn_ResetStorage.Text = "重设仓库";
			this.btn_ResetStorage.Click += new System.EventHandler(this.btn_ResetStorage_Click);
			// 
			// btn_Tracking
			// 
			this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_Tracking.Location = new System.Drawing.Point(0, 92);
			this.btn_Tracking.Name = "btn_Tracking";
			this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
			this.btn_Tracking.TabIndex = 1;
			this.btn_Tracking.Text = "单据追踪";
			this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
			// 
			// btn_ViewError
			// 
			this.btn_ViewError.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_ViewError.Location = new System.Drawing.Point(0, 69);
			this.btn_ViewError.Name = "btn_ViewError";
			this.btn_ViewError.Size = new System.Drawing.Size(200, 23);
			this.btn_ViewError.TabIndex = 1;
			this.btn_ViewError.Text = "查看单据错误";
			this.btn_ViewError.Click += new System.EventHandler(this.btn_ViewError_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(0, 161);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
			this.btn_Cancel.TabIndex = 1;
			this.btn_Cancel.TabStop = false;
			this.btn_Cancel.Text = "取消单据";
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_UndoCancel
			// 
			this.btn_UndoCancel.Location = new System.Drawing.Point(0, 184);
			this.btn_UndoCancel.Name = "btn_UndoCancel";
			this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
			this.btn_UndoCancel.TabIndex = 1;
			this.btn_UndoCancel.TabStop = false;
			this.btn_UndoCancel.Text = "撤消取消";
			this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
			// 
			// btn_ViewEvent
			// 
			this.btn_ViewEvent.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_ViewEvent.Location = new System.Drawing.Point(0, 46);
			this.btn_ViewEvent.Name = "btn_ViewEvent";
			this.btn_ViewEvent.Size = new System.Drawing.Size(200, 23);
			this.btn_ViewEvent.TabIndex = 1;
			this.btn_ViewEvent.Text = "事件查看器";
			this.btn_ViewEvent.Click += new System.EventHandler(this.btn_ViewEvent_Click);
			// 
			// btn_DeleteZero
			// 
			this.btn_DeleteZero.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_DeleteZero.Location = new System.Drawing.Point(0, 23);
			this.btn_DeleteZero.Name = "btn_DeleteZero";
			this.btn_DeleteZero.Size = new System.Drawing.Size(200, 23);
			this.btn_DeleteZero.TabIndex = 1;
			this.btn_DeleteZero.Text = "删除0数量条目";
			this.btn_DeleteZero.Click += new System.EventHandler(this.btn_DeleteZero_Click);
			// 
			// btn_ResetNO
			// 
			this.btn_ResetNO.Dock = System.Windows.Forms.DockStyle.Top;
			this.btn_ResetNO.Location = new System.Drawing.Point(0, 0);
			this.btn_ResetNO.Name = "btn_ResetNO";
			this.btn_ResetNO.Size = new System.Drawing.Size(200, 23);
			this.btn_ResetNO.TabIndex = 1;
			this.btn_ResetNO.Text = "重置条目序号";
			this.btn_ResetNO.Click += new System.EventHandler(this.btn_ResetNO_Click);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btn_LoadLockGoods);
			this.panelControl1.Controls.Add(this.btn_Copy);
			this.panelControl1.Controls.Add(this.btn_SizeView);
			this.panelControl1.Controls.Add(this.btn_Func);
			this.panelControl1.Controls.Add(this.btn_Print);
			this.panelControl1.Controls.Add(this.btn_UndoOK);
			this.panelControl1.Controls.Add(this.btn_OK);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 568);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1121, 39);
			this.panelControl1.TabIndex = 7;
			this.panelControl1.Text = "panelControl1";
			// 
			// btn_LoadLockGoods
			// 
			this.btn_LoadLockGoods.Location = new System.Drawing.Point(659, 8);
			this.btn_LoadLockGoods.Name = "btn_LoadLockGoods";
			this.btn_LoadLockGoods.Size = new System.Drawing.Size(98, 23);
			this.btn_LoadLockGoods.TabIndex = 7;
			this.btn_LoadLockGoods.Text = "载入抄库商品";
			this.btn_LoadLockGoods.Click += new System.EventHandler(this.btn_LoadLockGoods_Click);
			// 
			// btn_Copy
			// 
			this.btn_Copy.Location = new System.Drawing.Point(568, 8);
			this.btn_Copy.Name = "btn_Copy";
			this.btn_Copy.Size = new System.Drawing.Size(75, 23);
			this.btn_Copy.TabIndex = 6;
			this.btn_Copy.TabStop = false;
			this.btn_Copy.Text = "单据复制";
			this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
			// 
			// btn_SizeView
			// 
			this.btn_SizeView.Location = new System.Drawing.Point(476, 8);
			this.btn_SizeView.Name = "btn_SizeView";
			this.btn_SizeView.Size = new System.Drawing.Size(75, 23);
			this.btn_SizeView.TabIndex = 5;
			this.btn_SizeView.TabStop = false;
			this.btn_SizeView.Text = "尺寸视图";
			this.btn_SizeView.Click += new System.EventHandler(this.btn_SizeView_Click);
			// 
			// btn_Func
			// 
			this.btn_Func.Location = new System.Drawing.Point(385, 7);
			this.btn_Func.Name = "btn_Func";
			this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.btn_Func.Properties.Appearance.Options.UseFont = true;
			this.btn_Func.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btn_Func.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.btn_Func.Properties.PopupControl = this.pop_Func;
			this.btn_Func.Properties.PopupSizeable = false;
			this.btn_Func.Properties.ShowPopupCloseButton = false;
			this.btn_Func.Properties.ShowPopupShadow = false;
			this.btn_Func.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.btn_Func.Size = new System.Drawing.Size(76, 24);
			this.btn_Func.TabIndex = 2;
			this.btn_Func.TabStop = false;
			// 
			// btn_Print
			// 
			this.btn_Print.Location = new System.Drawing.Point(200, 8);
			this.btn_Print.Name = "btn_Print";
			this.btn_Print.Size = new System.Drawing.Size(75, 23);
			this.btn_Print.TabIndex = 1;
			this.btn_Print.TabStop = false;
			this.btn_Print.Text = "打印报表";
			this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
			// 
			// btn_UndoOK
			// 
			this.btn_UndoOK.Location = new System.Drawing.Point(108, 8);
			this.btn_UndoOK.Name = "btn_UndoOK";
			this.btn_UndoOK.Size = new System.Drawing.Size(75, 23);
			this.btn_UndoOK.TabIndex = 1;
			this.btn_UndoOK.TabStop = false;
			this.btn_UndoOK.Text = "撤消过帐";
			this.btn_UndoOK.Click += new System.EventHandler(this.btn_UndoOK_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(16, 8);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 1;
			this.btn_OK.TabStop = false;
			this.btn_OK.Text = "确认过帐";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
			this.pictureEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureEdit1.Location = new System.Drawing.Point(1009, 0);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.pictureEdit1.Size = new System.Drawing.Size(100, 96);
			this.pictureEdit1.TabIndex = 27;
			// 
			// F001
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(1121, 607);
			this.Controls.Add(this.labelControl16);
			this.Controls.Add(this.pop_Func);
			this.Controls.Add(this.txt_Description);
			this.Controls.Add(this.gc_Detail);
			this.Controls.Add(this.pc_Main);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "F001";
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
			this.pc_Main.ResumeLayout(false);
			this.pc_Main.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Search.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ce_IsMany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.icbe_StatusID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Description.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
			this.cms.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pecb_StorCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
			this.pop_Func.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
