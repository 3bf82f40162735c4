namespace P020.M010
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
            this.pc_Main = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity = new P001.GALSATIX.TextEditDecimal();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Storage = new DevExpress.XtraEditors.TextEdit();
            this.pceb_Storage = new P001.M010.PopupContainerEditBase();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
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
            this.txt_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCodeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Quantity = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colOldQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDiffQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rite_Price = new P001.GALSATIX.RepositoryItemTextEditDecimal();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBBname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBMName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBSName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriesTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsPropertyOneName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsPropertyTwoName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsPropertyThreeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pop_Func = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ClearStyle = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Tracking = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewError = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ViewEvent = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DeleteZero = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ResetNO = new DevExpress.XtraEditors.SimpleButton();
            this.pop_Send = new DevExpress.XtraEditors.PopupContainerControl();
            this.btn_SendTxt = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Batch = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromCase = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SendFromGoods = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Func = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Send = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UndoOK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SizeView = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).BeginInit();
            this.pc_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).BeginInit();
            this.pop_Func.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).BeginInit();
            this.pop_Send.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pc_Main
            // 
            this.pc_Main.Controls.Add(this.panelControl2);
            this.pc_Main.Controls.Add(this.txt_Storage);
            this.pc_Main.Controls.Add(this.pceb_Storage);
            this.pc_Main.Controls.Add(this.labelControl11);
            this.pc_Main.Controls.Add(this.txt_Remark);
            this.pc_Main.Controls.Add(this.txt_AuditorName);
            this.pc_Main.Controls.Add(this.txt_MakerName);
            this.pc_Main.Controls.Add(this.icbe_Status);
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
            this.pc_Main.Size = new System.Drawing.Size(1013, 102);
            this.pc_Main.TabIndex = 4;
            this.pc_Main.Text = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtBarCode);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txtQuantity);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 60);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1009, 40);
            this.panelControl2.TabIndex = 41;
            this.panelControl2.Text = "panelControl2";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Location = new System.Drawing.Point(318, 8);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtBarCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txtBarCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBarCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txtBarCode.Size = new System.Drawing.Size(388, 21);
            this.txtBarCode.TabIndex = 4;
            this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(278, 11);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "条码：";
            // 
            // txtQuantity
            // 
            this.txtQuantity.DecimalType = "";
            this.txtQuantity.Dot = -1;
            this.txtQuantity.EditValue = "1";
            this.txtQuantity.Location = new System.Drawing.Point(90, 8);
            this.txtQuantity.MaskType = "f";
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQuantity.Properties.Mask.EditMask = "f2";
            this.txtQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQuantity.Rounding = "A";
            this.txtQuantity.Size = new System.Drawing.Size(153, 21);
            this.txtQuantity.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(52, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "数量：";
            // 
            // txt_Storage
            // 
            this.txt_Storage.Location = new System.Drawing.Point(685, 33);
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
            this.txt_Storage.Size = new System.Drawing.Size(81, 21);
            this.txt_Storage.TabIndex = 40;
            this.txt_Storage.TabStop = false;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.DataSource = null;
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataSet = null;
            this.pceb_Storage.Location = new System.Drawing.Point(573, 33);
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.NextControl = null;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.StoragePop;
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
            this.pceb_Storage.Size = new System.Drawing.Size(113, 21);
            this.pceb_Storage.TabIndex = 1;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(508, 36);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 31;
            this.labelControl11.Text = "盘点仓库：";
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(69, 33);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txt_Remark.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Remark.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.txt_Remark.Size = new System.Drawing.Size(433, 21);
            this.txt_Remark.TabIndex = 2;
            // 
            // txt_AuditorName
            // 
            this.txt_AuditorName.Enabled = false;
            this.txt_AuditorName.Location = new System.Drawing.Point(573, 8);
            this.txt_AuditorName.Name = "txt_AuditorName";
            this.txt_AuditorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_AuditorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_AuditorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_AuditorName.Size = new System.Drawing.Size(193, 21);
            this.txt_AuditorName.TabIndex = 28;
            this.txt_AuditorName.TabStop = false;
            // 
            // txt_MakerName
            // 
            this.txt_MakerName.Enabled = false;
            this.txt_MakerName.Location = new System.Drawing.Point(826, 33);
            this.txt_MakerName.Name = "txt_MakerName";
            this.txt_MakerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txt_MakerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txt_MakerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txt_MakerName.Size = new System.Drawing.Size(180, 21);
            this.txt_MakerName.TabIndex = 28;
            this.txt_MakerName.TabStop = false;
            // 
            // icbe_Status
            // 
            this.icbe_Status.Enabled = false;
            this.icbe_Status.Location = new System.Drawing.Point(826, 8);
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
            this.icbe_Status.Size = new System.Drawing.Size(180, 21);
            this.icbe_Status.TabIndex = 26;
            this.icbe_Status.TabStop = false;
            // 
            // de_SheetDate
            // 
            this.de_SheetDate.EditValue = null;
            this.de_SheetDate.Location = new System.Drawing.Point(309, 8);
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
            this.de_SheetDate.Size = new System.Drawing.Size(193, 21);
            this.de_SheetDate.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(28, 36);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "备注：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(520, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "审核人：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(772, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "制单人：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(784, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "状态：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(268, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编号：";
            // 
            // txt_SheetCode
            // 
            this.txt_SheetCode.Location = new System.Drawing.Point(69, 8);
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
            this.txt_SheetCode.TabIndex = 100;
            this.txt_SheetCode.TabStop = false;
            // 
            // txt_Description
            // 
            this.txt_Description.Location = new System.Drawing.Point(200, 168);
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
            this.labelControl16.Location = new System.Drawing.Point(164, 171);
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
            this.gc_Detail.Location = new System.Drawing.Point(0, 102);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.popbtn_GCodeCode,
            this.rite_Quantity,
            this.rite_Price});
            this.gc_Detail.Size = new System.Drawing.Size(1013, 409);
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
            this.colShowOrder,
            this.colGCodeCode,
            this.colUnit,
            this.colNewQuantity,
            this.colOldQuantity1,
            this.colDescription,
            this.colEasy,
            this.colDiffQuantity,
            this.colGoodsCode,
            this.colSizeName,
            this.colPrice,
            this.colBrandName,
            this.colRelName,
            this.colBBname,
            this.colBMName,
            this.colBSName,
            this.colSeriesTypeName,
            this.colGoodsPropertyOneName,
            this.colGoodsPropertyTwoName,
            this.colGoodsPropertyThreeName});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_Detail.OptionsNavigation.UseTabKey = false;
            this.gv_Detail.OptionsSelection.InvertSelection = true;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowDetailButtons = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.OptionsView.ShowIndicator = false;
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
            // colGCodeCode
            // 
            this.colGCodeCode.Caption = "编码";
            this.colGCodeCode.ColumnEdit = this.popbtn_GCodeCode;
            this.colGCodeCode.FieldName = "GCodeCode";
            this.colGCodeCode.Name = "colGCodeCode";
            this.colGCodeCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGCodeCode.Visible = true;
            this.colGCodeCode.VisibleIndex = 1;
            this.colGCodeCode.Width = 67;
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.GoodsStockPop;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.FixedWidth = true;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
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
            this.colNewQuantity.VisibleIndex = 7;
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
            // colOldQuantity1
            // 
            this.colOldQuantity1.Caption = "库存数量";
            this.colOldQuantity1.ColumnEdit = this.rite_Quantity;
            this.colOldQuantity1.FieldName = "OldQuantity";
            this.colOldQuantity1.Name = "colOldQuantity1";
            this.colOldQuantity1.OptionsColumn.FixedWidth = true;
            this.colOldQuantity1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "描述";
            this.colDescription.FieldName = "GoodsName";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 192;
            // 
            // colEasy
            // 
            this.colEasy.ColumnEdit = this.btn_Easy;
            this.colEasy.Name = "colEasy";
            this.colEasy.OptionsColumn.AllowSize = false;
            this.colEasy.OptionsColumn.FixedWidth = true;
            this.colEasy.Visible = true;
            this.colEasy.VisibleIndex = 17;
            this.colEasy.Width = 25;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colDiffQuantity
            // 
            this.colDiffQuantity.Caption = "差异量";
            this.colDiffQuantity.ColumnEdit = this.rite_Quantity;
            this.colDiffQuantity.FieldName = "DiffQuantity";
            this.colDiffQuantity.Name = "colDiffQuantity";
            this.colDiffQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "款号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.ReadOnly = true;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 2;
            this.colGoodsCode.Width = 54;
            // 
            // colSizeName
            // 
            this.colSizeName.Caption = "尺寸";
            this.colSizeName.FieldName = "SizeName";
            this.colSizeName.Name = "colSizeName";
            this.colSizeName.OptionsColumn.ReadOnly = true;
            this.colSizeName.Visible = true;
            this.colSizeName.VisibleIndex = 3;
            this.colSizeName.Width = 54;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.ColumnEdit = this.rite_Price;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            this.colPrice.Width = 63;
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
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 8;
            this.colBrandName.Width = 70;
            // 
            // colRelName
            // 
            this.colRelName.Caption = "供应商";
            this.colRelName.FieldName = "RelName";
            this.colRelName.Name = "colRelName";
            this.colRelName.Visible = true;
            this.colRelName.VisibleIndex = 9;
            this.colRelName.Width = 70;
            // 
            // colBBname
            // 
            this.colBBname.Caption = "大类";
            this.colBBname.FieldName = "BBname";
            this.colBBname.Name = "colBBname";
            this.colBBname.Visible = true;
            this.colBBname.VisibleIndex = 10;
            this.colBBname.Width = 48;
            // 
            // colBMName
            // 
            this.colBMName.Caption = "中类";
            this.colBMName.FieldName = "BMName";
            this.colBMName.Name = "colBMName";
            this.colBMName.Visible = true;
            this.colBMName.VisibleIndex = 11;
            this.colBMName.Width = 48;
            // 
            // colBSName
            // 
            this.colBSName.Caption = "小类";
            this.colBSName.FieldName = "BSName";
            this.colBSName.Name = "colBSName";
            this.colBSName.Visible = true;
            this.colBSName.VisibleIndex = 12;
            this.colBSName.Width = 48;
            // 
            // colSeriesTypeName
            // 
            this.colSeriesTypeName.Caption = "系列";
            this.colSeriesTypeName.FieldName = "SeriesTypeName";
            this.colSeriesTypeName.Name = "colSeriesTypeName";
            this.colSeriesTypeName.Visible = true;
            this.colSeriesTypeName.VisibleIndex = 13;
            this.colSeriesTypeName.Width = 48;
            // 
            // colGoodsPropertyOneName
            // 
            this.colGoodsPropertyOneName.Caption = "属性1";
            this.colGoodsPropertyOneName.FieldName = "GoodsPropertyOneName";
            this.colGoodsPropertyOneName.Name = "colGoodsPropertyOneName";
            this.colGoodsPropertyOneName.Visible = true;
            this.colGoodsPropertyOneName.VisibleIndex = 15;
            this.colGoodsPropertyOneName.Width = 52;
            // 
            // colGoodsPropertyTwoName
            // 
            this.colGoodsPropertyTwoName.Caption = "属性2";
            this.colGoodsPropertyTwoName.FieldName = "GoodsPropertyTwoName";
            this.colGoodsPropertyTwoName.Name = "colGoodsPropertyTwoName";
            this.colGoodsPropertyTwoName.Visible = true;
            this.colGoodsPropertyTwoName.VisibleIndex = 16;
            // 
            // colGoodsPropertyThreeName
            // 
            this.colGoodsPropertyThreeName.Caption = "特殊属性";
            this.colGoodsPropertyThreeName.FieldName = "GoodsPropertyThreeName";
            this.colGoodsPropertyThreeName.Name = "colGoodsPropertyThreeName";
            this.colGoodsPropertyThreeName.Visible = true;
            this.colGoodsPropertyThreeName.VisibleIndex = 14;
            // 
            // pop_Func
            // 
            this.pop_Func.Controls.Add(this.btnDocPrint);
            this.pop_Func.Controls.Add(this.btnPrintView);
            this.pop_Func.Controls.Add(this.btn_ClearStyle);
            this.pop_Func.Controls.Add(this.btn_Clear);
            this.pop_Func.Controls.Add(this.btn_Tracking);
            this.pop_Func.Controls.Add(this.btn_Cancel);
            this.pop_Func.Controls.Add(this.btn_UndoCancel);
            this.pop_Func.Controls.Add(this.btn_ViewError);
            this.pop_Func.Controls.Add(this.btn_ViewEvent);
            this.pop_Func.Controls.Add(this.btn_DeleteZero);
            this.pop_Func.Controls.Add(this.btn_ResetNO);
            this.pop_Func.Location = new System.Drawing.Point(320, 195);
            this.pop_Func.Name = "pop_Func";
            this.pop_Func.Size = new System.Drawing.Size(200, 261);
            this.pop_Func.TabIndex = 17;
            this.pop_Func.Text = "popupContainerControl1";
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDocPrint.Location = new System.Drawing.Point(0, 230);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(200, 23);
            this.btnDocPrint.TabIndex = 11;
            this.btnDocPrint.Text = "导出报表(Word)";
            this.btnDocPrint.Visible = false;
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocExport_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPrintView.Location = new System.Drawing.Point(0, 207);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(200, 23);
            this.btnPrintView.TabIndex = 10;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Visible = false;
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btn_ClearStyle
            // 
            this.btn_ClearStyle.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ClearStyle.Location = new System.Drawing.Point(0, 184);
            this.btn_ClearStyle.Name = "btn_ClearStyle";
            this.btn_ClearStyle.Size = new System.Drawing.Size(200, 23);
            this.btn_ClearStyle.TabIndex = 9;
            this.btn_ClearStyle.Text = "清除表格样式";
            this.btn_ClearStyle.Click += new System.EventHandler(this.btn_ClearStyle_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Clear.Location = new System.Drawing.Point(0, 161);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(200, 23);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清除数据";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Tracking
            // 
            this.btn_Tracking.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Tracking.Location = new System.Drawing.Point(0, 138);
            this.btn_Tracking.Name = "btn_Tracking";
            this.btn_Tracking.Size = new System.Drawing.Size(200, 23);
            this.btn_Tracking.TabIndex = 1;
            this.btn_Tracking.Text = "单据追踪";
            this.btn_Tracking.Click += new System.EventHandler(this.btn_Tracking_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Cancel.Location = new System.Drawing.Point(0, 115);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(200, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消单据";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UndoCancel
            // 
            this.btn_UndoCancel.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_UndoCancel.Location = new System.Drawing.Point(0, 92);
            this.btn_UndoCancel.Name = "btn_UndoCancel";
            this.btn_UndoCancel.Size = new System.Drawing.Size(200, 23);
            this.btn_UndoCancel.TabIndex = 1;
            this.btn_UndoCancel.TabStop = false;
            this.btn_UndoCancel.Text = "撤消取消";
            this.btn_UndoCancel.Click += new System.EventHandler(this.btn_UndoCancel_Click);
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
            // pop_Send
            // 
            this.pop_Send.Controls.Add(this.btn_SendTxt);
            this.pop_Send.Controls.Add(this.btn_Batch);
            this.pop_Send.Controls.Add(this.btn_SendFromCase);
            this.pop_Send.Controls.Add(this.btn_SendFromGoods);
            this.pop_Send.Location = new System.Drawing.Point(69, 286);
            this.pop_Send.Name = "pop_Send";
            this.pop_Send.Size = new System.Drawing.Size(200, 132);
            this.pop_Send.TabIndex = 18;
            this.pop_Send.Text = "popupContainerControl1";
            // 
            // btn_SendTxt
            // 
            this.btn_SendTxt.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendTxt.Location = new System.Drawing.Point(0, 69);
            this.btn_SendTxt.Name = "btn_SendTxt";
            this.btn_SendTxt.Size = new System.Drawing.Size(200, 23);
            this.btn_SendTxt.TabIndex = 6;
            this.btn_SendTxt.Text = "单据明细传送(.txt)";
            this.btn_SendTxt.Click += new System.EventHandler(this.btn_SendTxt_Click);
            // 
            // btn_Batch
            // 
            this.btn_Batch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Batch.Location = new System.Drawing.Point(0, 46);
            this.btn_Batch.Name = "btn_Batch";
            this.btn_Batch.Size = new System.Drawing.Size(200, 23);
            this.btn_Batch.TabIndex = 5;
            this.btn_Batch.Text = "批量传送";
            this.btn_Batch.Visible = false;
            this.btn_Batch.Click += new System.EventHandler(this.btn_Batch_Click);
            // 
            // btn_SendFromCase
            // 
            this.btn_SendFromCase.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromCase.Location = new System.Drawing.Point(0, 23);
            this.btn_SendFromCase.Name = "btn_SendFromCase";
            this.btn_SendFromCase.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromCase.TabIndex = 1;
            this.btn_SendFromCase.Text = "单据明细传送(Excel)";
            this.btn_SendFromCase.Visible = false;
            this.btn_SendFromCase.Click += new System.EventHandler(this.btn_SendFromCase_Click);
            // 
            // btn_SendFromGoods
            // 
            this.btn_SendFromGoods.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_SendFromGoods.Location = new System.Drawing.Point(0, 0);
            this.btn_SendFromGoods.Name = "btn_SendFromGoods";
            this.btn_SendFromGoods.Size = new System.Drawing.Size(200, 23);
            this.btn_SendFromGoods.TabIndex = 1;
            this.btn_SendFromGoods.Text = "从存货主数据传送";
            this.btn_SendFromGoods.Visible = false;
            this.btn_SendFromGoods.Click += new System.EventHandler(this.btn_SendFromGoods_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Func);
            this.panelControl1.Controls.Add(this.btn_Send);
            this.panelControl1.Controls.Add(this.btn_Print);
            this.panelControl1.Controls.Add(this.btn_UndoOK);
            this.panelControl1.Controls.Add(this.btn_OK);
            this.panelControl1.Controls.Add(this.btn_SizeView);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1013, 39);
            this.panelControl1.TabIndex = 16;
            this.panelControl1.Text = "panelControl1";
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
            // btn_Send
            // 
            this.btn_Send.Location = new System.Drawing.Point(292, 7);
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
            this.btn_Send.TabIndex = 2;
            this.btn_Send.TabStop = false;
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
            // btn_SizeView
            // 
            this.btn_SizeView.Location = new System.Drawing.Point(478, 8);
            this.btn_SizeView.Name = "btn_SizeView";
            this.btn_SizeView.Size = new System.Drawing.Size(75, 23);
            this.btn_SizeView.TabIndex = 0;
            this.btn_SizeView.TabStop = false;
            this.btn_SizeView.Text = "尺寸视图";
            this.btn_SizeView.Click += new System.EventHandler(this.btn_SizeView_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1013, 550);
            this.Controls.Add(this.pop_Func);
            this.Controls.Add(this.pop_Send);
            this.Controls.Add(this.gc_Detail);
            this.Controls.Add(this.pc_Main);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl16);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Main)).EndInit();
            this.pc_Main.ResumeLayout(false);
            this.pc_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AuditorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MakerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbe_Status.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pop_Func)).EndInit();
            this.pop_Func.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pop_Send)).EndInit();
            this.pop_Send.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Func.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Send.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pc_Main;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txt_SheetCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbe_Status;
        private DevExpress.XtraEditors.DateEdit de_SheetDate;
        private DevExpress.XtraEditors.TextEdit txt_MakerName;
        private DevExpress.XtraEditors.TextEdit txt_AuditorName;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn colGCodeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colNewQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOldQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colEasy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private P001.M010.PopupContainerEditBase pceb_Storage;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffQuantity;
        private DevExpress.XtraEditors.PopupContainerControl pop_Func;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_Tracking;
        private DevExpress.XtraEditors.SimpleButton btn_ViewError;
        private DevExpress.XtraEditors.SimpleButton btn_ViewEvent;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteZero;
        private DevExpress.XtraEditors.SimpleButton btn_ResetNO;
        private DevExpress.XtraEditors.PopupContainerControl pop_Send;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromCase;
        private DevExpress.XtraEditors.SimpleButton btn_SendFromGoods;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Func;
        private DevExpress.XtraEditors.PopupContainerEdit btn_Send;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Print;
        private DevExpress.XtraEditors.SimpleButton btn_UndoCancel;
        private DevExpress.XtraEditors.SimpleButton btn_UndoOK;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_SizeView;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeName;
        private DevExpress.XtraEditors.TextEdit txt_Storage;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraEditors.SimpleButton btn_Batch;
        private DevExpress.XtraEditors.SimpleButton btn_ClearStyle;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private P001.GALSATIX.RepositoryItemTextEditDecimal rite_Price;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private P001.GALSATIX.TextEditDecimal txtQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btn_SendTxt;
        private DevExpress.XtraEditors.SimpleButton btnDocPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colRelName;
        private DevExpress.XtraGrid.Columns.GridColumn colBBname;
        private DevExpress.XtraGrid.Columns.GridColumn colBMName;
        private DevExpress.XtraGrid.Columns.GridColumn colBSName;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriesTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsPropertyOneName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsPropertyTwoName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsPropertyThreeName;
    }
}
