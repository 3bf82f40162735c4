/*
 * Implements a stock statistics report form: opening, inbound, outbound and closing quantities and
 * amounts per item for one warehouse. The constructor builds the designer controls and then runs
 * InitData, which binds the grid to the Total table through bsMain, sets up the five popup
 * pickers, default dates and number formats. Search checks that a warehouse is chosen and builds
 * parallel lists of parameter names and values from the filter controls. It then replaces the
 * Total rows with the result of the "Search_20080" query. The context menu hands the grid to
 * base-class export and style-reset helpers.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HX.PublicModule;
using ClientSys;

namespace P020.GALSATIX
{
	public partial class F001 : HX.PublicModule.FormBase
	{
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraGrid.GridControl gcTotal;
		private DevExpress.XtraGrid.Views.Grid.GridView gvTotal;
		private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
		private DevExpress.XtraGrid.Columns.GridColumn colBeginQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colBeginAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colInQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colInAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colOutQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colOutAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colEndQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colEndAmount;
		private DevExpress.XtraEditors.DateEdit deEnd;
		private DevExpress.XtraEditors.DateEdit deBegin;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtGoodsName;
		private DevExpress.XtraEditors.TextEdit txtBarCode;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtStyleNo;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraGrid.Columns.GridColumn colGoodsStyleNo;
		private P001.M010.PopupContainerEditSearchBase pceb_Sto;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
		private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Amount;
		private P001.M010.PopupContainerEditSearchBase pceb_BSType;
		private P001.M010.PopupContainerEditSearchBase pceb_BMType;
		private P001.M010.PopupContainerEditSearchBase pceb_BBType;
		private P001.M010.PopupContainerEditSearchBase pceb_Brand;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
		/// <summary>
		/// The grid is bound to this binding source rather than to the DataSet directly. Because
		/// its member is "Total", refilling that table in Search refreshes the grid without
		/// rebinding.
		/// </summary>
		private System.Windows.Forms.BindingSource bsMain = new System.Windows.Forms.BindingSource();
		private System.Windows.Forms.ContextMenuStrip cms;
		private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 清除表格样式ToolStripMenuItem;
		public F001()
		{
			// InitializeComponent must run first, because InitData configures controls that only
			// exist once the designer code has created them.
			InitializeComponent();
			InitData();
		}

		#region 数据/方法 初始化
		public override void InitData()
		{
			SheetName = "20080、仓库收发存统计";
			this.Name = "F001";
			this.FormCheckOut = false;//窗体未被检出
			// Search later calls LoadDS on da and merges the result into ds. The Total table of ds
			// is what the grid shows.
			this.da = User.RemotingFactory.CreatePDataAccess();
			this.ds = new DSF001();
			bsMain.DataSource = ds;
			bsMain.DataMember = "Total";
			gcTotal.DataSource = bsMain;
			pceb_Brand.DisplayMember = "BrandName";
			// Search reads pceb_Brand.ValueList["BrandID"] and pceb_Sto.ValueList["StoID"]. Keep
			// these field names in step with the keys Search looks up.
			pceb_Brand.FieldsList = new P001.M010.Fields[]{
						new P001.M010.Fields("BrandID","ID"),
						new P001.M010.Fields("BrandName","Name")};

			pceb_Brand.PopupTypeStyle = P001.M010.PopupType.Brand;//品牌 窗体
			//大类
			pceb_BBType.DisplayMember = "BBTypeName";
			// Unlike brand and warehouse, Search sends the category pickers' EditValue itself, not
			// a ValueList entry.
			pceb_BBType.FieldsList = new P001.M010.Fields[]{
						new P001.M010.Fields("BBTypeID","ID"),
						new P001.M010.Fields("BBTypeName","Name")};
			pceb_BBType.PopupTypeStyle = P001.M010.PopupType.BBType;//大类 窗体
			//中类
			pceb_BMType.DisplayMember = "BMTypeName";
			pceb_BMType.FieldsList = new P001.M010.Fields[]{
						new P001.M010.Fields("BMTypeID","ID"),
						new P001.M010.Fields("BMTypeName","Name")};
			pceb_BMType.PopupTypeStyle = P001.M010.PopupType.BMType;//大中小类 窗体
			//小类
			pceb_BSType.DisplayMember = "BSTypeName";
			pceb_BSType.FieldsList = new P001.M010.Fields[]{
						new P001.M010.Fields("BSTypeID","ID"),
						new P001.M010.Fields("BSTypeName","Name")};
			pceb_BSType.PopupTypeStyle = P001.M010.PopupType.BSType;//大中小类 窗体

			pceb_Sto.DisplayMember = "StoName";
			pceb_Sto.FieldsList = new P001.M010.Fields[]{
						new P001.M010.Fields("StoID","StoID"),
						new P001.M010.Fields("StoName","StoName")};
			pceb_Sto.PopupTypeStyle = P001.M010.PopupType.StoQueryCenter;//仓库查询窗体

			// Both dates start on the user's working date, so an immediate search covers exactly
			// that one day, because Search extends the end date by a day.
			deEnd.EditValue = ClientSys.User.Date;
			deBegin.EditValue = ClientSys.User.Date;

			// Quantity columns share code "1001" and amount columns share "1003". The same codes
			// go to GetSumFormat, so footer totals follow the same setting as the cells.
			rite_Quantity.DecimalType = "1001";
			rite_Amount.DecimalType = "1003";
			colBeginQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			colBeginAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");

			colInQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			colInAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");

			colOutQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			colOutAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");

			colEndQuantity.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1001");
			colEndAmount.SummaryItem.DisplayFormat = ClientUtility.SysOptionManage.GetSumFormat("1003");

			// The indicator column is widened to fit the row numbers drawn by the handler below.
			gvTotal.IndicatorWidth = 30;
			gvTotal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
		}

		private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			// Only data rows have a handle of 0 or more. Those rows are numbered from 1, so handle
			// 0 shows "1" and handle 9 shows "10". Other rows keep their default text but still
			// lose the icon.
			int rowIndex = e.RowHandle;
			if (rowIndex >= 0)
			{
				rowIndex++;
				e.Info.DisplayText = rowIndex.ToString();
			}
			//设置自定义不设置行首图标。
			e.Info.ImageIndex = -1;
		}
		#endregion
		#region 按钮事件

		#region 查询
		/// <summary>
		/// 查询
		/// </summary>
		public override void Search()
		{
			// A null value and blank display text are both rejected, so a picker holding a value
			// with empty text still stops the search.
			if (pceb_Sto.EditValue == null ||  pceb_Sto.Text.Trim() == "")
			{
				MessageBox.Show("请先选择仓库");
				pceb_Sto.Focus();
				return;
			}
			try
			{
				// Names and values are matched by position, so every Add to one list is paired
				// with an Add to the other in the same order. Each branch adds exactly one pair,
				// giving ten parameters on every call.
				ArrayList alParamName = new ArrayList();
				ArrayList alParamValue = new ArrayList();
				alParamName.Add("@StoID");
				alParamValue.Add(pceb_Sto.ValueList["StoID"].ToString());
				//品牌
				if (pceb_Brand.EditValue != null && pceb_Brand.EditValue.ToString() != "")
				{
					// An empty picker and "*" both send an empty string, which the query receives
					// as no brand filter.
					if (pceb_Brand.EditValue.ToString() == "*")
					{
						alParamName.Add("@Brand");
						alParamValue.Add("");
					}
					else
					{
						alParamName.Add("@Brand");
						alParamValue.Add(pceb_Brand.ValueList["BrandID"].ToString());
					}
				}
				else
				{
					alParamName.Add("@Brand");
					alParamValue.Add("");
				}
				//大类
				if (pceb_BBType.EditValue != null && pceb_BBType.EditValue.ToString() != "")
				{
					if (pceb_BBType.EditValue.ToString() == "*")
					{
						alParamName.Add("@BBType");
						alParamValue.Add("");
					}
					else
					{
						alParamName.Add("@BBType");
						alParamValue.Add(pceb_BBType.EditValue.ToString());
					}
				}
				else
				{
					alParamName.Add("@BBType");
					alParamValue.Add("");
				}
				//中类
				if (pceb_BMType.EditValue != null && pceb_BMType.EditValue.ToString() != "")
				{
					if (pceb_BMType.EditValue.ToString() == "*")
					{
						alParamName.Add("@BMType");
						alParamValue.Add("");
					}
					else
					{
						alParamName.Add("@BMType");
						alParamValue.Add(pceb_BMType.EditValue.ToString());
					}
				}
				else
				{
					alParamName.Add("@BMType");
					alParamValue.Add("");
				}
				//小类
				if (pceb_BSType.EditValue != null && pceb_BSType.EditValue.ToString() != "")
				{
					if (pceb_BSType.EditValue.ToString() == "*")
					{
						alParamName.Add("@BSType");
						alParamValue.Add("");
					}
					else
					{
						alParamName.Add("@BSType");
						alParamValue.Add(pceb_BSType.EditValue.ToString());
					}
				}
				else
				{
					alParamName.Add("@BSType");
					alParamValue.Add("");
				}
				//品名
				if (txtGoodsName.Text.Trim() != "")
				{
					// The shown layout hides txtGoodsName, so from the screen @GoodsName normally
					// goes as an empty string.
					alParamName.Add("@GoodsName");
					alParamValue.Add(txtGoodsName.Text.Trim());
				}
				else
				{
					alParamName.Add("@GoodsName");
					alParamValue.Add("");
				}
				//款号
				if (txtStyleNo.Text.Trim() != "")
				{
					// The style-number box feeds @GoodsCode and the box labelled as code feeds
					// @GCodeCode. Those fields appear in the grid columns colBarCode and
					// colGoodsStyleNo respectively.
					alParamName.Add("@GoodsCode");
					alParamValue.Add(txtStyleNo.Text.Trim());
				}
				else
				{
					alParamName.Add("@GoodsCode");
					alParamValue.Add("");
				}
				//编码
				if (txtBarCode.Text.Trim() != "")
				{
					alParamName.Add("@GCodeCode");
					alParamValue.Add(txtBarCode.Text.Trim());
				}
				else
				{
					alParamName.Add("@GCodeCode");
					alParamValue.Add("");
				}
				//时间
				if (deBegin.EditValue != null)
				{
					alParamName.Add("@start");
					// The start date is sent as the editor's display text, without parsing.
					alParamValue.Add(deBegin.Text );
				}
				else
				{
					alParamName.Add("@start");
					alParamValue.Add("");
				}

				if (deEnd.EditValue != null)
				{
					alParamName.Add("@end");
					// One day is added so rows dated anywhere on the chosen end day are included.
					// An end of day D becomes midnight of D+1. If the text cannot be parsed, the
					// exception is caught below.
					alParamValue.Add(DateTime.Parse(deEnd.Text.Trim()).AddDays(1).ToString());
				}
				else
				{
					alParamName.Add("@end");
					alParamValue.Add("");
				}

				// Clearing first stops Merge from adding to or updating rows left over from the
				// previous search.
				ds.Tables["Total"].Clear();

				ds.Merge(da.LoadDS(User.HostName, "Search_20080", alParamName, alParamValue));//产生新报表

				// Accepting changes leaves the merged rows marked unchanged rather than added.
				ds.AcceptChanges();
			}
			catch (Exception err)
			{
				// Failures only reach the console. If LoadDS throws after the Clear, the grid
				// stays empty and the user sees no message.
				Console.WriteLine(err.Message);
			}
		}
		#endregion

		private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The base-class helper receives the grid view and the sheet code "20080".
			base.ExportDetailToExcel(gvTotal, "20080");
		}

		private void 清除表格样式ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			base.ClearStyle();
		}
		#endregion
	}
}
