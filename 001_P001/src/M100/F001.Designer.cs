namespace P001.M100
{
    partial class F001
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.pceb_Storage = new P001.M010.PopupContainerEditBase();
            this.group = new DevExpress.XtraEditors.GroupControl();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group)).BeginInit();
            this.group.SuspendLayout();
            this.SuspendLayout();
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.DataSource = null;
            this.pceb_Storage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.Location = new System.Drawing.Point(2, 26);
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.组织类型;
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
            this.pceb_Storage.Size = new System.Drawing.Size(272, 21);
            this.pceb_Storage.TabIndex = 0;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // group
            // 
            this.group.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.group.AppearanceCaption.Options.UseFont = true;
            this.group.Controls.Add(this.btn_Cancel);
            this.group.Controls.Add(this.btn_OK);
            this.group.Controls.Add(this.pceb_Storage);
            this.group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group.Location = new System.Drawing.Point(0, 0);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(276, 90);
            this.group.TabIndex = 1;
            this.group.Text = "选择仓库";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(189, 59);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(78, 59);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确认";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 90);
            this.ControlBox = false;
            this.Controls.Add(this.group);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F001";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择仓库";
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group)).EndInit();
            this.group.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private M010.PopupContainerEditBase pceb_Storage;
        private DevExpress.XtraEditors.GroupControl group;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
    }
}
