namespace P001.M030
{
    partial class F003
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F003));
            this.gc_JXCALL = new DevExpress.XtraGrid.GridControl();
            this.gv_JXCALL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colUseQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.GALSATIX.MyDataNavigator();
            this.txtCount2 = new DevExpress.XtraEditors.TextEdit();
            this.cbo_Cond2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_Code1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.pceb_Storage = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_Size = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_BSType = new P001.M010.PopupContainerEditSearchBase();
            this.pceb_BMType = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_BBType = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pcbe_Brand = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ce_All = new DevExpress.XtraEditors.CheckEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gc_JXCALL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_JXCALL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Cond2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Code1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_JXCALL
            // 
            this.gc_JXCALL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_JXCALL.EmbeddedNavigator.Name = "";
            this.gc_JXCALL.Location = new System.Drawing.Point(0, 57);
            this.gc_JXCALL.MainView = this.gv_JXCALL;
            this.gc_JXCALL.Name = "gc_JXCALL";
            this.gc_JXCALL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price,
            this.rite_Quantity});
            this.gc_JXCALL.Size = new System.Drawing.Size(1240, 411);
            this.gc_JXCALL.TabIndex = 3;
            this.gc_JXCALL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_JXCALL});
            // 
            // gv_JXCALL
            // 
            this.gv_JXCALL.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_JXCALL.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_JXCALL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGCodeCode,
            this.colPrice,
            this.colGoodsCode,
            this.colGoodsName,
            this.colColor,
            this.colUnit,
            this.colIsSelected,
            this.colBalQuantity,
            this.colUseQuantity,
            this.colQuantity,
            this.colStoName,
            this.colSizeName});
            this.gv_JXCALL.GridControl = this.gc_JXCALL;
            this.gv_JXCALL.Images = this.imageList1;
            this.gv_JXCALL.Name = "gv_JXCALL";
            this.gv_JXCALL.OptionsBehavior.Editable = true;
            this.gv_JXCALL.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_JXCALL.OptionsView.ShowDetailButtons = false;
            this.gv_JXCALL.OptionsView.ShowGroupPanel = false;
            this.gv_JXCALL.OptionsView.ShowIndicator = false;
            this.gv_JXCALL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_JXCALL_KeyDown);
            this.gv_JXCALL.DoubleClick += new System.EventHandler(this.gv_JXCALL_DoubleClick);
            // 
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.OptionsColumn.AllowEdit = false;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 2;
            this.colGCodeCode.Width = 109;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.OptionsColumn.AllowSize = false;
            this.colPrice.OptionsColumn.FixedWidth = true;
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
            this.colGoodsCode.OptionsColumn.AllowEdit = false;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 89;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "描述";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.AllowEdit = false;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 4;
            this.colGoodsName.Width = 207;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.OptionsColumn.AllowSize = false;
            this.colColor.OptionsColumn.FixedWidth = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowSize = false;
            this.colUnit.OptionsColumn.FixedWidth = true;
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
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "仓库数量";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.AllowEdit = false;
            this.colBalQuantity.OptionsColumn.AllowSize = false;
            this.colBalQuantity.OptionsColumn.FixedWidth = true;
            this.colBalQuantity.Visible = true;
            this.colBalQuantity.VisibleIndex = 8;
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
            // colUseQuantity
            // 
            this.colUseQuantity.Caption = "可用数量";
            this.colUseQuantity.ColumnEdit = this.rite_Quantity;
            this.colUseQuantity.FieldName = "UseQuantity";
            this.colUseQuantity.Name = "colUseQuantity";
            this.colUseQuantity.OptionsColumn.AllowEdit = false;
            this.colUseQuantity.OptionsColumn.AllowSize = false;
            this.colUseQuantity.OptionsColumn.FixedWidth = true;
            this.colUseQuantity.Visible = true;
            this.colUseQuantity.VisibleIndex = 9;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "传送数量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 10;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.OptionsColumn.AllowEdit = false;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 11;
            this.colStoName.Width = 123;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "GSName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 109;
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
            this.panelControl1.Controls.Add(this.txtCount2);
            this.panelControl1.Controls.Add(this.cbo_Cond2);
            this.panelControl1.Controls.Add(this.cbo_Code1);
            this.panelControl1.Controls.Add(this.txtCount);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.pceb_Storage);
            this.panelControl1.Controls.Add(this.pceb_Size);
            this.panelControl1.Controls.Add(this.pceb_BSType);
            this.panelControl1.Controls.Add(this.pceb_BMType);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.pceb_BBType);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.pcbe_Brand);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txt_Name);
            this.panelControl1.Controls.Add(this.txt_Code);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1240, 57);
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
            this.mydn.Location = new System.Drawing.Point(877, 30);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(233, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 35;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.mydn.TotalRows = 0;
            // 
            // txtCount2
            // 
            this.txtCount2.EditValue = "";
            this.txtCount2.Location = new System.Drawing.Point(1124, 5);
            this.txtCount2.Name = "txtCount2";
            this.txtCount2.Properties.Mask.EditMask = "n0";
            this.txtCount2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCount2.Size = new System.Drawing.Size(79, 21);
            this.txtCount2.TabIndex = 38;
            // 
            // cbo_Cond2
            // 
            this.cbo_Cond2.EditValue = "<";
            this.cbo_Cond2.Location = new System.Drawing.Point(1074, 5);
            this.cbo_Cond2.Name = "cbo_Cond2";
            this.cbo_Cond2.Properties.Appearance.Options.UseTextOptions = true;
            this.cbo_Cond2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbo_Cond2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Cond2.Properties.Items.AddRange(new object[] {
            ">",
            "<",
            ">=",
            "<=",
            "="});
            this.cbo_Cond2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_Cond2.Size = new System.Drawing.Size(44, 21);
            this.cbo_Cond2.TabIndex = 37;
            // 
            // cbo_Code1
            // 
            this.cbo_Code1.EditValue = ">";
            this.cbo_Code1.Location = new System.Drawing.Point(939, 5);
            this.cbo_Code1.Name = "cbo_Code1";
            this.cbo_Code1.Properties.Appearance.Options.UseTextOptions = true;
            this.cbo_Code1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbo_Code1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Code1.Properties.Items.AddRange(new object[] {
            ">",
            "<",
            ">=",
            "<=",
            "="});
            this.cbo_Code1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_Code1.Size = new System.Drawing.Size(44, 21);
            this.cbo_Code1.TabIndex = 36;
            // 
            // txtCount
            // 
            this.txtCount.EditValue = "";
            this.txtCount.Location = new System.Drawing.Point(989, 5);
            this.txtCount.Name = "txtCount";
            this.txtCount.Properties.Mask.EditMask = "n0";
            this.txtCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCount.Size = new System.Drawing.Size(79, 21);
            this.txtCount.TabIndex = 35;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(883, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 34;
            this.labelControl9.Text = "可用数量：";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(1162, 32);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 33;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(1081, 32);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 33;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.DisplayMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataSet = null;
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Location = new System.Drawing.Point(267, 7);
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.区域;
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
            this.pceb_Storage.Properties.PopupSizeable = false;
            this.pceb_Storage.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.Properties.ShowPopupCloseButton = false;
            this.pceb_Storage.Properties.ShowPopupShadow = false;
            this.pceb_Storage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.Size = new System.Drawing.Size(170, 21);
            this.pceb_Storage.TabIndex = 29;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // pceb_Size
            // 
            this.pceb_Size.DataMember = "";
            this.pceb_Size.DisplayMember = "";
            this.pceb_Size.FieldsList = null;
            this.pceb_Size.FilterString = "";
            this.pceb_Size.InitDataSet = null;
            this.pceb_Size.IsQuery = false;
            this.pceb_Size.Location = new System.Drawing.Point(267, 31);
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
            this.pceb_Size.Size = new System.Drawing.Size(170, 21);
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
            this.pceb_BSType.Location = new System.Drawing.Point(699, 31);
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
            this.pceb_BSType.Size = new System.Drawing.Size(170, 21);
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
            this.pceb_BMType.Location = new System.Drawing.Point(699, 6);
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
            this.pceb_BMType.Size = new System.Drawing.Size(170, 21);
            this.pceb_BMType.TabIndex = 28;
            this.pceb_BMType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BMType.ValueList")));
            this.pceb_BMType.WhereString = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(226, 10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 25;
            this.labelControl8.Text = "仓库：";
            // 
            // pceb_BBType
            // 
            this.pceb_BBType.DataMember = "";
            this.pceb_BBType.DisplayMember = "";
            this.pceb_BBType.FieldsList = null;
            this.pceb_BBType.FilterString = "";
            this.pceb_BBType.InitDataSet = null;
            this.pceb_BBType.IsQuery = false;
            this.pceb_BBType.Location = new System.Drawing.Point(483, 30);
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
            this.pceb_BBType.Size = new System.Drawing.Size(170, 21);
            this.pceb_BBType.TabIndex = 31;
            this.pceb_BBType.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_BBType.ValueList")));
            this.pceb_BBType.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(226, 34);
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
            this.pcbe_Brand.Location = new System.Drawing.Point(483, 5);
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
            this.pcbe_Brand.Size = new System.Drawing.Size(170, 21);
            this.pcbe_Brand.TabIndex = 30;
            this.pcbe_Brand.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pcbe_Brand.ValueList")));
            this.pcbe_Brand.WhereString = "";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(658, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Text = "小类：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(658, 9);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 14);
            this.labelControl14.TabIndex = 24;
            this.labelControl14.Text = "中类：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(442, 33);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 27;
            this.labelControl13.Text = "大类：";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(442, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "品牌：";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(51, 31);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(170, 21);
            this.txt_Name.TabIndex = 21;
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(64, 6);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(157, 21);
            this.txt_Code.TabIndex = 0;
            this.txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Code_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(10, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "编码：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "助记码：";
            // 
            // ce_All
            // 
            this.ce_All.Location = new System.Drawing.Point(5, 8);
            this.ce_All.Name = "ce_All";
            this.ce_All.Properties.Caption = "全选";
            this.ce_All.Size = new System.Drawing.Size(48, 19);
            this.ce_All.TabIndex = 11;
            this.ce_All.CheckedChanged += new System.EventHandler(this.ce_All_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txt_BS);
            this.panelControl2.Controls.Add(this.txt_Size);
            this.panelControl2.Controls.Add(this.txt_BM);
            this.panelControl2.Controls.Add(this.txt_BB);
            this.panelControl2.Controls.Add(this.ce_All);
            this.panelControl2.Controls.Add(this.txt_Brand);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 468);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1240, 32);
            this.panelControl2.TabIndex = 5;
            this.panelControl2.Text = "panelControl2";
            // 
            // txt_BS
            // 
            this.txt_BS.Location = new System.Drawing.Point(692, 5);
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
            this.txt_Size.Location = new System.Drawing.Point(888, 5);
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
            this.txt_BM.Location = new System.Drawing.Point(496, 6);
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
            this.txt_BB.Location = new System.Drawing.Point(300, 6);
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
            this.txt_Brand.Location = new System.Drawing.Point(104, 6);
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
            this.labelControl2.Location = new System.Drawing.Point(852, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "尺寸：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(264, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "大类：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(656, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "小类：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(68, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 30;
            this.labelControl6.Text = "品牌：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(460, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "中类：";
            // 
            // F003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(1240, 500);
            this.Controls.Add(this.gc_JXCALL);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "F003";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_JXCALL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_JXCALL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Cond2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Code1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_All.Properties)).EndInit();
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

        private DevExpress.XtraGrid.GridControl gc_JXCALL;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_JXCALL;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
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
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_Brand;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.TextEdit txt_BS;
        private DevExpress.XtraEditors.TextEdit txt_Size;
        private DevExpress.XtraEditors.TextEdit txt_BM;
        private DevExpress.XtraEditors.TextEdit txt_BB;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private System.Windows.Forms.ImageList imageList1;
        private P001.M010.PopupContainerEditSearchBase pceb_Storage;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn colBalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUseQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colStoName;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraEditors.TextEdit txtCount;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit ce_All;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Code1;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Cond2;
        private DevExpress.XtraEditors.TextEdit txtCount2;
        private P001.GALSATIX.MyDataNavigator mydn;
    }
}
