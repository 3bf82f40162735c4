namespace P020.GALSATIX
{
	partial class F001
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.pceb_Brand = new P001.M010.PopupContainerEditSearchBase();
			this.pceb_BSType = new P001.M010.PopupContainerEditSearchBase();
			this.pceb_BMType = new P001.M010.PopupContainerEditSearchBase();
			this.pceb_BBType = new P001.M010.PopupContainerEditSearchBase();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.pceb_Sto = new P001.M010.PopupContainerEditSearchBase();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.deEnd = new DevExpress.XtraEditors.DateEdit();
			this.deBegin = new DevExpress.XtraEditors.DateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
			this.txtStyleNo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.gcTotal = new DevExpress.XtraGrid.GridControl();
			this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.清除表格样式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gvTotal = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeginQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Quantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
			this.colBeginAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rite_Amount = new P001.GALSATIX.RepositoryItemTextEditDecimal();
			this.colInQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOutQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOutAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEndQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEndAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsStyleNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Brand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Sto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deBegin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStyleNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTotal)).BeginInit();
			this.cms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.pceb_Brand);
			this.panelControl1.Controls.Add(this.pceb_BSType);
			this.panelControl1.Controls.Add(this.pceb_BMType);
			this.panelControl1.Controls.Add(this.pceb_BBType);
			this.panelControl1.Controls.Add(this.labelControl7);
			this.panelControl1.Controls.Add(this.labelControl8);
			this.panelControl1.Controls.Add(this.labelControl9);
			this.panelControl1.Controls.Add(this.labelControl10);
			this.panelControl1.Controls.Add(this.pceb_Sto);
			this.panelControl1.Controls.Add(this.labelControl5);
			this.panelControl1.Controls.Add(this.deEnd);
			this.panelControl1.Controls.Add(this.deBegin);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.txtBarCode);
			this.panelControl1.Controls.Add(this.txtStyleNo);
			this.panelControl1.Controls.Add(this.labelControl6);
			this.panelControl1.Controls.Add(this.labelControl4);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1000, 75);
			this.panelControl1.TabIndex = 5;
			this.panelControl1.Text = "panelControl1";
			// 
			// pceb_Brand
			// 
			this.pceb_Brand.DataMember = "";
			this.pceb_Brand.DisplayMember = "";
			this.pceb_Brand.FieldsList = null;
			this.pceb_Brand.FilterString = "";
			this.pceb_Brand.InitDataSet = null;
			this.pceb_Brand.IsQuery = false;
			this.pceb_Brand.Location = new System.Drawing.Point(64, 51);
			this.pceb_Brand.Name = "pceb_Brand";
			this.pceb_Brand.PopupTypeStyle = P001.M010.PopupType.StoQueryCenter;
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
			this.pceb_Brand.Properties.CloseOnOuterMouseClick = false;
			this.pceb_Brand.Properties.PopupSizeable = false;
			this.pceb_Brand.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.pceb_Brand.Properties.ShowPopupCloseButton = false;
			this.pceb_Brand.Properties.ShowPopupShadow = false;
			this.pceb_Brand.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_Brand.Size = new System.Drawing.Size(180, 21);
			this.pceb_Brand.TabIndex = 88;
			this.pceb_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Brand.ValueList")));
			this.pceb_Brand.WhereString = "";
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
			this.pceb_BSType.Location = new System.Drawing.Point(561, 28);
			this.pceb_BSType.Name = "pceb_BSType";
			this.pceb_BSType.PopupTypeStyle = P001.M010.PopupType.StoQueryCenter;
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
			this.pceb_BSType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.pceb_BSType.Properties.ShowPopupCloseButton = false;
			this.pceb_BSType.Properties.ShowPopupShadow = false;
			this.pceb_BSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_BSType.Size = new System.Drawing.Size(180, 21);
			this.pceb_BSType.TabIndex = 87;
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
			this.pceb_BMType.Location = new System.Drawing.Point(561, 51);
			this.pceb_BMType.Name = "pceb_BMType";
			this.pceb_BMType.PopupTypeStyle = P001.M010.PopupType.StoQueryCenter;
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
			this.pceb_BMType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.pceb_BMType.Properties.ShowPopupCloseButton = false;
			this.pceb_BMType.Properties.ShowPopupShadow = false;
			this.pceb_BMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_BMType.Size = new System.Drawing.Size(180, 21);
			this.pceb_BMType.TabIndex = 86;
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
			this.pceb_BBType.Location = new System.Drawing.Point(312, 51);
			this.pceb_BBType.Name = "pceb_BBType";
			this.pceb_BBType.PopupTypeStyle = P001.M010.PopupType.StoQueryCenter;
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
			this.pceb_BBType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.pceb_BBType.Properties.ShowPopupCloseButton = false;
			this.pceb_BBType.Properties.ShowPopupShadow = false;
			this.pceb_BBType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_BBType.Size = new System.Drawing.Size(180, 21);
			this.pceb_BBType.TabIndex = 85;
			this.pceb_BBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
			this.pceb_BBType.WhereString = "";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(521, 31);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(36, 14);
			this.labelControl7.TabIndex = 83;
			this.labelControl7.Text = "小类：";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(521, 54);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(36, 14);
			this.labelControl8.TabIndex = 82;
			this.labelControl8.Text = "中类：";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(276, 54);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(36, 14);
			this.labelControl9.TabIndex = 81;
			this.labelControl9.Text = "大类：";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(28, 54);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(36, 14);
			this.labelControl10.TabIndex = 80;
			this.labelControl10.Text = "品牌：";
			// 
			// pceb_Sto
			// 
			this.pceb_Sto.DataMember = "";
			this.pceb_Sto.DisplayMember = "";
			this.pceb_Sto.FieldsList = null;
			this.pceb_Sto.FilterString = "";
			this.pceb_Sto.InitDataSet = null;
			this.pceb_Sto.IsQuery = false;
			this.pceb_Sto.Location = new System.Drawing.Point(64, 4);
			this.pceb_Sto.Name = "pceb_Sto";
			this.pceb_Sto.PopupTypeStyle = P001.M010.PopupType.StoQueryCenter;
			this.pceb_Sto.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.pceb_Sto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.pceb_Sto.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_Sto.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_Sto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.pceb_Sto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
			this.pceb_Sto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_Sto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_Sto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pceb_Sto.Properties.CloseOnOuterMouseClick = false;
			this.pceb_Sto.Properties.PopupSizeable = false;
			this.pceb_Sto.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.pceb_Sto.Properties.ShowPopupCloseButton = false;
			this.pceb_Sto.Properties.ShowPopupShadow = false;
			this.pceb_Sto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.pceb_Sto.Size = new System.Drawing.Size(180, 21);
			this.pceb_Sto.TabIndex = 78;
			this.pceb_Sto.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Sto.ValueList")));
			this.pceb_Sto.WhereString = "";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(28, 7);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(36, 14);
			this.labelControl5.TabIndex = 77;
			this.labelControl5.Text = "仓库：";
			// 
			// deEnd
			// 
			this.deEnd.EditValue = null;
			this.deEnd.Location = new System.Drawing.Point(561, 5);
			this.deEnd.Name = "deEnd";
			this.deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deEnd.Size = new System.Drawing.Size(180, 21);
			this.deEnd.TabIndex = 24;
			// 
			// deBegin
			// 
			this.deBegin.EditValue = null;
			this.deBegin.Location = new System.Drawing.Point(312, 5);
			this.deBegin.Name = "deBegin";
			this.deBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deBegin.Size = new System.Drawing.Size(180, 21);
			this.deBegin.TabIndex = 24;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(497, 8);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(60, 14);
			this.labelControl3.TabIndex = 23;
			this.labelControl3.Text = "截止日期：";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(252, 8);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(60, 14);
			this.labelControl2.TabIndex = 23;
			this.labelControl2.Text = "起始日期：";
			// 
			// txtBarCode
			// 
			this.txtBarCode.Location = new System.Drawing.Point(64, 27);
			this.txtBarCode.Name = "txtBarCode";
			this.txtBarCode.Size = new System.Drawing.Size(180, 21);
			this.txtBarCode.TabIndex = 13;
			// 
			// txtStyleNo
			// 
			this.txtStyleNo.Location = new System.Drawing.Point(312, 28);
			this.txtStyleNo.Name = "txtStyleNo";
			this.txtStyleNo.Size = new System.Drawing.Size(180, 21);
			this.txtStyleNo.TabIndex = 10;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(28, 30);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(36, 14);
			this.labelControl6.TabIndex = 5;
			this.labelControl6.Text = "编码：";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(276, 31);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(36, 14);
			this.labelControl4.TabIndex = 3;
			this.labelControl4.Text = "款号：";
			// 
			// txtGoodsName
			// 
			this.txtGoodsName.Location = new System.Drawing.Point(478, 230);
			this.txtGoodsName.Name = "txtGoodsName";
			this.txtGoodsName.Size = new System.Drawing.Size(428, 21);
			this.txtGoodsName.TabIndex = 13;
			this.txtGoodsName.Visible = false;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(438, 233);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(36, 14);
			this.labelControl1.TabIndex = 5;
			this.labelControl1.Text = "描述：";
			this.labelControl1.Visible = false;
			// 
			// gcTotal
			// 
			this.gcTotal.ContextMenuStrip = this.cms;
			this.gcTotal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcTotal.EmbeddedNavigator.Name = "";
			this.gcTotal.Location = new System.Drawing.Point(0, 75);
			this.gcTotal.MainView = this.gvTotal;
			this.gcTotal.Name = "gcTotal";
			this.gcTotal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity,
            this.rite_Amount});
			this.gcTotal.Size = new System.Drawing.Size(1000, 517);
			this.gcTotal.TabIndex = 6;
			this.gcTotal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTotal});
			// 
			// cms
			// 
			this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem,
            this.清除表格样式ToolStripMenuItem});
			this.cms.Name = "cms";
			this.cms.Size = new System.Drawing.Size(143, 48);
			// 
			// 导出ExcelToolStripMenuItem
			// 
			this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
			this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.导出ExcelToolStripMenuItem.Text = "导出Excel";
			this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
			// 
			// 清除表格样式ToolStripMenuItem
			// 
			this.清除表格样式ToolStripMenuItem.Name = "清除表格样式ToolStripMenuItem";
			this.清除表格样式ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.清除表格样式ToolStripMenuItem.Text = "清除表格样式";
			this.清除表格样式ToolStripMenuItem.Click += new System.EventHandler(this.清除表格样式ToolStripMenuItem_Click);
			// 
			// gvTotal
			// 
			this.gvTotal.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvTotal.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvTotal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarCode,
            this.colGoodsName,
            this.colBeginQuantity,
            this.colBeginAmount,
            this.colInQuantity,
            this.colInAmount,
            this.colOutQuantity,
            this.colOutAmount,
            this.colEndQuantity,
            this.colEndAmount,
            this.colGoodsStyleNo,
            this.colSizeName});
			this.gvTotal.GridControl = this.gcTotal;
			this.gvTotal.Name = "gvTotal";
			this.gvTotal.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gvTotal.OptionsView.ShowFooter = true;
			this.gvTotal.OptionsView.ShowGroupPanel = false;
			// 
			// colBarCode
			// 
			this.colBarCode.Caption = "款号";
			this.colBarCode.FieldName = "GoodsCode";
			this.colBarCode.Name = "colBarCode";
			this.colBarCode.OptionsColumn.ReadOnly = true;
			this.colBarCode.Visible = true;
			this.colBarCode.VisibleIndex = 1;
			// 
			// colGoodsName
			// 
			this.colGoodsName.Caption = "描述";
			this.colGoodsName.FieldName = "GoodsName";
			this.colGoodsName.Name = "colGoodsName";
			this.colGoodsName.OptionsColumn.ReadOnly = true;
			this.colGoodsName.Visible = true;
			this.colGoodsName.VisibleIndex = 3;
			// 
			// colBeginQuantity
			// 
			this.colBeginQuantity.Caption = "期初数量";
			this.colBeginQuantity.ColumnEdit = this.rite_Quantity;
			this.colBeginQuantity.FieldName = "BeginQuantity";
			this.colBeginQuantity.Name = "colBeginQuantity";
			this.colBeginQuantity.OptionsColumn.ReadOnly = true;
			this.colBeginQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colBeginQuantity.Visible = true;
			this.colBeginQuantity.VisibleIndex = 4;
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
			// colBeginAmount
			// 
			this.colBeginAmount.Caption = "期初金额";
			this.colBeginAmount.ColumnEdit = this.rite_Amount;
			this.colBeginAmount.FieldName = "BeginAmount";
			this.colBeginAmount.Name = "colBeginAmount";
			this.colBeginAmount.OptionsColumn.ReadOnly = true;
			this.colBeginAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colBeginAmount.Visible = true;
			this.colBeginAmount.VisibleIndex = 5;
			// 
			// rite_Amount
			// 
			this.rite_Amount.Appearance.Options.UseTextOptions = true;
			this.rite_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.rite_Amount.AutoHeight = false;
			this.rite_Amount.DecimalType = "";
			this.rite_Amount.Dot = -1;
			this.rite_Amount.Mask.EditMask = "f2";
			this.rite_Amount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.rite_Amount.Mask.UseMaskAsDisplayFormat = true;
			this.rite_Amount.MaskType = "f";
			this.rite_Amount.Name = "rite_Amount";
			this.rite_Amount.Rounding = "A";
			// 
			// colInQuantity
			// 
			this.colInQuantity.Caption = "入库数量";
			this.colInQuantity.ColumnEdit = this.rite_Quantity;
			this.colInQuantity.FieldName = "InQuantity";
			this.colInQuantity.Name = "colInQuantity";
			this.colInQuantity.OptionsColumn.ReadOnly = true;
			this.colInQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colInQuantity.Visible = true;
			this.colInQuantity.VisibleIndex = 6;
			// 
			// colInAmount
			// 
			this.colInAmount.Caption = "入库金额";
			this.colInAmount.ColumnEdit = this.rite_Amount;
			this.colInAmount.FieldName = "InAmount";
			this.colInAmount.Name = "colInAmount";
			this.colInAmount.OptionsColumn.ReadOnly = true;
			this.colInAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colInAmount.Visible = true;
			this.colInAmount.VisibleIndex = 7;
			// 
			// colOutQuantity
			// 
			this.colOutQuantity.Caption = "出库数量";
			this.colOutQuantity.ColumnEdit = this.rite_Quantity;
			this.colOutQuantity.FieldName = "OutQuantity";
			this.colOutQuantity.Name = "colOutQuantity";
			this.colOutQuantity.OptionsColumn.ReadOnly = true;
			this.colOutQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colOutQuantity.Visible = true;
			this.colOutQuantity.VisibleIndex = 8;
			// 
			// colOutAmount
			// 
			this.colOutAmount.Caption = "出库金额";
			this.colOutAmount.ColumnEdit = this.rite_Amount;
			this.colOutAmount.FieldName = "OutAmount";
			this.colOutAmount.Name = "colOutAmount";
			this.colOutAmount.OptionsColumn.ReadOnly = true;
			this.colOutAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colOutAmount.Visible = true;
			this.colOutAmount.VisibleIndex = 9;
			// 
			// colEndQuantity
			// 
			this.colEndQuantity.Caption = "期末数量";
			this.colEndQuantity.ColumnEdit = this.rite_Quantity;
			this.colEndQuantity.FieldName = "EndQuantity";
			this.colEndQuantity.Name = "colEndQuantity";
			this.colEndQuantity.OptionsColumn.ReadOnly = true;
			this.colEndQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colEndQuantity.Visible = true;
			this.colEndQuantity.VisibleIndex = 10;
			// 
			// colEndAmount
			// 
			this.colEndAmount.Caption = "期末金额";
			this.colEndAmount.ColumnEdit = this.rite_Amount;
			this.colEndAmount.FieldName = "EndAmount";
			this.colEndAmount.Name = "colEndAmount";
			this.colEndAmount.OptionsColumn.ReadOnly = true;
			this.colEndAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colEndAmount.Visible = true;
			this.colEndAmount.VisibleIndex = 11;
			// 
			// colGoodsStyleNo
			// 
			this.colGoodsStyleNo.Caption = "编码";
			this.colGoodsStyleNo.FieldName = "GCodeCode";
			this.colGoodsStyleNo.Name = "colGoodsStyleNo";
			this.colGoodsStyleNo.OptionsColumn.ReadOnly = true;
			this.colGoodsStyleNo.Visible = true;
			this.colGoodsStyleNo.VisibleIndex = 0;
			// 
			// colSizeName
			// 
			this.colSizeName.Caption = "尺寸";
			this.colSizeName.FieldName = "SizeName";
			this.colSizeName.Name = "colSizeName";
			this.colSizeName.Visible = true;
			this.colSizeName.VisibleIndex = 2;
			// 
			// F001
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 592);
			this.Controls.Add(this.gcTotal);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.txtGoodsName);
			this.Controls.Add(this.labelControl1);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "F001";
			this.Text = "F001";
			((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Brand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pceb_Sto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deBegin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStyleNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTotal)).EndInit();
			this.cms.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gvTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rite_Amount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
