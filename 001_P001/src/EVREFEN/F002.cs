/*
 * Lets the user pick an Excel file, shows its rows in a read-only grid and maps its headers to
 * field names before handing a renamed copy to whoever set importEvent. The constructor's
 * Hashtable seeds the relation table ds.Tables["DT"] with one row per header key and its field
 * name as FieldName. Loading a file fills the ReportColumn combo and pre-fills ReportColumn by
 * position. On OK, btn_ok_Click copies the loaded table, renames each mapped column to its
 * FieldName, drops unmapped ones and raises importEvent, or else shows a mismatch message. dt is
 * the state shared between loading and OK, so OK does nothing until a file has been loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using P001.GALSATIX;
using RemotingUtility;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P001.EVREFEN
{

    public class F002 : HX.PublicModule.ModuleControl
    {
        public delegate void ImportEvent(DataTable dt);
        /// <summary>
        /// Set by the caller and receives the renamed copy on OK; while it is null, OK shows the
        /// mismatch message instead.
        /// </summary>
        public ImportEvent importEvent;
        /// <summary>
        /// Table from the last loaded file with blank rows removed; null until a file is loaded.
        /// </summary>
        DataTable dt = null;

        /// <summary>
        /// Rebuilt on every OK, so renaming and removing columns leaves dt and the grid bound to it
        /// unchanged.
        /// </summary>
        DataTable dtTemp;

        private GridControl gc_excel;
        private GridView gv_excel;
        private RepositoryItemButtonEdit btn_Easy;
        private ButtonEdit be_file;
        private GridColumn colDataColumns;
        private GridColumn colExcelColumns;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private GridControl gcRelation;
        private GridView gvRelation;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colDataCol;
        private GridColumn colReportCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb_ReportCol;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;

        IRDataAccess da = ClientSys.User.RemotingFactory.CreatePDataAccess();
        BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        #region 构造器

        public F002(Hashtable ht)
        {
            // Order matters: InitData creates ds, which InitDT then fills, and both need the
            // controls that InitializeComponent builds.
            InitializeComponent();
            InitData();
            InitDT(ht);
        }

        #endregion

        #region 初始化数据
        public void InitData()
        {
            Name = "F001";
            ds = new DSF001();
            // The relation grid shows DataColumn and ReportColumn of this table; FieldName is not
            // shown and is only read on OK.
            gcRelation.DataSource = ds.Tables["DT"];
            btn_cancel.Click += btn_cancel_Click;
            for (int i = 0; i < gv_excel.Columns.Count; i++)
            {
                gv_excel.Columns[i].OptionsColumn.ReadOnly = true;
            }
            gv_excel.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gv_excel_CustomDrawRowIndicator);
        }
        /// <summary>
        /// Numbers rows from 1, so row handle 0 shows "1". Negative handles keep their default
        /// text, and ImageIndex -1 hides the indicator image on every row; IndicatorWidth 30 in the
        /// designer leaves room for the number.
        /// </summary>
        private void gv_excel_CustomDrawRowIndicator(object sender,
            RowIndicatorCustomDrawEventArgs e)
        {
            int temp = e.RowHandle;
            if (temp >= 0)
            {
                temp += 1;
                e.Info.DisplayText = temp.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        #endregion

        #region Event

        private void btn_cancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds one relation row per Hashtable entry in the Hashtable's enumeration order: the key
        /// becomes DataColumn, the value becomes FieldName, and ReportColumn stays empty until a
        /// file is loaded.
        /// </summary>
        private void InitDT(Hashtable ht)
        {
            foreach (string key in ht.Keys)
            {
                DataRow dr = ds.Tables["DT"].NewRow();
                dr["DataColumn"] = key;
                dr["FieldName"] = ht[key];
                dr["ReportColumn"] = "";
                ds.Tables["DT"].Rows.Add(dr);
            }
        }



        private void be_file_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog odg = new OpenFileDialog();
                odg.Filter = "Excel File(*.xls *.xlsx)|*.xls;*.xlsx";
                odg.ShowDialog();
                // An empty FileName means the dialog was cancelled, and the table already loaded
                // stays as it is.
                if (odg.FileName != "")
                {
                    dt = F001Helper.GetExcelTable(odg.FileName);
                    // A row is deleted only when every cell is empty or whitespace after Trim; one
                    // non-blank cell keeps it.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        bool f = false;
                        for (int ii = 0; ii < dt.Columns.Count; ii++)
                        {
                            if (dt.Rows[i][ii].ToString().Trim() != "")
                            {
                                f = true;
                                break;
                            }
                        }
                        if (!f) dt.Rows[i].Delete();
                    }
                    // Commits the deletions so the blank rows leave the table before it is bound.
                    dt.AcceptChanges();
                    bs.DataSource = dt;

                    // Clearing the columns and the data source first makes the grid build its
                    // columns from the new file's headers instead of keeping the previous ones.
                    // The new columns are then made read-only.
                    gv_excel.Columns.Clear();
                    gc_excel.DataSource = null;
                    gc_excel.DataSource = dt;
                    for (int i = 0; i < gv_excel.Columns.Count; i++)
                    {
                        gv_excel.Columns[i].OptionsColumn.ReadOnly = true;
                    }
                    InitReportColumn(dt);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        //初始化报表列
        private void InitReportColumn(DataTable dt)
        {
            // Offers every Excel header in the combo and assigns headers to relation rows by
            // position. With three headers and two relation rows, rows 0 and 1 get headers 0 and
            // 1, and the third header is only offered in the combo.
            cmb_ReportCol.Items.Clear();
            int i = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                cmb_ReportCol.Items.Add(dc.ColumnName);
                if (i < ds.Tables["DT"].Rows.Count)
                {
                    ds.Tables["DT"].Rows[i]["ReportColumn"] = dc.ColumnName;
                    i++;
                }
            }
        }
        /// <summary>
        /// Example: with relation rows 款号→GCodeCode and 数量→Quantity whose ReportColumn equals their
        /// DataColumn, Excel columns 款号 and 数量 become GCodeCode and Quantity in dtTemp, and any
        /// other Excel column is removed from the copy.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dt != null)
            {
                dtTemp = new DataTable();
                dtTemp.Merge(dt);
                bool re = false;
                int n = 0;
                int mN = 0;
                // On the first column, mN counts relation rows whose ReportColumn equals
                // DataColumn. Columns are processed only if all n rows match; otherwise the loop
                // stops with re still false. re then turns true, so the count is not repeated for
                // later columns. A table with no columns also leaves re false.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (!re)
                    {
                        DataTable t = ds.Tables["DT"];
                        n = t.Rows.Count;
                        for (int ii = 0; ii < ds.Tables["DT"].Rows.Count; ii++)
                        {
                            if (ds.Tables["DT"].Rows[ii]["DataColumn"].ToString() == ds.Tables["DT"].Rows[ii]["ReportColumn"].ToString())
                            {
                                mN += 1;
                            }
                        }
                    }
                    if (mN == n)
                    {
                        // Doubling single quotes keeps a header that contains an apostrophe from
                        // breaking the filter expression.
                        DataRow[] drs = ds.Tables["DT"].Select("DataColumn = '" + dt.Columns[i].ColumnName.Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            dtTemp.Columns[dt.Columns[i].ColumnName].ColumnName = drs[0]["FieldName"].ToString();
                        }
                        else
                        {
                            dtTemp.Columns.Remove(dt.Columns[i].ColumnName);
                        }
                        re = true;
                    }
                    else
                    {
                        break;
                    }
                }

                // The message appears both on a mismatch and when no importEvent handler is set.
                if (importEvent != null && re)
                {
                    importEvent(dtTemp);
                }
                else
                {
                    MessageBox.Show("报表列和数据列不匹配,请核对!");
                }
            }
        }
        #endregion

        /// <summary>
        /// The grid's context menu loads a file the same way the file box does.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            be_file_Click(null, null);

        }

        #region Infrastructure

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the relation grid is docked left and edits ReportColumn through
        /// cmb_ReportCol. The Excel grid fills the rest and carries the context menu, and the top
        /// panel holds the file box and the two buttons. btn_cancel's Click is attached in
        /// InitData, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_excel = new DevExpress.XtraGrid.GridControl();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_excel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Easy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDataColumns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcelColumns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.be_file = new DevExpress.XtraEditors.ButtonEdit();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcRelation = new DevExpress.XtraGrid.GridControl();
            this.gvRelation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_ReportCol = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_excel)).BeginInit();
            this.cms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_excel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_file.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ReportCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_excel
            // 
            this.gc_excel.ContextMenuStrip = this.cms;
            this.gc_excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_excel.EmbeddedNavigator.Name = "";
            this.gc_excel.Location = new System.Drawing.Point(234, 36);
            this.gc_excel.MainView = this.gv_excel;
            this.gc_excel.Name = "gc_excel";
            this.gc_excel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy});
            this.gc_excel.Size = new System.Drawing.Size(814, 629);
            this.gc_excel.TabIndex = 5;
            this.gc_excel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_excel});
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
            this.be_file.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.be_file.Size = new System.Drawing.Size(275, 21);
            this.be_file.TabIndex = 7;
            this.be_file.Click += new System.EventHandler(this.be_file_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(656, 7);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 8;
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Location = new System.Drawing.Point(737, 7);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 9;
            this.btn_cancel.Text = "取消";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.be_file);
            this.panelControl1.Controls.Add(this.btn_ok);
            this.panelControl1.Controls.Add(this.btn_cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(234, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(814, 36);
            this.panelControl1.TabIndex = 10;
            this.panelControl1.Text = "panelControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "选择文件：";
            // 
            // gcRelation
            // 
            this.gcRelation.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcRelation.EmbeddedNavigator.Name = "";
            this.gcRelation.Location = new System.Drawing.Point(0, 0);
            this.gcRelation.MainView = this.gvRelation;
            this.gcRelation.Name = "gcRelation";
            this.gcRelation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.cmb_ReportCol});
            this.gcRelation.Size = new System.Drawing.Size(234, 665);
            this.gcRelation.TabIndex = 11;
            this.gcRelation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRelation});
            // 
            // gvRelation
            // 
            this.gvRelation.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvRelation.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvRelation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataCol,
            this.colReportCol});
            this.gvRelation.GridControl = this.gcRelation;
            this.gvRelation.Name = "gvRelation";
            this.gvRelation.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvRelation.OptionsView.ShowDetailButtons = false;
            this.gvRelation.OptionsView.ShowGroupPanel = false;
            this.gvRelation.OptionsView.ShowIndicator = false;
            // 
            // colDataCol
            // 
            this.colDataCol.Caption = "数据列";
            this.colDataCol.FieldName = "DataColumn";
            this.colDataCol.Name = "colDataCol";
            this.colDataCol.OptionsColumn.AllowEdit = false;
            this.colDataCol.OptionsColumn.ReadOnly = true;
            this.colDataCol.Visible = true;
            this.colDataCol.VisibleIndex = 0;
            // 
            // colReportCol
            // 
            this.colReportCol.Caption = "报表列";
            this.colReportCol.ColumnEdit = this.cmb_ReportCol;
            this.colReportCol.FieldName = "ReportColumn";
            this.colReportCol.Name = "colReportCol";
            this.colReportCol.Visible = true;
            this.colReportCol.VisibleIndex = 1;
            // 
            // cmb_ReportCol
            // 
            this.cmb_ReportCol.AutoHeight = false;
            this.cmb_ReportCol.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ReportCol.Name = "cmb_ReportCol";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // F002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_excel);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.gcRelation);
            this.Name = "F002";
            this.Size = new System.Drawing.Size(1048, 665);
            ((System.ComponentModel.ISupportInitialize)(this.gc_excel)).EndInit();
            this.cms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_excel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Easy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.be_file.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ReportCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
