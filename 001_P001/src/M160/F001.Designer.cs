namespace P001.M160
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001));
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rice_Choose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pceb_Storage = new P001.M010.RepositoryItemPopupContainerEditBase();
            this.popbtn_GCodeCode = new P001.M030.RepositoryItemButtonEditBase();
            this.risp_Discount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rick_IsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btn_newEasy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ReverseSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btn_NotAllorAllSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_newEasy)).BeginInit();
            this.SuspendLayout();
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc.EmbeddedNavigator.Name = "";
            this.gc.Location = new System.Drawing.Point(0, 0);
            this.gc.MainView = this.gv;
            this.gc.Name = "gc";
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy,
            this.pceb_Storage,
            this.popbtn_GCodeCode,
            this.risp_Discount,
            this.rick_IsSelect,
            this.repositoryItemSpinEdit1,
            this.rice_Choose,
            this.btn_newEasy});
            this.gc.Size = new System.Drawing.Size(444, 265);
            this.gc.TabIndex = 5;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelect,
            this.colCode,
            this.colName});
            this.gv.GridControl = this.gc;
            this.gv.Name = "gv";
            this.gv.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv.OptionsView.ShowDetailButtons = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.OptionsView.ShowIndicator = false;
            // 
            // colIsSelect
            // 
            this.colIsSelect.Caption = "选择";
            this.colIsSelect.ColumnEdit = this.rice_Choose;
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 0;
            this.colIsSelect.Width = 25;
            // 
            // rice_Choose
            // 
            this.rice_Choose.AutoHeight = false;
            this.rice_Choose.Name = "rice_Choose";
            // 
            // colCode
            // 
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // btn_Easy
            // 
            this.btn_Easy.AutoHeight = false;
            this.btn_Easy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.btn_Easy.Name = "btn_Easy";
            this.btn_Easy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // pceb_Storage
            // 
            this.pceb_Storage.AutoHeight = false;
            this.pceb_Storage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceb_Storage.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9);
            this.pceb_Storage.DataMember = "";
            this.pceb_Storage.FieldsList = null;
            this.pceb_Storage.FilterString = "";
            this.pceb_Storage.InitDataset = null;
            this.pceb_Storage.IsQuery = false;
            this.pceb_Storage.Name = "pceb_Storage";
            this.pceb_Storage.PopupSizeable = false;
            this.pceb_Storage.PopupTypeStyle = P001.M010.PopupType.组织类型;
            this.pceb_Storage.Rollback = true;
            this.pceb_Storage.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.pceb_Storage.ShowPopupCloseButton = false;
            this.pceb_Storage.ShowPopupShadow = false;
            this.pceb_Storage.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceb_Storage.ValueList = ((System.Collections.Hashtable)(resources.GetObject("pceb_Storage.ValueList")));
            this.pceb_Storage.WhereString = "";
            // 
            // popbtn_GCodeCode
            // 
            this.popbtn_GCodeCode.AutoHeight = false;
            this.popbtn_GCodeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.popbtn_GCodeCode.DataMember = "";
            this.popbtn_GCodeCode.FieldsList = null;
            this.popbtn_GCodeCode.Name = "popbtn_GCodeCode";
            this.popbtn_GCodeCode.PopupTypeStyle = P001.M030.PopupFormType.商品条码;
            // 
            // risp_Discount
            // 
            this.risp_Discount.AutoHeight = false;
            this.risp_Discount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.risp_Discount.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.risp_Discount.Name = "risp_Discount";
            // 
            // rick_IsSelect
            // 
            this.rick_IsSelect.AutoHeight = false;
            this.rick_IsSelect.Name = "rick_IsSelect";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // btn_newEasy
            // 
            this.btn_newEasy.AutoHeight = false;
            this.btn_newEasy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.btn_newEasy.Name = "btn_newEasy";
            this.btn_newEasy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(357, 271);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 41;
            this.btn_Cancel.Tag = "2";
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(276, 271);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 40;
            this.btn_OK.Tag = "1";
            this.btn_OK.Text = "确定";
            // 
            // btn_ReverseSelect
            // 
            this.btn_ReverseSelect.Location = new System.Drawing.Point(82, 272);
            this.btn_ReverseSelect.Name = "btn_ReverseSelect";
            this.btn_ReverseSelect.Size = new System.Drawing.Size(70, 22);
            this.btn_ReverseSelect.TabIndex = 45;
            this.btn_ReverseSelect.Tag = "ReverseSelect";
            this.btn_ReverseSelect.Text = "反选";
            // 
            // btn_NotAllorAllSelect
            // 
            this.btn_NotAllorAllSelect.Location = new System.Drawing.Point(12, 272);
            this.btn_NotAllorAllSelect.Name = "btn_NotAllorAllSelect";
            this.btn_NotAllorAllSelect.Size = new System.Drawing.Size(70, 22);
            this.btn_NotAllorAllSelect.TabIndex = 44;
            this.btn_NotAllorAllSelect.Tag = "NotAllorAllSelect";
            this.btn_NotAllorAllSelect.Text = "全不/全选";
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 306);
            this.Controls.Add(this.btn_ReverseSelect);
            this.Controls.Add(this.btn_NotAllorAllSelect);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.gc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "F001";
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Choose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceb_Storage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popbtn_GCodeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.risp_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rick_IsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_newEasy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Choose;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private P001.M010.RepositoryItemPopupContainerEditBase pceb_Storage;
        private P001.M030.RepositoryItemButtonEditBase popbtn_GCodeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risp_Discount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rick_IsSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_newEasy;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.SimpleButton btn_ReverseSelect;
        private DevExpress.XtraEditors.SimpleButton btn_NotAllorAllSelect;
    }
}
