using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ClientUtility;
using ClientSys;

namespace P001.M090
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc_GoodsCode = new DevExpress.XtraGrid.GridControl();
            this.gv_GoodsCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYLQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZTQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pceb_Size = new P001.M010.PopupContainerEditSearchBase();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();

            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_GoodsCode
            // 
            this.gc_GoodsCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_GoodsCode.EmbeddedNavigator.Name = "";
            this.gc_GoodsCode.Location = new System.Drawing.Point(0, 34);
            this.gc_GoodsCode.MainView = this.gv_GoodsCode;
            this.gc_GoodsCode.Name = "gc_GoodsCode";
            this.gc_GoodsCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rite_Quantity});
            this.gc_GoodsCode.Size = new System.Drawing.Size(1012, 466);
            this.gc_GoodsCode.TabIndex = 3;
            this.gc_GoodsCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_GoodsCode});
            // 
            // gv_GoodsCode
            // 
            this.gv_GoodsCode.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_GoodsCode.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_GoodsCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colYLQuantity,
            this.colQuantity,
            this.colStoName,
            this.colBalQuantity,
            this.colZTQuantity});
            this.gv_GoodsCode.GridControl = this.gc_GoodsCode;
            this.gv_GoodsCode.Name = "gv_GoodsCode";
            this.gv_GoodsCode.OptionsBehavior.Editable = false;
            this.gv_GoodsCode.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_GoodsCode.OptionsSelection.InvertSelection = true;
            this.gv_GoodsCode.OptionsView.ShowDetailButtons = false;
            this.gv_GoodsCode.OptionsView.ShowFooter = true;
            this.gv_GoodsCode.OptionsView.ShowGroupPanel = false;
            // 
            // colYLQuantity
            // 
            this.colYLQuantity.Caption = "预留量";
            this.colYLQuantity.ColumnEdit = this.rite_Quantity;
            this.colYLQuantity.FieldName = "YLQuantity";
            this.colYLQuantity.Name = "colYLQuantity";
            this.colYLQuantity.OptionsColumn.AllowSize = false;
            this.colYLQuantity.OptionsColumn.FixedWidth = true;
            this.colYLQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYLQuantity.Visible = true;
            this.colYLQuantity.VisibleIndex = 2;
            this.colYLQuantity.Width = 200;
            // 
            // rite_Quantity
            // 
            this.rite_Quantity.Appearance.Options.UseTextOptions = true;
            this.rite_Quantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rite_Quantity.AutoHeight = false;
            this.rite_Quantity.DecimalType = "";
            this.rite_Quantity.Mask.EditMask = "f2";
            this.rite_Quantity.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rite_Quantity.Mask.UseMaskAsDisplayFormat = true;
            this.rite_Quantity.Name = "rite_Quantity";
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "可用量";
            this.colQuantity.ColumnEdit = this.rite_Quantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.SummaryType= DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 200;
            // 
            // colStoName
            // 
            this.colStoName.Caption = "仓库";
            this.colStoName.FieldName = "StoName";
            this.colStoName.Name = "colStoName";
            this.colStoName.SummaryItem.DisplayFormat = "合计";
            this.colStoName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colStoName.Visible = true;
            this.colStoName.VisibleIndex = 0;
            this.colStoName.Width = 211;
            // 
            // colBalQuantity
            // 
            this.colBalQuantity.Caption = "在手量";
            this.colBalQuantity.ColumnEdit = this.rite_Quantity;
            this.colBalQuantity.FieldName = "BalQuantity";
            this.colBalQuantity.Name = "colBalQuantity";
            this.colBalQuantity.OptionsColumn.AllowSize = false;
            this.colBalQuantity.OptionsColumn.FixedWidth = true;
            this.colBalQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalQuantity.Visible = true;
            this.colBalQuantity.VisibleIndex = 1;
            this.colBalQuantity.Width = 200;
            // 
            // colZTQuantity
            // 
            this.colZTQuantity.Caption = "在途量";
            this.colZTQuantity.ColumnEdit = this.rite_Quantity;
            this.colZTQuantity.FieldName = "ZTQuantity";
            this.colZTQuantity.Name = "colZTQuantity";
            this.colZTQuantity.OptionsColumn.AllowSize = false;
            this.colZTQuantity.OptionsColumn.FixedWidth = true;
            this.colZTQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colZTQuantity.Visible = true;
            this.colZTQuantity.VisibleIndex = 4;
            this.colZTQuantity.Width = 200;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pceb_Size);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_Code);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1012, 34);
            this.panelControl1.TabIndex = 4;
            this.panelControl1.Text = "panelControl1";
            // 
            // pceb_Size
            // 
            this.pceb_Size.DisplayMember = "";
            this.pceb_Size.FieldsList = null;
            this.pceb_Size.FilterString = "";
            this.pceb_Size.Location = new System.Drawing.Point(398, 6);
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
            this.pceb_Size.Size = new System.Drawing.Size(150, 21);
            this.pceb_Size.TabIndex = 29;
            this.pceb_Size.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Size.ValueList")));
            this.pceb_Size.WhereString = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(362, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "尺寸：";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(60, 6);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(240, 21);
            this.txt_Code.TabIndex = 20;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "款号：";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 500);
            this.Controls.Add(this.gc_GoodsCode);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";

            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_GoodsCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rite_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraGrid.GridControl gc_GoodsCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_GoodsCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private M010.PopupContainerEditSearchBase pceb_Size;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private GridColumn colYLQuantity;
        private GridColumn colQuantity;
        private GridColumn colStoName;
        private GridColumn colBalQuantity;
        private GridColumn colZTQuantity;
        private GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
    }
}
