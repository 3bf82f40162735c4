namespace P001.M130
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
            this.components = new System.ComponentModel.Container();
            this.gc_excel = new DevExpress.XtraGrid.GridControl();
            this.gv_excel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDataColumns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcelColumns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.be_file = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_DownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_file.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_excel
            // 
            this.gc_excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_excel.EmbeddedNavigator.Name = "";
            this.gc_excel.Location = new System.Drawing.Point(0, 36);
            this.gc_excel.MainView = this.gv_excel;
            this.gc_excel.Name = "gc_excel";
            this.gc_excel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy});
            this.gc_excel.Size = new System.Drawing.Size(824, 513);
            this.gc_excel.TabIndex = 5;
            this.gc_excel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_excel});
            // 
            // gv_excel
            // 
            this.gv_excel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_excel.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_excel.GridControl = this.gc_excel;
            this.gv_excel.IndicatorWidth = 30;
            this.gv_excel.Name = "gv_excel";
            this.gv_excel.OptionsNavigation.EnterMoveNextColumn = true;
            this.gv_excel.OptionsView.ColumnAutoWidth = false;
            this.gv_excel.OptionsView.ShowDetailButtons = false;
            this.gv_excel.OptionsView.ShowFooter = true;
            this.gv_excel.OptionsView.ShowGroupPanel = false;
            // 
            // btn_Easy
            // 
            this.btn_Easy.Name = "btn_Easy";
            // 
            // colDataColumns
            // 
            this.colDataColumns.Name = "colDataColumns";
            // 
            // colExcelColumns
            // 
            this.colExcelColumns.Name = "colExcelColumns";
            // 
            // be_file
            // 
            this.be_file.Location = new System.Drawing.Point(81, 8);
            this.be_file.Name = "be_file";
            this.be_file.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.be_file.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.be_file.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.be_file.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.be_file.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.be_file.Properties.ReadOnly = true;
            this.be_file.Size = new System.Drawing.Size(421, 23);
            this.be_file.TabIndex = 7;
            this.be_file.Click += new System.EventHandler(this.be_file_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(666, 7);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 8;
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(747, 7);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 9;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_DownLoad);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.be_file);
            this.panelControl1.Controls.Add(this.btn_ok);
            this.panelControl1.Controls.Add(this.btn_cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(824, 36);
            this.panelControl1.TabIndex = 10;
            this.panelControl1.Text = "panelControl1";
            // 
            // btn_DownLoad
            // 
            this.btn_DownLoad.Location = new System.Drawing.Point(575, 7);
            this.btn_DownLoad.Name = "btn_DownLoad";
            this.btn_DownLoad.Size = new System.Drawing.Size(75, 23);
            this.btn_DownLoad.TabIndex = 11;
            this.btn_DownLoad.Text = "下载模板";
            this.btn_DownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "选择文件：";
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导出ExcelToolStripMenuItem});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(125, 26);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导入Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 549);
            this.Controls.Add(this.gc_excel);
            this.Controls.Add(this.panelControl1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_file.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.cms.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gc_excel;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_excel;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_Easy;
        private DevExpress.XtraEditors.ButtonEdit be_file;
        private DevExpress.XtraGrid.Columns.GridColumn colDataColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colExcelColumns;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_DownLoad;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
    }
}
