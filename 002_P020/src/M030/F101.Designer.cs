using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;

namespace P020.M030
{
    partial class F101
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
        private TextEdit txt_Remark;
        private TextEdit txt_AuditorName;
        private TextEdit txt_MakerName;
        private ImageComboBoxEdit icbe_Status;
        private DateEdit de_SheetDate;
        private LabelControl labelControl15;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl6;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private ButtonEdit txt_SheetCode;
        private GridControl gc_Detail;
        private BandedGridView gv_Detail;
        private GridBand gridBand1;
        private BandedGridColumn colShowOrder;
        private GridBand gridBand3;
        private BandedGridColumn colHelpCode;
        private GridBand gridBand4;
        private BandedGridColumn colGoodsGroupName;
        private GridBand gridBand6;
        private BandedGridColumn colColorHelpCode;
        private GridBand gridBand7;
        private BandedGridColumn colColorName;
        private GridBand gridBand8;
        private GridBand gridBand5;
        private BandedGridColumn colUnit;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private GridBand gridBand12;
        private BandedGridColumn ColNewBalprice;
        private GridBand gridBand15;
        private GridBand gridBand9;
        private BandedGridColumn ColRelName;
        private GridBand gridBand22;
        private BandedGridColumn colRemark;
        private HX.PublicModule.TextEditEx txt_SheetPropertyName;
        private LabelControl labelControl7;
        private PopupContainerEdit btn_Send;
        private LabelControl labelControl16;
        private TextEdit txt_BarCode;
        private PopupContainerControl pcc_Pos;
        private GridControl gc_Pos;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Pos;
        private GridColumn colIsSelected;
        private GridColumn colPosCode;
        private GridColumn colPosName;
        private PanelControl panelControl5;
        private SimpleButton btn_Search2;
        private TextEdit txt_PosCode;
        private LabelControl labelControl9;
        private PanelControl panelControl1;
        private CheckEdit cbPos_All;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private PopupContainerEdit popup_Pos;
        private GridControl gc_Sto;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Sto;
        private GridColumn ColStoName;
        private GridColumn ColBalQuantity;
        private GridColumn ColBalPrice;
        private GridColumn CNewBalPrice;
        private GridColumn ColDiffPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F101));
            this.txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.txt_AuditorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_MakerName = new DevExpress.XtraEditors.TextEdit();
            this.icbe_Status = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.de_SheetDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SheetCode = new DevExpress.XtraEditors.ButtonEdit();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShowOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGoodsGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorHelpCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColNewBalprice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ColRelName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txt_SheetPropertyName = new HX.PublicModule.TextEditEx();
            this.txt_BarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pcc_Pos = new DevExpress.XtraEditors.PopupContainerControl();
            this.gc_Pos = new DevExpress.XtraGrid.GridControl();
            this.gv_Pos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Search2 = new DevExpress.XtraEditors.SimpleButton();
            this.txt_PosCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbPos_All = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.popup_Pos = new DevExpress.XtraEditors.PopupContainerEdit();
            this.gc_Sto = new DevExpress.XtraGrid.GridControl();
            this.gv_Sto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColStoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNewBalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDiffPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetPropertyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Pos)).BeginInit();
            this.pcc_Pos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btn_Send);
            this.panelControl2.TabIndex = 6;
            this.panelControl2.Controls.SetChildIndex(this.btn_OK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_UndoOK, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Func, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Print, 0);
            this.panelControl2.Controls.SetChildIndex(this.btn_Send, 0);
            // 
            // btn_Func
            // 
            this.btn_Func.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Func.Properties.Appearance.Options.UseFont = true;
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.popup_Pos);
            this.panelHead.Controls.Add(this.labelControl16);
            this.panelHead.Controls.Add(this.txt_BarCode);
            this.panelHead.Controls.Add(this.txt_SheetPropertyName);
            this.panelHead.Controls.Add(this.labelControl7);
            this.panelHead.Controls.Add(this.txt_Remark);
            this.panelHead.Controls.Add(this.txt_AuditorName);
            this.panelHead.Controls.Add(this.txt_MakerName);
            this.panelHead.Controls.Add(this.icbe_Status);
            this.panelHead.Controls.Add(this.de_SheetDate);
            this.panelHead.Controls.Add(this.labelControl15);
            this.panelHead.Controls.Add(this.labelControl4);
            this.panelHead.Controls.Add(this.labelControl3);
            this.panelHead.Controls.Add(this.labelControl6);
            this.panelHead.Controls.Add(this.labelControl2);
            this.panelHead.Controls.Add(this.labelControl1);
            this.panelHead.Controls.Add(this.txt_SheetCode);
            this.panelHead.Size = new System.Drawing.Size(1016, 95);
            this.panelHead.TabIndex = 0;
            this.panelHead.Controls.SetChildIndex(this.txt_SheetCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl1, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl2, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl6, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl3, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl4, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl15, 0);
            this.panelHead.Controls.SetChildIndex(this.de_SheetDate, 0);
            this.panelHead.Controls.SetChildIndex(this.icbe_Status, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_MakerName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_AuditorName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_Remark, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl7, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_SheetPropertyName, 0);
            this.panelHead.Controls.SetChildIndex(this.txt_BarCode, 0);
            this.panelHead.Controls.SetChildIndex(this.labelControl16, 0);
            this.panelHead.Controls.SetChildIndex(this.popup_Pos, 0);
            // 
            // pop_Func
            // 
            this.pop_Func.Location = new System.Drawing.Point(506, 104);
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(75, 39);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(440, 21);
            this.txt_Remark.TabIndex = 2;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(845, 39);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(143, 21);
            this.txt_AuditorName.TabIndex = 39;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(587, 12);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 40;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(845, 12);
            this.icbe_Status.Name = "icbe_Status";
            this.icbe_Status.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.icbe_Status.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.icbe_Status.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.icbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.icbe_Status.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("活动", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已过账", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已取消", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("非活动", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐发出", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("撤消过帐发出", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("过帐失败", 6, -1)});
            this.icbe_Status.Size = new System.Drawing.Size(143, 21);
            this.icbe_Status.TabIndex = 38;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Enabled = false;
            this.de_SheetDate.Location = new System.Drawing.Point(335, 12);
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
            this.de_SheetDate.Properties.ReadOnly = true;
            this.de_SheetDate.Size = new System.Drawing.Size(180, 21);
            this.de_SheetDate.TabIndex = 30;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(14, 42);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Text = "备      注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(797, 42);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 32;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(539, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(785, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = "单据状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(272, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "制单日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "单据编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(75, 12);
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
            this.txt_SheetCode.TabIndex = 1;
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Detail.EmbeddedNavigator.Name = "";
            this.gc_Detail.Location = new System.Drawing.Point(0, 95);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.Size = new System.Drawing.Size(556, 382);
            this.gc_Detail.TabIndex = 5;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand8,
            this.gridBand3,
            this.gridBand4,
            this.gridBand6,
            this.gridBand7,
            this.gridBand5,
            this.gridBand12,
            this.gridBand10,
            this.gridBand11,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand9,
            this.gridBand22});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colShowOrder,
            this.colHelpCode,
            this.colGoodsGroupName,
            this.colColorHelpCode,
            this.colColorName,
            this.colUnit,
            this.ColNewBalprice,
            this.ColRelName,
            this.colRemark});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsView.ShowColumnHeaders = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "序号";
            this.gridBand1.Columns.Add(this.colShowOrder);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 75;
            // 
            // colShowOrder
            // 
            this.colShowOrder.Caption = "序号";
            this.colShowOrder.FieldName = "ShowOrder";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "仓库";
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Visible = false;
            this.gridBand8.Width = 75;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "助记码";
            this.gridBand3.Columns.Add(this.colHelpCode);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 75;
            // 
            // colHelpCode
            // 
            this.colHelpCode.Caption = "助记码";
            this.colHelpCode.FieldName = "HelpCode";
            this.colHelpCode.Name = "colHelpCode";
            this.colHelpCode.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "款号";
            this.gridBand4.Columns.Add(this.colGoodsGroupName);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 75;
            // 
            // colGoodsGroupName
            // 
            this.colGoodsGroupName.Caption = "款号";
            this.colGoodsGroupName.FieldName = "GoodsGroupName";
            this.colGoodsGroupName.Name = "colGoodsGroupName";
            this.colGoodsGroupName.OptionsColumn.AllowEdit = false;
            this.colGoodsGroupName.OptionsColumn.ReadOnly = true;
            this.colGoodsGroupName.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "颜色助记码";
            this.gridBand6.Columns.Add(this.colColorHelpCode);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 75;
            // 
            // colColorHelpCode
            // 
            this.colColorHelpCode.Caption = "颜色助记码";
            this.colColorHelpCode.FieldName = "ColorHelpCode";
            this.colColorHelpCode.Name = "colColorHelpCode";
            this.colColorHelpCode.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "颜色";
            this.gridBand7.Columns.Add(this.colColorName);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 75;
            // 
            // colColorName
            // 
            this.colColorName.Caption = "颜色";
            this.colColorName.FieldName = "ColorName";
            this.colColorName.Name = "colColorName";
            this.colColorName.OptionsColumn.AllowEdit = false;
            this.colColorName.OptionsColumn.ReadOnly = true;
            this.colColorName.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "单位";
            this.gridBand5.Columns.Add(this.colUnit);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 75;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "现成本价";
            this.gridBand12.Columns.Add(this.ColNewBalprice);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Width = 75;
            // 
            // ColNewBalprice
            // 
            this.ColNewBalprice.Caption = "现成本价";
            this.ColNewBalprice.DisplayFormat.FormatString = "{0:N2}";
            this.ColNewBalprice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColNewBalprice.FieldName = "NewBalPrice";
            this.ColNewBalprice.Name = "ColNewBalprice";
            this.ColNewBalprice.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "零售价";
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Visible = false;
            this.gridBand10.Width = 75;
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "现成本价";
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Visible = false;
            this.gridBand11.Width = 75;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "成本差异";
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Visible = false;
            this.gridBand13.Width = 75;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "小计";
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Visible = false;
            this.gridBand14.Width = 75;
            // 
            // gridBand15
            // 
            this.gridBand15.Caption = "当前库存";
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.Visible = false;
            this.gridBand15.Width = 75;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "供应商";
            this.gridBand9.Columns.Add(this.ColRelName);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 75;
            // 
            // ColRelName
            // 
            this.ColRelName.Caption = "供应商";
            this.ColRelName.FieldName = "RelName";
            this.ColRelName.Name = "ColRelName";
            this.ColRelName.OptionsColumn.AllowEdit = false;
            this.ColRelName.OptionsColumn.ReadOnly = true;
            this.ColRelName.Visible = true;
            // 
            // gridBand22
            // 
            this.gridBand22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand22.Caption = "备注";
            this.gridBand22.Columns.Add(this.colRemark);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.Width = 75;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            // 
            // txt_SheetPropertyName
            // 
            this.txt_SheetPropertyName.AllowNull = false;
            this.txt_SheetPropertyName.EnterMoveNextControl = true;
            this.txt_SheetPropertyName.InputMember = "SheetPropertyCode";
            this.txt_SheetPropertyName.IsSearch = false;
            this.txt_SheetPropertyName.Location = new System.Drawing.Point(587, 39);
            this.txt_SheetPropertyName.Name = "txt_SheetPropertyName";
            this.txt_SheetPropertyName.NextControl = this.txt_BarCode;
            this.txt_SheetPropertyName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_SheetPropertyName.SDI = null;
            this.txt_SheetPropertyName.ShowMember = "SheetPropertyName";
            this.txt_SheetPropertyName.Size = new System.Drawing.Size(180, 21);
            this.txt_SheetPropertyName.TabIndex = 3;
            this.txt_SheetPropertyName.ValueList = ((System.Collections.Hashtable)(resources.GetObject("txt_SheetPropertyName.ValueList")));
            // 
            // txt_BarCode
            // 
            this.txt_BarCode.Location = new System.Drawing.Point(75, 66);
            this.txt_BarCode.Name = "txt_BarCode";
            this.txt_BarCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_BarCode.Size = new System.Drawing.Size(321, 21);
            this.txt_BarCode.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(529, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 119;
            this.labelControl7.Text = "单据性质：";
            // 
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(389, 10);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn_Send.Properties.Appearance.Options.UseFont = true;
            this.btn_Send.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn_Send.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "传送数据", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.btn_Send.Properties.PopupControl = this.pop_Send;
            this.btn_Send.Properties.PopupSizeable = false;
            this.btn_Send.Properties.ShowPopupCloseButton = false;
            this.btn_Send.Properties.ShowPopupShadow = false;
            this.btn_Send.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_Send.Size = new System.Drawing.Size(76, 24);
            this.btn_Send.TabIndex = 104;
            this.btn_Send.TabStop = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(15, 70);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 148;
            this.labelControl16.Text = "扫码录入：";
            // 
            // pcc_Pos
            // 
            this.pcc_Pos.Controls.Add(this.gc_Pos);
            this.pcc_Pos.Controls.Add(this.panelControl5);
            this.pcc_Pos.Controls.Add(this.panelControl1);
            this.pcc_Pos.Location = new System.Drawing.Point(626, 116);
            this.pcc_Pos.Name = "pcc_Pos";
            this.pcc_Pos.Size = new System.Drawing.Size(380, 310);
            this.pcc_Pos.TabIndex = 71;
            this.pcc_Pos.Text = "popupContainerControl1";
            // 
            // gc_Pos
            // 
            this.gc_Pos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_Pos.EmbeddedNavigator.Name = "";
            this.gc_Pos.Location = new System.Drawing.Point(0, 31);
            this.gc_Pos.MainView = this.gv_Pos;
            this.gc_Pos.Name = "gc_Pos";
            this.gc_Pos.Size = new System.Drawing.Size(380, 245);
            this.gc_Pos.TabIndex = 8;
            this.gc_Pos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Pos});
            // 
            // gv_Pos
            // 
            this.gv_Pos.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Pos.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Pos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colPosCode,
            this.colPosName});
            this.gv_Pos.GridControl = this.gc_Pos;
            this.gv_Pos.Name = "gv_Pos";
            this.gv_Pos.OptionsView.ShowGroupPanel = false;
            this.gv_Pos.OptionsView.ShowIndicator = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colPosCode
            // 
            this.colPosCode.Caption = "编号";
            this.colPosCode.FieldName = "StoCode";
            this.colPosCode.Name = "colPosCode";
            this.colPosCode.Visible = true;
            this.colPosCode.VisibleIndex = 1;
            this.colPosCode.Width = 211;
            // 
            // colPosName
            // 
            this.colPosName.Caption = "名称";
            this.colPosName.FieldName = "StoName";
            this.colPosName.Name = "colPosName";
            this.colPosName.Visible = true;
            this.colPosName.VisibleIndex = 2;
            this.colPosName.Width = 213;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btn_Search2);
            this.panelControl5.Controls.Add(this.txt_PosCode);
            this.panelControl5.Controls.Add(this.labelControl9);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(380, 31);
            this.panelControl5.TabIndex = 13;
            this.panelControl5.Text = "panelControl5";
            // 
            // btn_Search2
            // 
            this.btn_Search2.Location = new System.Drawing.Point(288, 4);
            this.btn_Search2.Name = "btn_Search2";
            this.btn_Search2.Size = new System.Drawing.Size(75, 23);
            this.btn_Search2.TabIndex = 0;
            this.btn_Search2.Text = "查找";
            this.btn_Search2.Click += new System.EventHandler(this.btn_Search2_Click);
            // 
            // txt_PosCode
            // 
            this.txt_PosCode.Location = new System.Drawing.Point(51, 5);
            this.txt_PosCode.Name = "txt_PosCode";
            this.txt_PosCode.Size = new System.Drawing.Size(228, 21);
            this.txt_PosCode.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "编号：";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbPos_All);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 276);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(380, 34);
            this.panelControl1.TabIndex = 9;
            this.panelControl1.Text = "panelControl1";
            // 
            // cbPos_All
            // 
            this.cbPos_All.Location = new System.Drawing.Point(5, 10);
            this.cbPos_All.Name = "cbPos_All";
            this.cbPos_All.Properties.Caption = "全选";
            this.cbPos_All.Size = new System.Drawing.Size(75, 19);
            this.cbPos_All.TabIndex = 1;
            this.cbPos_All.CheckedChanged += new System.EventHandler(this.cbPos_All_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(280, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(168, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // popup_Pos
            // 
            this.popup_Pos.EditValue = "适用仓库";
            this.popup_Pos.Location = new System.Drawing.Point(770, 66);
            this.popup_Pos.Name = "popup_Pos";
            this.popup_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.popup_Pos.Properties.Appearance.Options.UseFont = true;
            this.popup_Pos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popup_Pos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "适用仓库", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.popup_Pos.Properties.PopupControl = this.pcc_Pos;
            this.popup_Pos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.popup_Pos.Size = new System.Drawing.Size(75, 24);
            this.popup_Pos.TabIndex = 149;
            this.popup_Pos.TabStop = false;
            this.popup_Pos.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.popup_Pos_QueryResultValue);
            this.popup_Pos.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popup_Pos_QueryPopUp);
            // 
            // gc_Sto
            // 
            this.gc_Sto.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // 
            // 
            this.gc_Sto.EmbeddedNavigator.Name = "";
            this.gc_Sto.Location = new System.Drawing.Point(556, 95);
            this.gc_Sto.MainView = this.gv_Sto;
            this.gc_Sto.Name = "gc_Sto";
            this.gc_Sto.Size = new System.Drawing.Size(460, 382);
            this.gc_Sto.TabIndex = 72;
            this.gc_Sto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sto,
            this.gridView2});
            // 
            // gv_Sto
            // 
            this.gv_Sto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColStoName,
            this.ColBalQuantity,
            this.ColBalPrice,
            this.CNewBalPrice,
            this.ColDiffPrice});
            this.gv_Sto.GridControl = this.gc_Sto;
            this.gv_Sto.Name = "gv_Sto";
            this.gv_Sto.OptionsView.ColumnAutoWidth = false;
            this.gv_Sto.OptionsView.ShowFooter = true;
            this.gv_Sto.OptionsView.ShowGroupPanel = false;
            // 
            // ColStoName
            // 
            this.ColStoName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColStoName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColStoName.Caption = "仓库";
            this.ColStoName.FieldName = "StoName";
            this.ColStoName.Name = "ColStoName";
            this.ColStoName.OptionsColumn.AllowEdit = false;
            this.ColStoName.OptionsColumn.ReadOnly = true;
            this.ColStoName.Visible = true;
            this.ColStoName.VisibleIndex = 0;
            this.ColStoName.Width = 80;
            // 
            // ColBalQuantity
            // 
            this.ColBalQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBalQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColBalQuantity.Caption = "当前库存";
            this.ColBalQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.ColBalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBalQuantity.FieldName = "BalQuantity";
            this.ColBalQuantity.Name = "ColBalQuantity";
            this.ColBalQuantity.OptionsColumn.ReadOnly = true;
            this.ColBalQuantity.Visible = true;
            this.ColBalQuantity.VisibleIndex = 2;
            this.ColBalQuantity.Width = 80;
            // 
            // ColBalPrice
            // 
            this.ColBalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColBalPrice.Caption = "原成本价";
            this.ColBalPrice.DisplayFormat.FormatString = "{0:N2}";
            this.ColBalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBalPrice.FieldName = "BalPrice";
            this.ColBalPrice.Name = "ColBalPrice";
            this.ColBalPrice.OptionsColumn.ReadOnly = true;
            this.ColBalPrice.Visible = true;
            this.ColBalPrice.VisibleIndex = 1;
            this.ColBalPrice.Width = 80;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView2.GridControl = this.gc_Sto;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "仓库";
            this.gridColumn1.FieldName = "StoName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "当前库存";
            this.gridColumn2.FieldName = "BalQuantity";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "可调数量";
            this.gridColumn3.FieldName = "AdiBalQuantity";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "原采购价";
            this.gridColumn4.FieldName = "BuyPrice";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "原折扣";
            this.gridColumn5.FieldName = "BuyDiscount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "现采购价";
            this.gridColumn6.FieldName = "NewBuyPrice";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "现折扣";
            this.gridColumn7.FieldName = "NewBuyDiscount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "小计";
            this.gridColumn8.FieldName = "Amount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 120;
            // 
            // CNewBalPrice
            // 
            this.CNewBalPrice.Caption = "现成本价";
            this.CNewBalPrice.FieldName = "NewBalPrice";
            this.CNewBalPrice.Name = "CNewBalPrice";
            this.CNewBalPrice.Visible = true;
            this.CNewBalPrice.VisibleIndex = 3;
            // 
            // ColDiffPrice
            // 
            this.ColDiffPrice.Caption = "成本差价";
            this.ColDiffPrice.FieldName = "DiffPrice";
            this.ColDiffPrice.Name = "ColDiffPrice";
            this.ColDiffPrice.Visible = true;
            this.ColDiffPrice.VisibleIndex = 4;
            // 
            // F101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 517);
            this.Controls.Add(this.pcc_Pos);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.gc_Sto);
            this.Name = "F101";
            this.Text = "F101";
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.panelHead, 0);
            this.Controls.SetChildIndex(this.gc_Sto, 0);
            this.Controls.SetChildIndex(this.pop_Send, 0);
            this.Controls.SetChildIndex(this.gc_Detail, 0);
            this.Controls.SetChildIndex(this.pcc_Pos, 0);
            this.Controls.SetChildIndex(this.pop_Func, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_SheetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SheetPropertyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcc_Pos)).EndInit();
            this.pcc_Pos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Pos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PosCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbPos_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.BindingSource bsPos = new BindingSource();

        private System.Windows.Forms.BindingSource bsSto = new BindingSource();

    }
}
