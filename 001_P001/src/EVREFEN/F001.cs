/*
 * Lets a user pick an Excel workbook, map its columns onto report fields and pass the result to a
 * caller. The constructor's Hashtable fills the DT mapping table, with each key as a data column
 * and its value as a field name. F001Helper reads the workbook's first sheet into dt, and
 * InitReportColumn pre-fills each mapping row's report column by position. On OK the mapping is
 * checked, a copy of dt gets field names with unmapped columns dropped, and the copy goes out
 * through importEvent. While detailTable holds rows, loading and OK are refused until Delete
 * removes those rows from the import detail table.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using System.IO;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Configuration;
using HX.PublicModule;
using RemotingUtility;
using ClientUtility;
using ClientSys;
namespace P001.EVREFEN
{
    public class F001 : FormBase
    {
        /// <summary>
        /// Receives the renamed copy built in btn_ok_Click, and is called only when a subscriber is
        /// set and the mapping check passes.
        /// </summary>
        public delegate void ImportEvent(DataTable dt);
        public ImportEvent importEvent;

        /// <summary>
        /// Rows already imported. They are shown in the Excel grid, and while the table has rows a
        /// new load or OK is refused until Delete clears it.
        /// </summary>
        private DataTable detailTable = null;

        /// <summary>
        /// Sheet read from the chosen file with blank rows removed. It is bound to the Excel grid
        /// and read by btn_ok_Click, where null means no file has been loaded yet.
        /// </summary>
        private DataTable dt = null;

        /// <summary>
        /// Copy of dt whose columns are renamed or removed, so the grid's table keeps the Excel
        /// headers.
        /// </summary>
        private DataTable dtTemp;

        private string fileName = "";

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraGrid.GridControl gcRelation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRelation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCol;
        private DevExpress.XtraGrid.Columns.GridColumn colReportCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb_ReportCol;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;

        /// <summary>
        /// The order matters: InitializeComponent creates the grids used by InitData, and InitData
        /// creates ds, whose DT table InitDT then fills.
        /// </summary>
        public F001(Hashtable ht)
        {
            InitializeComponent();
            InitData();
            InitDT(ht);

        }

        public F001(Hashtable ht,DataTable detailTable)
        {
            InitializeComponent();
            InitData();
            InitDT(ht);
            this.detailTable = detailTable;
            // Existing rows are shown only when present; a null or empty table leaves the grid
            // empty and does not block importing.
            if (detailTable != null)
            {
                if (detailTable.Rows.Count > 0)
                {
                    gc_excel.DataSource = detailTable;
                }
            }

        }

        public override void LoadForm()
        {
            SetBarTool();
        }
        public override void SetBarTool()
        {
            SetButton("Delete,Help,Exit");
        }
        public override void InitData()
        {
            this.SheetName = "1070、报表导入";
            this.Name = "F001";
            this.FormCheckOut = false;
            ds = new DSF001();
            da = User.RemotingFactory.CreatePDataAccess();

            // The mapping grid is bound before InitDT adds rows, so the rows appear as they are
            // added.
            this.gcRelation.DataSource = ds.Tables["DT"];
            
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            //excel表格设置为只读
            for (int i = 0; i < gv_excel.Columns.Count; i++)
            {
                gv_excel.Columns[i].OptionsColumn.ReadOnly = true;
            }
            this.gv_excel.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_excel_CustomDrawRowIndicator);

        }

        private void gv_excel_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Only data rows have handles of zero or more, and each is shown one-based, so handle
            // 0 reads 1.
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // An image index of -1 draws no glyph in the indicator cell.
            e.Info.ImageIndex = -1;
        }

        void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //将导入模板的数据项和公式重新排列，放在dt的DataColumn中。
        private void InitDT(Hashtable ht)
        {
            // Each key becomes one mapping row, in the order the sheet added the keys (MyHashTable
            // keeps it), which the positional pre-fill in InitReportColumn relies on.
            foreach (string key in ht.Keys)
            {
                DataRow dr = ds.Tables["DT"].NewRow();
                dr["DataColumn"] = key;
                dr["FieldName"] = ht[key];
                dr["ReportColumn"] = "";
                ds.Tables["DT"].Rows.Add(dr);
            }
        }

        public override void Delete()
        {
            if (detailTable == null)
            {
                return;
            }
            // Distinct SheetTypeID values of the imported rows; for example, rows with 12, 12 and
            // 7 give two rows, 12 and 7.
            DataTable dtSheet = detailTable.DefaultView.ToTable(true, "SheetTypeID");
            string strSheetType = "";
            foreach (DataRow dr1 in dtSheet.Rows)
            {
                long sheetTypeId;
                // Only values that parse as whole numbers enter the IN list, so the SQL text holds
                // only numbers and commas; " 7 " is trimmed to 7 and "x" is skipped.
                if (long.TryParse(dr1["SheetTypeID"].ToString().Trim(), out sheetTypeId))
                {
                    strSheetType += sheetTypeId + ",";
                }
            }
            // Drops the trailing comma, so "12,7," becomes "12,7"; when nothing parsed, the string
            // is empty and no delete is sent.
            strSheetType = strSheetType.Trim(',');
            if (strSheetType != "")
            {
                bool b = da.ExecuteSQL(User.HostName, "delete from " + ImportDetailTableName + " where SheetTypeID in(" + strSheetType + ")");
                if (b)
                {
                    MessageBox.Show("删除成功，请重新导入！", "系统提示");
                    // Clearing the local rows lifts the block in be_file_ButtonClick and
                    // btn_ok_Click; the grid bound to detailTable then shows it empty.
                    this.detailTable.Clear();
                }
            }
        }

        private void be_file_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Re-import is refused while imported rows remain, so Delete must run first.
                if (detailTable != null)
                {
                    if (detailTable.Rows.Count > 0)
                    {
                        MessageBox.Show("请先删除数据，否则无法重新导入！", "系统提示");
                        return;
                    }
                }
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Excel File(*.xls *.xlsx)|*.xls;*.xlsx";
                openFileDialog.FilterIndex = 1;
                DialogResult dr = openFileDialog.ShowDialog();
                if (dr == DialogResult.No)
                    return;

                // A dialog closed without choosing a file leaves FileName empty, so nothing is
                // loaded and the earlier sheet stays.
                if (openFileDialog.FileName != "")
                {
                    fileName = openFileDialog.FileName; 
                    // Read errors, including a file that is open elsewhere, arrive as exceptions
                    // and are shown by the catch below.
                    dt = F001Helper.GetExcelTable(fileName);
                    //去掉一些空行
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A row counts as blank only when every cell trims to empty, so a row
                        // holding only spaces is dropped.
                        bool have = false;
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            if (dt.Rows[i][j].ToString().Trim() != "")
                            {
                                have = true;
                                break;
                            }
                        }
                        if (!have)
                        {
                            // Rows filled by the adapter are Unchanged, so Delete only marks them
                            // and the indices in this loop stay put; AcceptChanges below removes
                            // the marked rows.
                            dt.Rows[i].Delete();
                        }
                    }
                    dt.AcceptChanges();
                    // Clearing the old columns and data source lets the grid build columns from
                    // the new sheet's headers. The read-only flag is then set again because the
                    // new columns are fresh.
                    gv_excel.Columns.Clear();
                    gc_excel.DataSource = null;
                    gc_excel.DataSource = dt;
                    for (int i = 0; i < this.gv_excel.Columns.Count; i++)
                    {
                        gv_excel.Columns[i].OptionsColumn.ReadOnly = true;
                    }
                    InitReportColumn(dt);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 初始化报表列，并关联看到对应的数据列
        /// </summary>
        private void InitReportColumn(DataTable dt)
        {
            // Cleared first so the choices list only this file's columns.
            cmb_ReportCol.Items.Clear();
            int index = 0;
            foreach (DataColumn col in dt.Columns)
            {
                cmb_ReportCol.Items.Add(col.ColumnName);
                // Pre-fill pairs rows by position: mapping rows A, B, C and Excel columns X, Y
                // give A→X and B→Y, C keeps its earlier value, and extra Excel columns only enter
                // the combo list.
                if (index <ds.Tables["DT"].Rows.Count)
                {
                    ds.Tables["DT"].Rows[index]["ReportColumn"] = col.ColumnName;
                    index++;
                }
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (detailTable != null)
            {
                if (detailTable.Rows.Count > 0)
                {
                    MessageBox.Show("请先删除数据，否则无法重新导入！", "系统提示");
                    return;
                }
            }
            if (dt != null)
            {
                // Merging into a new empty table takes dt's columns and rows, so the renames and
                // removals below leave dt and its grid untouched.
                dtTemp = new DataTable();
                dtTemp.Merge(dt);
                bool bx = false;
                int drCount = 0;
                int equalCount=0;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // The match count is taken once, on the first pass; bx then turns true and
                    // later passes reuse it.
                    if(!bx)
                    {
                        DataTable dres=this.ds.Tables["DT"];
                        drCount=dres.Rows.Count;
                        for (int j = 0; j < this.ds.Tables["DT"].Rows.Count; j++)
                        {
                            // The check passes only when every mapping row's report column equals
                            // its own data column after trimming. Rows Name→Name and Qty→Qty give
                            // 2 of 2, while Qty→Price gives 1 of 2 and the loop breaks on its
                            // first pass.
                            if(this.ds.Tables["DT"].Rows[j]["DataColumn"].ToString().Trim()==this.ds.Tables["DT"].Rows[j]["ReportColumn"].ToString().Trim())
                            {
                                equalCount++;
                            }
                        }
                    }

                    // With no mapping rows both counts are 0, so the check passes and every column
                    // falls to the remove branch.
                    if(equalCount==drCount)
                    {
                        // Lookup matches the Excel header against DataColumn, not against the
                        // chosen report column. Quotes are doubled so a header containing an
                        // apostrophe still gives a valid filter.
                        DataRow[] drArr = this.ds.Tables["DT"].Select("DataColumn = '" + dt.Columns[i].ColumnName.Replace("'", "''") + "'");
                        // For Excel columns Name, Qty and Note with mapping rows Name and Qty,
                        // Name and Qty take their FieldName values and Note is removed from
                        // dtTemp.
                        if (drArr.Length > 0)
                        {
                            //替换导入列名称 
                            dtTemp.Columns[dt.Columns[i].ColumnName].ColumnName = drArr[0]["FieldName"].ToString();
                        }
                        else
                        {
                            //删除未匹配的列
                            dtTemp.Columns.Remove(dt.Columns[i].ColumnName);
                        }
                        bx = true;
                    }
                    else
                    {
                        break;
                    }
                }
                // bx stays false when the check fails or dt has no columns, and a missing
                // subscriber also ends in the mismatch message.
                if ((importEvent != null)&&(bx==true))
                {
                    importEvent(dtTemp);
                }
                else
                {
                    MessageBox.Show("报表列和数据列不匹配,请核对!");
                }
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so passing nulls reuses the file picker
            // unchanged; the item's text reads 导入Excel.
            be_file_ButtonClick(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the mapping grid docked left beside a splitter, a top panel with the file
        /// picker and buttons, and the Excel grid filling the rest with cms as its context menu.
        /// Report column cells edit through cmb_ReportCol, whose items InitReportColumn fills.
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
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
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
            this.gc_excel.Location = new System.Drawing.Point(240, 36);
            this.gc_excel.MainView = this.gv_excel;
            this.gc_excel.Name = "gc_excel";
            this.gc_excel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_Easy});
            this.gc_excel.Size = new System.Drawing.Size(584, 513);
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
            this.be_file.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.be_file.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.be_file.Properties.Appearance.Options.UseBackColor = true;
            this.be_file.Properties.Appearance.Options.UseForeColor = true;
            this.be_file.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.be_file.Properties.ReadOnly = true;
            this.be_file.Size = new System.Drawing.Size(275, 21);
            this.be_file.TabIndex = 7;
            this.be_file.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.be_file_ButtonClick);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(426, 7);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 8;
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Location = new System.Drawing.Point(507, 7);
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
            this.panelControl1.Location = new System.Drawing.Point(240, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(584, 36);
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
            this.gcRelation.Size = new System.Drawing.Size(234, 549);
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
            this.gvRelation.OptionsView.ShowFooter = true;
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
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(234, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 549);
            this.splitterControl1.TabIndex = 12;
            this.splitterControl1.TabStop = false;
            // 
            // F001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 549);
            this.Controls.Add(this.gc_excel);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.gcRelation);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "F001";
            this.Text = "F001";
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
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
    }
    /// <summary>
    /// Reads an Excel workbook through OleDb, using a connection string from an appSettings
    /// template chosen by which Excel install the registry shows.
    /// </summary>
    public static  class F001Helper
    {
        /// <summary>
        /// 将excel数据加载到dt
        /// </summary>
        /// <param name="path"></param>
        public static DataTable GetExcelTable(string path)
        {
            DataTable dt = null;
            try
            {
                //判断文件是否被占用
                if (ClientUtility.Utility.IsFileInUse(path))
                {
                    throw new Exception("该导入文件已被打开,请关闭此文件后再导入");
                }
                string connectionStrings = GetConnectionStrings(path);
                string[] sheetNames = GetExcelSheetNames(connectionStrings);
                if (sheetNames == null)
                {
                    return dt;
                }
                // An empty sheet list leaves dt null for the caller.
                if (sheetNames.Length > 0)
                {
                    OleDbConnection connection = new OleDbConnection(connectionStrings);
                    connection.Open();
                    // Only the first name the schema reports is read; brackets quote the sheet
                    // name, which may hold characters such as $ or spaces.
                    OleDbCommand command = new OleDbCommand("select * from [" + sheetNames[0].Trim() + "]", connection);
                    OleDbDataAdapter adapter = new OleDbDataAdapter(command);
                    DataSet ds = new DataSet();
                    adapter.Fill(ds);
                    connection.Close();
                    dt=ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // Every failure gets this prefix, including those already wrapped by
                // GetExcelSheetNames, so a message can carry both prefixes.
                throw new Exception("读取文件时出错 :" + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// 根据连接字符串，获取表名集合
        /// </summary>
        /// <param name="connectionStrings">连接字符串</param>
        /// <returns>表名集合</returns>
        public static string[] GetExcelSheetNames(string connectionStrings)
        {
            string[] sheetNames = null;
            try
            {
                OleDbConnection connection = new OleDbConnection(connectionStrings);
                connection.Open();
                // Restrictions go catalog, schema, table name, type; only the type is set, so only
                // entries of type TABLE come back, one name per row.
                DataTable dt = connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                int index = 0;
                sheetNames = new string[dt.Rows.Count];
                //将表名插入到数组中
                foreach (DataRow dr in dt.Rows)
                {
                    sheetNames[index] = dr["TABLE_NAME"].ToString().Trim();
                    index++;
                }
                connection.Close();
            }
            catch (Exception ex)
            {
                throw new Exception("获取文件工作表表名时出错 " + ex.Message);
            }
            return sheetNames;
        }

        private static int ExistsRegedit()
        {
            // Returns 0 when neither key leads to Excel.exe, 1 for the 11.0 key and 2 for the 12.0
            // key; 12.0 is checked last, so it wins when both exist.
            int result = 0;
            RegistryKey CLMachine = Registry.LocalMachine;
            RegistryKey R1 = CLMachine.OpenSubKey("SOFTWARE\\Microsoft\\Office\\11.0\\Excel\\InstallRoot\\");
            RegistryKey R2 = CLMachine.OpenSubKey("SOFTWARE\\Microsoft\\Office\\12.0\\Excel\\InstallRoot\\");
            if (R1 != null)
            {
                string path = R1.GetValue("Path").ToString();
                if (File.Exists(path + "Excel.exe")) result = 1;
            }
            if (R2 != null)
            {
                string path = R2.GetValue("Path").ToString();
                if (File.Exists(path + "Excel.exe")) result = 2;
            }
            return result;

        }

        //获取不同的连接字符串
        private static string GetConnectionStrings(string path)
        {
            // The template's {0} receives the file path. The default entry is used unless
            // ExistsRegedit returns 1, when the _03 entry replaces it; a result of 2 keeps the
            // default.
            string connectionStrings = string.Format(System.Configuration.ConfigurationManager.AppSettings["ExcelConnectionStrings"].ToString(), path);
            int i = ExistsRegedit();
            if (i == 1)
            {
                connectionStrings = string.Format(System.Configuration.ConfigurationManager.AppSettings["ExcelConnectionStrings_03"].ToString(), path);
            }
            return connectionStrings;
        }
    }
}
