/*
 * Shows a per-goods stock report in a DevExpress control with a filter panel, a master grid of
 * goods rows and a side grid of per-warehouse rows, all bound to the DataSet passed to the base
 * class. Search turns the filters and the ticked warehouses into an ordered list of parameter
 * names and values. It clears the master table and T1, then merges the result of the remote query
 * "Search_20050_2". When the focused master row changes, the warehouse rows for that goods code
 * are fetched through "Search_20050_3" only if T1 holds none yet, using the warehouse list stored
 * by the last Search. LoadControl must run after the two-argument constructor to bind the grids
 * and set up the popup filters.
 */
using System;
using System.Data;
using System.Collections;

namespace P020.M050
{
	/// <summary>
	/// 库存账进销存报表(按商品)控件类
	/// </summary>
	public class F001C001 : HX.PublicModule.ModuleControl
	{
		/// <summary>
		/// Remote data access object used for every server call here; it is only assigned by the
		/// two-argument constructor.
		/// </summary>
		public RemotingUtility.IRDataAccess da = null;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.TextEdit txtGoodsName;
		private DevExpress.XtraEditors.TextEdit txtBarCode;
		private DevExpress.XtraEditors.TextEdit txtGoodsCode;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraGrid.GridControl gcTotal;
		private DevExpress.XtraGrid.Views.Grid.GridView gvTotal;
		private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn颜色;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn系统账面库存;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn单位成本;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn单位;
		private DevExpress.XtraGrid.GridControl gcStorage;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSto;
		/// <summary>
		/// Comma-separated IDs of the warehouses ticked at the last Search, or "-1" when none were
		/// ticked; bsMain_PositionChanged sends this same string when it fetches warehouse rows.
		/// </summary>
		private System.String stoID = "-1";
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn仓库;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn仓库名称;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn系统账面库存1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn成本;
		private DevExpress.XtraGrid.Columns.GridColumn colStoID;
		/// <summary>
		/// Master binding over the View_JXCALL table; bsDetail is chained to it in LoadControl so
		/// the side grid follows the focused master row.
		/// </summary>
		private System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
		private System.Windows.Forms.BindingSource bsDetail = new System.Windows.Forms.BindingSource();
		private P001.M010.PopupContainerEditSearchBase pceb_BSType;
		private P001.M010.PopupContainerEditSearchBase pceb_BMType;
		private P001.M010.PopupContainerEditSearchBase pceb_BBType;
		private P001.M010.PopupContainerEditSearchBase pceb_Brand;
		private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
		private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
		private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity_1;
		private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price_1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn可用量;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn可用量1;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
		private DevExpress.XtraGrid.Columns.GridColumn colGSizeID;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
		private System.Windows.Forms.ContextMenuStrip cms;
		private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private DevExpress.XtraGrid.Columns.GridColumn colZTQuantity;
		private DevExpress.XtraEditors.CheckEdit cb_Filter;
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private P001.M010.PopupContainerEditSearchBase pceb_Rel;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn colGSName;
		private System.Windows.Forms.ToolStripMenuItem 经营历程ToolStripMenuItem;
		/// <summary>
		/// Builds no controls, so every designer field stays null; only the two-argument
		/// constructor yields a working control.
		/// </summary>
		public F001C001()
		{
		}

		/// <summary>
		/// InitializeComponent must come before Initdata, because Initdata subscribes to events on
		/// gvTotal and gvSto, which only exist afterwards.
		/// </summary>
		public F001C001(RemotingUtility.IRDataAccess da,DataSet ds):base(ds)
		{
			InitializeComponent();
			this.da=da;
			Initdata();
		}
		/// <summary>
		/// Widens the row indicator to 30 pixels on both views so a multi-digit row number fits,
		/// and hooks both views to the same numbering handler.
		/// </summary>
		private void Initdata()
		{
			this.gvTotal.IndicatorWidth=30;
			this.gvSto.IndicatorWidth=30;
			this.gvTotal.CustomDrawRowIndicator+=new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
			this.gvSto.CustomDrawRowIndicator+=new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
		}

		/// <summary>
		/// Shows 1-based row numbers: RowHandle 0 is drawn as "1" and 41 as "42". Negative handles
		/// keep their default text, and the indicator image is cleared for every row.
		/// </summary>
		private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			int RowIndicator=e.RowHandle;
			if(RowIndicator >=0 )
			{
				RowIndicator++;
				e.Info.DisplayText=RowIndicator.ToString();
			}
			e.Info.ImageIndex=-1;
		}

		/// <summary>
		/// Binds the grids through the two BindingSources and sets up the five popup filters and
		/// the number formats. Call it once, because each call adds another PositionChanged
		/// subscription.
		/// </summary>
		public override void LoadControl()
		{
			this.bsMain.DataSource=this.ds;
			this.bsMain.DataMember="View_JXCALL";
			// Uses the relation name as the DataMember of a source that is itself bound to bsMain,
			// so gcStorage lists only the child rows of the focused master row.
			this.bsDetail.DataSource=this.bsMain;
			this.bsDetail.DataMember="View_JXCALL_T1";


			this.gcTotal.DataSource=this.bsMain;
			this.gcStorage.DataSource=this.bsDetail;
			this.bsMain.PositionChanged +=new EventHandler(bsMain_PositionChanged);
			
			this.pceb_Brand.DisplayMember="BrandName";
			this.pceb_Brand.FieldsList=new P001.M010.Fields[]
													 {
														 new P001.M010.Fields("BrandID","ID"),
														 new P001.M010.Fields("BrandName","Name")
													 };
			
			// Numeric popup types are passed to PopupTypeStyle as they stand; each filter's
			// FieldsList maps its ID and name columns into the popup's ValueList.
			this.pceb_Brand.PopupTypeStyle=((P001.M010.PopupType)14);

			this.pceb_BBType.DisplayMember="BBTypeName";
			this.pceb_BBType.FieldsList=new P001.M010.Fields[]
													 {
														 new P001.M010.Fields("BBTypeID","ID"),
														 new P001.M010.Fields("BBTypeName","Name")
													 };
			
			this.pceb_BBType.PopupTypeStyle=((P001.M010.PopupType)15);

			this.pceb_BMType.DisplayMember="BMTypeName";
			this.pceb_BMType.FieldsList=new P001.M010.Fields[]
													 {
														 new P001.M010.Fields("BMTypeID","ID"),
														 new P001.M010.Fields("BMTypeName","Name")
													 };
			
			this.pceb_BMType.PopupTypeStyle=((P001.M010.PopupType)16);
			
			this.pceb_BSType.DisplayMember="BSTypeName";
			this.pceb_BSType.FieldsList=new P001.M010.Fields[]
													 {
														 new P001.M010.Fields("BSTypeID","ID"),
														 new P001.M010.Fields("BSTypeName","Name")
													 };
			
			this.pceb_BSType.PopupTypeStyle=((P001.M010.PopupType)17);

			this.pceb_Rel.DisplayMember="RelName";
			this.pceb_Rel.FieldsList=new P001.M010.Fields[]
										{
											new P001.M010.Fields("RelID","RelID"),
											new P001.M010.Fields("RelName","RelName"),
											new P001.M010.Fields("RelCode","RelCode"),
										};
			this.pceb_Rel.PopupTypeStyle=((P001.M010.PopupType)44);
			// Quantity editors use decimal type "1001" and price editors "1002"; the footer sum
			// formats below are read with the same two codes, so cells and totals stay consistent.
			this.rite_Quantity.DecimalType="1001";
			this.rite_Price.DecimalType="1002";
			this.rite_Quantity_1.DecimalType="1001";
			this.rite_Price_1.DecimalType="1002";

			this.colRetailPrice.SummaryItem.DisplayFormat=ClientUtility.SysOptionManage.GetSumFormat("1002");
			this.colPrice.SummaryItem.DisplayFormat=ClientUtility.SysOptionManage.GetSumFormat("1002");
			this.gridColumn系统账面库存.SummaryItem.DisplayFormat=ClientUtility.SysOptionManage.GetSumFormat("1001");
			this.gridColumn可用量.SummaryItem.DisplayFormat=ClientUtility.SysOptionManage.GetSumFormat("1001");
			this.gridColumn系统账面库存1.SummaryItem.DisplayFormat=ClientUtility.SysOptionManage.GetSumFormat("1001");
			this.gridColumn可用量1.SummaryItem.DisplayFormat=ClientUtility.SysOptionManage.GetSumFormat("1001");
		}


		/// <summary>
		/// Fetches a goods code's warehouse rows lazily. If a query returns no rows, T1 stays empty
		/// for that code and the query runs again on the next visit.
		/// </summary>
		private void bsMain_PositionChanged(object sender, EventArgs e)
		{
			if(this.bsMain.Current!=null)
			{
				DataRowView r = (DataRowView)this.bsMain.Current;
				System.String gcodeID = r["GCodeID"].ToString();
				// Only when T1 has no row for this GCodeID is the server called, so returning to a
				// row reuses the rows already loaded.
				DataRow[] chidRow=this.ds.Tables["T1"].Select("GCodeID = '"+gcodeID+"'");
				if(chidRow.Length==0)
				{
					ArrayList paramName = new ArrayList();
					ArrayList paramValue= new ArrayList();
					paramName.Add("@StoID");
					paramValue.Add(this.stoID.ToString());
					paramName.Add("@GCodeID");
					paramValue.Add(gcodeID.ToString());

					// AcceptChanges marks the merged rows as unchanged, so they are not treated as
					// pending edits.
					this.ds.Merge(this.da.LoadDS(ClientSys.User.HostName,"Search_20050_3",paramName,paramValue));
					this.ds.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// Parameters are added in a fixed order, because the guard further down reads them by
		/// position.
		/// </summary>
		public override void Search()
		{
			try
			{
				ArrayList paramName = new ArrayList();
				ArrayList paramValue= new ArrayList();
				
				// Example: ticking warehouses 3 and 7 gives "3,7,", which is trimmed to "3,7";
				// ticking none gives "-1".
				this.stoID="";
				DataRow[] stoRow=this.ds.Tables["FOT_Storage"].Select("IsSelect = true");
				foreach(DataRow dr in stoRow)
				{
					this.stoID+=dr["StoID"]+",";
				}
				this.stoID=stoID!="" ? stoID.Substring(0,stoID.Length-1) : "-1";

				paramName.Add("@StoID");
				paramValue.Add(this.stoID);


				// For each popup filter, an empty value or "*" sends an empty ID, and any other
				// value sends the ID stored in the popup's ValueList.
				if(this.pceb_Brand.EditValue!=null && this.pceb_Brand.EditValue.ToString()!="")
				{
					if(this.pceb_Brand.EditValue.ToString()!="*")
					{
						paramName.Add("@BrandID");
						paramValue.Add(this.pceb_Brand.ValueList["BrandID"].ToString());
					}
					else
					{
						paramName.Add("@BrandID");
						paramValue.Add("");
					}

				}
				else
				{
					paramName.Add("@BrandID");
					paramValue.Add("");
				}

				if(this.pceb_BBType.EditValue!=null && this.pceb_BBType.EditValue.ToString()!="")
				{
					if(this.pceb_BBType.EditValue.ToString()!="*")
					{
						paramName.Add("@BBTypeID");
						paramValue.Add(this.pceb_BBType.ValueList["BBTypeID"].ToString());
					}
					else
					{
						paramName.Add("@BBTypeID");
						paramValue.Add("");
					}
				}
				else
				{
					paramName.Add("@BBTypeID");
					paramValue.Add("");
				}


				if(this.pceb_BMType.EditValue!=null && this.pceb_BMType.EditValue.ToString()!="")
				{
					if(this.pceb_BMType.EditValue.ToString()!="*")
					{
						paramName.Add("@BMTypeID");
						paramValue.Add(this.pceb_BMType.ValueList["BMTypeID"].ToString());
					}
					else
					{
						paramName.Add("@BMTypeID");
						paramValue.Add("");
					}
				}
				else
				{
					paramName.Add("@BMTypeID");
					paramValue.Add("");
				}

				if(this.pceb_BSType.EditValue!=null && this.pceb_BSType.EditValue.ToString()!="")
				{
					if(this.pceb_BSType.EditValue.ToString()!="*")
					{
						paramName.Add("@BSTypeID");
						paramValue.Add(this.pceb_BSType.ValueList["BSTypeID"].ToString());
					}
					else
					{
						paramName.Add("@BSTypeID");
						paramValue.Add("");
					}
				}
				else
				{
					paramName.Add("@BSTypeID");
					paramValue.Add("");
				}


				if(this.pceb_Rel.EditValue!=null && this.pceb_Rel.EditValue.ToString()!="")
				{
					if(this.pceb_Rel.EditValue.ToString()!="*")
					{
						paramName.Add("@RelID");
						paramValue.Add(this.pceb_Rel.ValueList["RelID"].ToString());
					}
					else
					{
						paramName.Add("@RelID");
						paramValue.Add("");
					}
				}
				else
				{
					paramName.Add("@RelID");
					paramValue.Add("");
				}

				if(this.txtGoodsName.Text.Trim()!="")
				{
					paramName.Add("@GoodsName");
					paramValue.Add(this.txtGoodsName.Text.Trim());
				}
				else
				{
					paramName.Add("@GoodsName");
					paramValue.Add("");
				}

				if(this.txtGoodsCode.Text.Trim()!="")
				{
					paramName.Add("@HelpCode");
					paramValue.Add(this.txtGoodsCode.Text.Trim());
				}
				else
				{
					paramName.Add("@HelpCode");
					paramValue.Add("");
				}

				// Always sent empty; it keeps @GCodeCode at index 9 and @Filter0 at index 10.
				paramName.Add("@GoodsCode");
				paramValue.Add("");

				if(this.txtBarCode.Text.Trim()!="")
				{
					paramName.Add("@GCodeCode");
					paramValue.Add(this.txtBarCode.Text.Trim());
				}
				else
				{
					paramName.Add("@GCodeCode");
					paramValue.Add("");
				}

				// Sends "True" or "False" from the check box, which starts out checked.
				paramName.Add("@Filter0");
				paramValue.Add(this.cb_Filter.Checked.ToString());
				// Positions are 0 StoID, 1 Brand, 2 BBType, 3 BMType, 4 BSType, 5 Rel, 6
				// GoodsName, 7 HelpCode, 8 GoodsCode, 9 GCodeCode and 10 Filter0. The query runs
				// only if at least one goods filter is set; warehouse selection alone changes
				// nothing, and the grids keep their old rows.
				if(paramValue[1].ToString()!="" || paramValue[2].ToString()!="" || paramValue[3].ToString()!="" || paramValue[4].ToString()!="" || paramValue[5].ToString()!="" || paramValue[6].ToString()!="" || paramValue[7].ToString()!="" || paramValue[9].ToString()!="")
				{
					// T1 is cleared together with the master table, so the lazy check in
					// bsMain_PositionChanged refetches warehouse rows for the new result.
					this.ds.Tables["View_JXCALL"].Clear();
					this.ds.Tables["T1"].Clear();
					this.ds.Merge(this.da.LoadDS(ClientSys.User.HostName,"Search_20050_2",paramName,paramValue));
					this.ds.AcceptChanges();
				}
					
			}
			catch (Exception ex)
			{
				// Any failure, whether building parameters or in the remote call, is only shown as
				// a message; the tables may already have been cleared.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// On Enter (character 13), looks up the GCodeCode for the typed barcode, puts it in the
		/// box and searches. If nothing matches, the box is emptied and the search runs without a
		/// code filter.
		/// </summary>
		private void txtBarCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar==13)
			{
				if(this.txtBarCode.Text.Trim()!="")
				{
					// Single quotes are doubled before the barcode is embedded in the SQL text.
					object obj=this.da.GetFieldValue(ClientSys.User.HostName,"select top 1 GCodeCode from FGT_GoodsCode where BarCode='"+this.txtBarCode.Text.Trim().Replace("'","''")+"'");
					this.txtBarCode.Text=obj==null ? "" : obj.ToString();
					this.Search();
				}

			}
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The second argument is a code passed to ExportDetailToExcel; the side grid uses
			// "25002".
			ExportDetailToExcel(this.gvTotal,"25001");
		}

		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			ExportDetailToExcel(this.gvSto,"25002");
		
		}

		/// <summary>
		/// Opens sheet "100025" for the focused master row's GoodsID. The tag string covers the
		/// range from a fixed start to today, formatted yyyy-MM-dd.
		/// </summary>
		private void 经营历程ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Returns silently when no data is bound or no row is focused.
			if(this.gvTotal.DataSource==null)
				return;
			DataRow r=this.gvTotal.GetDataRow(this.gvTotal.FocusedRowHandle);
			if(r==null)
				return;
			System.String beginTime="2000-01-01";
			System.String endTime=System.DateTime.Now.ToString("yyyy-MM-dd");
			System.String tgs="BeginDate:"+beginTime+";EndDate:"+endTime+";GoodsID:"+r["GoodsID"].ToString();
			System.String gh="100025";
			object[] objs = new object[2]{"1000135007",tgs};
			ClientUtility.SheetManage.Open(gh,objs,this.ParentForm.MdiParent);
		}
		#region 组件设计器生成的代码
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the components container, which owns the image list
			// and both context menus.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout: the filter panel docks at the top, gcStorage docks right at 440 pixels wide, and
		/// gcTotal fills the rest. The panel is added last so it docks first, which keeps both
		/// grids below it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cb_Filter = new DevExpress.XtraEditors.CheckEdit();
			this.pceb_BSType = new P001.M010.PopupContainerEditSearchBase();
			this.pceb_Rel = new P001.M010.PopupContainerEditSearchBase();
			this.pceb_BMType = new P001.M010.PopupContainerEditSearchBase();
			this.pceb_BBType = new P001.M010.PopupContainerEditSearchBase();
			this.pceb_Brand = new P001.M010.PopupContainerEditSearchBase();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
			this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
			this.txtGoodsCode = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.gcTotal = new DevExpress.XtraGrid.GridControl();
			this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.经营历程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gvTotal = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn颜色 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGSName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn系统账面库存 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Quantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
			this.gridColumn单位成本 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
			this.gridColumn单位 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn可用量 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGSizeID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcStorage = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.gvSto = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn仓库 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn仓库名称 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn系统账面库存1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Quantity_1 = new P001.GALSATIX.RepositoryItemTextEditDecimal();
			this.gridColumn成本 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Price_1 = new P001.GALSATIX.RepositoryItemTextEditDecimal();
			this.colStoID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZTQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn可用量1 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cb_Filter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Rel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Brand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTotal)).BeginInit();
			this.cms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcStorage)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvSto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Price_1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.cb_Filter);
			this.panelControl1.Controls.Add(this.pceb_BSType);
			this.panelControl1.Controls.Add(this.pceb_Rel);
			this.panelControl1.Controls.Add(this.pceb_BMType);
			this.panelControl1.Controls.Add(this.pceb_BBType);
			this.panelControl1.Controls.Add(this.pceb_Brand);
			this.panelControl1.Controls.Add(this.labelControl7);
			this.panelControl1.Controls.Add(this.labelControl8);
			this.panelControl1.Controls.Add(this.labelControl6);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.labelControl4);
			this.panelControl1.Controls.Add(this.txtGoodsName);
			this.panelControl1.Controls.Add(this.txtBarCode);
			this.panelControl1.Controls.Add(this.txtGoodsCode);
			this.panelControl1.Controls.Add(this.labelControl5);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1856, 52);
			this.panelControl1.TabIndex = 14;
			this.panelControl1.Text = "panelControl1";
			// 
			// cb_Filter
			// 
			this.cb_Filter.EditValue = true;
			this.cb_Filter.Location = new System.Drawing.Point(937, 29);
			this.cb_Filter.Name = "cb_Filter";
			// 
			// cb_Filter.Properties
			// 
			this.cb_Filter.Properties.Caption = "过滤为0";
			this.cb_Filter.Size = new System.Drawing.Size(70, 19);
			this.cb_Filter.TabIndex = 80;
			// 
			// pceb_BSType
			// 
			this.pceb_BSType.AllowDrop = true;
			this.pceb_BSType.DataMember = "";
			this.pceb_BSType.DisplayMember = "";
			this.pceb_BSType.FieldsList = null;
			this.pceb_BSType.FilterString = "";
			this.pceb_BSType.InitDataSet = null;
			this.pceb_BSType.IsQuery = false;
			this.pceb_BSType.Location = new System.Drawing.Point(801, 28);
			this.pceb_BSType.Name = "pceb_BSType";
			this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.文本;
			// 
			// pceb_BSType.Properties
			// 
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
			this.pceb_BSType.Size = new System.Drawing.Size(130, 21);
			this.pceb_BSType.TabIndex = 79;
			this.pceb_BSType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BSType.ValueList")));
			this.pceb_BSType.WhereString = "";
			// 
			// pceb_Rel
			// 
			this.pceb_Rel.DataMember = "";
			this.pceb_Rel.DisplayMember = "";
			this.pceb_Rel.FieldsList = null;
			this.pceb_Rel.FilterString = "";
			this.pceb_Rel.InitDataSet = null;
			this.pceb_Rel.IsQuery = false;
			this.pceb_Rel.Location = new System.Drawing.Point(801, 4);
			this.pceb_Rel.Name = "pceb_Rel";
			this.pceb_Rel.PopupTypeStyle = P001.M010.PopupType.文本;
			// 
			// pceb_Rel.Properties
			// 
			this.pceb_Rel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.pceb_Rel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.pceb_Rel.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_Rel.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_Rel.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.pceb_Rel.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.pceb_Rel.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_Rel.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_Rel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_Rel.Properties.PopupSizeable = false;
			this.pceb_Rel.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
			this.pceb_Rel.Properties.ShowPopupCloseButton = false;
			this.pceb_Rel.Properties.ShowPopupShadow = false;
			this.pceb_Rel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_Rel.Size = new System.Drawing.Size(180, 21);
			this.pceb_Rel.TabIndex = 78;
			this.pceb_Rel.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Rel.ValueList")));
			this.pceb_Rel.WhereString = "";
			// 
			// pceb_BMType
			// 
			this.pceb_BMType.DataMember = "";
			this.pceb_BMType.DisplayMember = "";
			this.pceb_BMType.FieldsList = null;
			this.pceb_BMType.FilterString = "";
			this.pceb_BMType.InitDataSet = null;
			this.pceb_BMType.IsQuery = false;
			this.pceb_BMType.Location = new System.Drawing.Point(562, 28);
			this.pceb_BMType.Name = "pceb_BMType";
			this.pceb_BMType.PopupTypeStyle = P001.M010.PopupType.文本;
			// 
			// pceb_BMType.Properties
			// 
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
			this.pceb_BMType.Size = new System.Drawing.Size(180, 21);
			this.pceb_BMType.TabIndex = 78;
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
			this.pceb_BBType.Location = new System.Drawing.Point(325, 28);
			this.pceb_BBType.Name = "pceb_BBType";
			this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.文本;
			// 
			// pceb_BBType.Properties
			// 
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
			this.pceb_BBType.Size = new System.Drawing.Size(180, 21);
			this.pceb_BBType.TabIndex = 77;
			this.pceb_BBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
			this.pceb_BBType.WhereString = "";
			// 
			// pceb_Brand
			// 
			this.pceb_Brand.DataMember = "";
			this.pceb_Brand.DisplayMember = "";
			this.pceb_Brand.FieldsList = null;
			this.pceb_Brand.FilterString = "";
			this.pceb_Brand.InitDataSet = null;
			this.pceb_Brand.IsQuery = false;
			this.pceb_Brand.Location = new System.Drawing.Point(84, 28);
			this.pceb_Brand.Name = "pceb_Brand";
			this.pceb_Brand.PopupTypeStyle = P001.M010.PopupType.文本;
			// 
			// pceb_Brand.Properties
			// 
			this.pceb_Brand.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.pceb_Brand.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.pceb_Brand.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_Brand.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_Brand.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.pceb_Brand.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.pceb_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_Brand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_Brand.Properties.PopupSizeable = false;
			this.pceb_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
			this.pceb_Brand.Properties.ShowPopupCloseButton = false;
			this.pceb_Brand.Properties.ShowPopupShadow = false;
			this.pceb_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_Brand.Size = new System.Drawing.Size(180, 21);
			this.pceb_Brand.TabIndex = 76;
			this.pceb_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Brand.ValueList")));
			this.pceb_Brand.WhereString = "";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(753, 31);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(36, 14);
			this.labelControl7.TabIndex = 19;
			this.labelControl7.Text = "小类：";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(754, 7);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(48, 14);
			this.labelControl8.TabIndex = 17;
			this.labelControl8.Text = "供应商：";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(526, 31);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(36, 14);
			this.labelControl6.TabIndex = 17;
			this.labelControl6.Text = "中类：";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(289, 31);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(36, 14);
			this.labelControl2.TabIndex = 14;
			this.labelControl2.Text = "大类：";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(48, 31);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(36, 14);
			this.labelControl4.TabIndex = 13;
			this.labelControl4.Text = "品牌：";
			// 
			// txtGoodsName
			// 
			this.txtGoodsName.Location = new System.Drawing.Point(562, 4);
			this.txtGoodsName.Name = "txtGoodsName";
			this.txtGoodsName.Size = new System.Drawing.Size(180, 21);
			this.txtGoodsName.TabIndex = 12;
			// 
			// txtBarCode
			// 
			this.txtBarCode.Location = new System.Drawing.Point(325, 4);
			this.txtBarCode.Name = "txtBarCode";
			this.txtBarCode.Size = new System.Drawing.Size(180, 21);
			this.txtBarCode.TabIndex = 10;
			this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
			// 
			// txtGoodsCode
			// 
			this.txtGoodsCode.Location = new System.Drawing.Point(84, 4);
			this.txtGoodsCode.Name = "txtGoodsCode";
			this.txtGoodsCode.Size = new System.Drawing.Size(180, 21);
			this.txtGoodsCode.TabIndex = 8;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(526, 7);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(36, 14);
			this.labelControl5.TabIndex = 4;
			this.labelControl5.Text = "描述：";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(277, 7);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(48, 14);
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "条形码：";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(36, 7);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 14);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "助记码：";
			// 
			// gcTotal
			// 
			this.gcTotal.ContextMenuStrip = this.cms;
			this.gcTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcTotal.EmbeddedNavigator.Name = "";
			this.gcTotal.Location = new System.Drawing.Point(0, 52);
			this.gcTotal.MainView = this.gvTotal;
			this.gcTotal.Name = "gcTotal";
			this.gcTotal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											this.rite_Quantity,
																											this.rite_Price});
			this.gcTotal.Size = new System.Drawing.Size(1416, 737);
			this.gcTotal.TabIndex = 15;
			this.gcTotal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.gvTotal});
			// 
			// cms
			// 
			this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																				 this.导出ExcelToolStripMenuItem,
																				 this.经营历程ToolStripMenuItem});
			this.cms.Name = "cms";
			this.cms.Size = new System.Drawing.Size(130, 48);
			// 
			// 导出ExcelToolStripMenuItem
			// 
			this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
			this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
			this.导出ExcelToolStripMenuItem.Text = "导出Excel";
			this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
			// 
			// 经营历程ToolStripMenuItem
			// 
			this.经营历程ToolStripMenuItem.Name = "经营历程ToolStripMenuItem";
			this.经营历程ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
			this.经营历程ToolStripMenuItem.Text = "经营历程";
			this.经营历程ToolStripMenuItem.Click += new System.EventHandler(this.经营历程ToolStripMenuItem_Click);
			// 
			// gvTotal
			// 
			this.gvTotal.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvTotal.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvTotal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						   this.gridColumn1,
																						   this.colGCodeCode,
																						   this.colGoodsName,
																						   this.gridColumn颜色,
																						   this.colGSName,
																						   this.gridColumn3,
																						   this.gridColumn2,
																						   this.gridColumn系统账面库存,
																						   this.gridColumn单位成本,
																						   this.gridColumn单位,
																						   this.gridColumn可用量,
																						   this.colGoodsCode,
																						   this.colGSizeID,
																						   this.colPrice,
																						   this.colRetailPrice});
			this.gvTotal.GridControl = this.gcTotal;
			this.gvTotal.Name = "gvTotal";
			this.gvTotal.OptionsDetail.EnableMasterViewMode = false;
			this.gvTotal.OptionsSelection.InvertSelection = true;
			this.gvTotal.OptionsView.ShowDetailButtons = false;
			this.gvTotal.OptionsView.ShowFooter = true;
			this.gvTotal.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "助记码";
			this.gridColumn1.FieldName = "HelpCode";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// colGCodeCode
			// 
			this.colGCodeCode.Caption = "编码";
			this.colGCodeCode.FieldName = "GCodeCode";
			this.colGCodeCode.Name = "colGCodeCode";
			this.colGCodeCode.OptionsColumn.ReadOnly = true;
			this.colGCodeCode.Visible = true;
			this.colGCodeCode.VisibleIndex = 1;
			// 
			// colGoodsName
			// 
			this.colGoodsName.Caption = "描述";
			this.colGoodsName.FieldName = "GoodsName";
			this.colGoodsName.MinWidth = 50;
			this.colGoodsName.Name = "colGoodsName";
			this.colGoodsName.OptionsColumn.ReadOnly = true;
			this.colGoodsName.Visible = true;
			this.colGoodsName.VisibleIndex = 2;
			this.colGoodsName.Width = 225;
			// 
			// gridColumn颜色
			// 
			this.gridColumn颜色.Caption = "颜色";
			this.gridColumn颜色.FieldName = "Color";
			this.gridColumn颜色.Name = "gridColumn颜色";
			this.gridColumn颜色.OptionsColumn.ReadOnly = true;
			this.gridColumn颜色.Visible = true;
			this.gridColumn颜色.VisibleIndex = 3;
			// 
			// colGSName
			// 
			this.colGSName.Caption = "尺码";
			this.colGSName.FieldName = "GSName";
			this.colGSName.Name = "colGSName";
			this.colGSName.Visible = true;
			this.colGSName.VisibleIndex = 4;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "品牌";
			this.gridColumn3.FieldName = "BrandName";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 5;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "供应商";
			this.gridColumn2.FieldName = "RelName";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 6;
			// 
			// gridColumn系统账面库存
			// 
			this.gridColumn系统账面库存.Caption = "库存量";
			this.gridColumn系统账面库存.ColumnEdit = this.rite_Quantity;
			this.gridColumn系统账面库存.FieldName = "BalQuantity";
			this.gridColumn系统账面库存.Name = "gridColumn系统账面库存";
			this.gridColumn系统账面库存.OptionsColumn.ReadOnly = true;
			this.gridColumn系统账面库存.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn系统账面库存.Visible = true;
			this.gridColumn系统账面库存.VisibleIndex = 9;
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
			// gridColumn单位成本
			// 
			this.gridColumn单位成本.Caption = "单位成本";
			this.gridColumn单位成本.ColumnEdit = this.rite_Price;
			this.gridColumn单位成本.FieldName = "BalPrice";
			this.gridColumn单位成本.Name = "gridColumn单位成本";
			this.gridColumn单位成本.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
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
			// gridColumn单位
			// 
			this.gridColumn单位.Caption = "单位";
			this.gridColumn单位.FieldName = "Unit";
			this.gridColumn单位.Name = "gridColumn单位";
			this.gridColumn单位.OptionsColumn.ReadOnly = true;
			this.gridColumn单位.Visible = true;
			this.gridColumn单位.VisibleIndex = 7;
			// 
			// gridColumn可用量
			// 
			this.gridColumn可用量.Caption = "可用量";
			this.gridColumn可用量.ColumnEdit = this.rite_Quantity;
			this.gridColumn可用量.FieldName = "Quantity";
			this.gridColumn可用量.Name = "gridColumn可用量";
			this.gridColumn可用量.OptionsColumn.ReadOnly = true;
			this.gridColumn可用量.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn可用量.Visible = true;
			this.gridColumn可用量.VisibleIndex = 10;
			// 
			// colGoodsCode
			// 
			this.colGoodsCode.Caption = "款号";
			this.colGoodsCode.FieldName = "GoodsCode";
			this.colGoodsCode.Name = "colGoodsCode";
			this.colGoodsCode.OptionsColumn.ReadOnly = true;
			// 
			// colGSizeID
			// 
			this.colGSizeID.Caption = "尺寸";
			this.colGSizeID.FieldName = "GSCode";
			this.colGSizeID.Name = "colGSizeID";
			this.colGSizeID.OptionsColumn.ReadOnly = true;
			// 
			// colPrice
			// 
			this.colPrice.Caption = "零售价";
			this.colPrice.ColumnEdit = this.rite_Price;
			this.colPrice.FieldName = "Price";
			this.colPrice.Name = "colPrice";
			this.colPrice.OptionsColumn.ReadOnly = true;
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 8;
			// 
			// colRetailPrice
			// 
			this.colRetailPrice.Caption = "零售额";
			this.colRetailPrice.ColumnEdit = this.rite_Price;
			this.colRetailPrice.FieldName = "BalPrice";
			this.colRetailPrice.Name = "colRetailPrice";
			this.colRetailPrice.OptionsColumn.ReadOnly = true;
			this.colRetailPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colRetailPrice.Visible = true;
			this.colRetailPrice.VisibleIndex = 11;
			// 
			// gcStorage
			// 
			this.gcStorage.ContextMenuStrip = this.contextMenuStrip1;
			this.gcStorage.Dock = System.Windows.Forms.DockStyle.Right;
			this.gcStorage.EmbeddedNavigator.Name = "";
			this.gcStorage.Location = new System.Drawing.Point(1416, 52);
			this.gcStorage.MainView = this.gvSto;
			this.gcStorage.Name = "gcStorage";
			this.gcStorage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											 this.rite_Quantity_1,
																											 this.rite_Price_1});
			this.gcStorage.Size = new System.Drawing.Size(440, 737);
			this.gcStorage.TabIndex = 16;
			this.gcStorage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gvSto});
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																							   this.toolStripMenuItem1});
			this.contextMenuStrip1.Name = "cms";
			this.contextMenuStrip1.Size = new System.Drawing.Size(130, 26);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
			this.toolStripMenuItem1.Text = "导出Excel";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// gvSto
			// 
			this.gvSto.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvSto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvSto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						 this.gridColumn仓库,
																						 this.gridColumn仓库名称,
																						 this.gridColumn系统账面库存1,
																						 this.gridColumn成本,
																						 this.colStoID,
																						 this.colZTQuantity,
																						 this.gridColumn可用量1});
			this.gvSto.GridControl = this.gcStorage;
			this.gvSto.Name = "gvSto";
			this.gvSto.OptionsView.ShowDetailButtons = false;
			this.gvSto.OptionsView.ShowFooter = true;
			this.gvSto.OptionsView.ShowGroupPanel = false;
			this.gvSto.OptionsView.ShowIndicator = false;
			// 
			// gridColumn仓库
			// 
			this.gridColumn仓库.Caption = "仓库编码";
			this.gridColumn仓库.FieldName = "StoCode";
			this.gridColumn仓库.Name = "gridColumn仓库";
			this.gridColumn仓库.OptionsColumn.ReadOnly = true;
			this.gridColumn仓库.Visible = true;
			this.gridColumn仓库.VisibleIndex = 0;
			// 
			// gridColumn仓库名称
			// 
			this.gridColumn仓库名称.Caption = "仓库名称";
			this.gridColumn仓库名称.FieldName = "StoName";
			this.gridColumn仓库名称.Name = "gridColumn仓库名称";
			this.gridColumn仓库名称.OptionsColumn.ReadOnly = true;
			this.gridColumn仓库名称.Visible = true;
			this.gridColumn仓库名称.VisibleIndex = 1;
			// 
			// gridColumn系统账面库存1
			// 
			this.gridColumn系统账面库存1.Caption = "库存量";
			this.gridColumn系统账面库存1.ColumnEdit = this.rite_Quantity_1;
			this.gridColumn系统账面库存1.FieldName = "BalQuantity";
			this.gridColumn系统账面库存1.Name = "gridColumn系统账面库存1";
			this.gridColumn系统账面库存1.OptionsColumn.ReadOnly = true;
			this.gridColumn系统账面库存1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn系统账面库存1.Visible = true;
			this.gridColumn系统账面库存1.VisibleIndex = 2;
			// 
			// rite_Quantity_1
			// 
			this.rite_Quantity_1.Appearance.Options.UseTextOptions = true;
			this.rite_Quantity_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.rite_Quantity_1.AutoHeight = false;
			this.rite_Quantity_1.DecimalType = "";
			this.rite_Quantity_1.Dot = -1;
			this.rite_Quantity_1.Mask.EditMask = "f2";
			this.rite_Quantity_1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.rite_Quantity_1.Mask.UseMaskAsDisplayFormat = true;
			this.rite_Quantity_1.MaskType = "f";
			this.rite_Quantity_1.Name = "rite_Quantity_1";
			this.rite_Quantity_1.Rounding = "A";
			// 
			// gridColumn成本
			// 
			this.gridColumn成本.Caption = "单位成本";
			this.gridColumn成本.ColumnEdit = this.rite_Price_1;
			this.gridColumn成本.FieldName = "BalPrice";
			this.gridColumn成本.Name = "gridColumn成本";
			this.gridColumn成本.OptionsColumn.ReadOnly = true;
			// 
			// rite_Price_1
			// 
			this.rite_Price_1.Appearance.Options.UseTextOptions = true;
			this.rite_Price_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.rite_Price_1.AutoHeight = false;
			this.rite_Price_1.DecimalType = "";
			this.rite_Price_1.Dot = -1;
			this.rite_Price_1.Mask.EditMask = "f2";
			this.rite_Price_1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.rite_Price_1.Mask.UseMaskAsDisplayFormat = true;
			this.rite_Price_1.MaskType = "f";
			this.rite_Price_1.Name = "rite_Price_1";
			this.rite_Price_1.Rounding = "A";
			// 
			// colStoID
			// 
			this.colStoID.Caption = "StoID";
			this.colStoID.FieldName = "StoID";
			this.colStoID.Name = "colStoID";
			// 
			// colZTQuantity
			// 
			this.colZTQuantity.Caption = "在途量";
			this.colZTQuantity.ColumnEdit = this.rite_Quantity_1;
			this.colZTQuantity.FieldName = "ZTQuantity";
			this.colZTQuantity.Name = "colZTQuantity";
			this.colZTQuantity.Visible = true;
			this.colZTQuantity.VisibleIndex = 4;
			// 
			// gridColumn可用量1
			// 
			this.gridColumn可用量1.Caption = "可用量";
			this.gridColumn可用量1.ColumnEdit = this.rite_Quantity_1;
			this.gridColumn可用量1.FieldName = "Quantity";
			this.gridColumn可用量1.Name = "gridColumn可用量1";
			this.gridColumn可用量1.OptionsColumn.ReadOnly = true;
			this.gridColumn可用量1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.gridColumn可用量1.Visible = true;
			this.gridColumn可用量1.VisibleIndex = 3;
			// 
			// F001C001
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gcTotal);
			this.Controls.Add(this.gcStorage);
			this.Controls.Add(this.panelControl1);
			this.Name = "F001C001";
			this.Size = new System.Drawing.Size(1856, 789);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cb_Filter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Rel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Brand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodsCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTotal)).EndInit();
			this.cms.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gvTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcStorage)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gvSto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Price_1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
