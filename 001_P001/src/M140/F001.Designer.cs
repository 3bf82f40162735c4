namespace P001.M140
{
    partial class F001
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc = new DevExpress.XtraEditors.GroupControl();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pceb_SaleTypeName = new P001.M010.PopupContainerEditSearchBase();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            this.gc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Controls.Add(this.pceb_SaleTypeName);
            this.gc.Controls.Add(this.btn_Close);
            this.gc.Controls.Add(this.btn_OK);
            this.gc.Controls.Add(this.labelControl9);
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.Name = "gc";
            this.gc.Size = new System.Drawing.Size(292, 125);
            this.gc.TabIndex = 0;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(166, 79);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(76, 23);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = "取消";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(76, 79);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(76, 23);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(23, 38);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 25);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "供应商:";
            // 
            // pceb_SaleTypeName
            // 
            this.pceb_SaleTypeName.DataMember = "";
            this.pceb_SaleTypeName.DisplayMember = "";
            this.pceb_SaleTypeName.FieldsList = null;
            this.pceb_SaleTypeName.FilterString = "";
            this.pceb_SaleTypeName.Location = new System.Drawing.Point(93, 42);
            this.pceb_SaleTypeName.Name = "pceb_SaleTypeName";
            this.pceb_SaleTypeName.PopupTypeStyle = P001.M010.PopupType.区域;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.pceb_SaleTypeName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.pceb_SaleTypeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_SaleTypeName.Properties.PopupSizeable = false;
            this.pceb_SaleTypeName.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_SaleTypeName.Properties.ShowPopupCloseButton = false;
            this.pceb_SaleTypeName.Properties.ShowPopupShadow = false;
            this.pceb_SaleTypeName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_SaleTypeName.Size = new System.Drawing.Size(150, 21);
            this.pceb_SaleTypeName.TabIndex = 31;
            this.pceb_SaleTypeName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_SaleTypeName.ValueList")));
            this.pceb_SaleTypeName.WhereString = "";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 125);
            this.ControlBox = false;
            this.Controls.Add(this.gc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F001";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "c";
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            this.gc.ResumeLayout(false);
            this.gc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_SaleTypeName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gc;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private P001.M010.PopupContainerEditSearchBase pceb_SaleTypeName;
    }
}
