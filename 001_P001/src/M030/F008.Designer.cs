namespace P001.M030
{
    partial class F008
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gc_GoodsCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private P001.GALSATIX.MyDataNavigator mydn;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_GoodsCode = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mydn = new P001.GALSATIX.MyDataNavigator();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_GoodsCode
            // 
            this.gc_GoodsCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_GoodsCode.EmbeddedNavigator.Name = "";
            this.gc_GoodsCode.Location = new System.Drawing.Point(0, 33);
            this.gc_GoodsCode.MainView = this.gv_GoodsCode;
            this.gc_GoodsCode.Name = "gc_GoodsCode";
            this.gc_GoodsCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Price});
            this.gc_GoodsCode.Size = new System.Drawing.Size(1012, 467);
            this.gc_GoodsCode.TabIndex = 6;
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
            this.colPrice.VisibleIndex = 2;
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
            this.colGoodsCode.Caption = "优惠券编码";
            this.colGoodsCode.FieldName = "GoodsGroupCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            this.colGoodsCode.Width = 150;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "优惠券描述";
            this.colGoodsName.FieldName = "GoodsGroupName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 422;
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
            this.colUnit.VisibleIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mydn);
            this.panelControl1.Controls.Add(this.btn_Cancel);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.txt_Code);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 33);
            this.panelControl1.TabIndex = 7;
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
            this.mydn.Location = new System.Drawing.Point(588, 2);
            this.mydn.MaxRow = 1000;
            this.mydn.MaxRows = 1000;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(157, 24);
            this.mydn.StartRow = 0;
            this.mydn.TabIndex = 13;
            this.mydn.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.mydn.TotalRows = 0;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(883, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 33;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(782, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 33;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(72, 5);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(247, 21);
            this.txt_Code.TabIndex = 0;
            this.txt_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Code_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "编码名称：";
            // 
            // F008
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(1012, 500);
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.panelControl1);
            this.Name = "F008";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
