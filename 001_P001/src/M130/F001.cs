/*
 * Imports an Excel sheet into a grid and hands the resulting DataTable to whoever subscribed to
 * importEvent. When built with an existing mainTable that already has rows, the form shows those
 * rows and blocks both picking a new file and confirming until Delete has removed them and cleared
 * the table. Picking a file (through be_file or the context menu item) loads it into dt and the
 * grid. Confirming passes dt on. A template can also be fetched by its server-side FileName, saved
 * locally and opened in Excel, and its saved path becomes the file dialog's starting file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using HX.PublicModule;
using Excel;
using DevExpress.XtraGrid;
using System.IO;

namespace P001.M130
{
    public partial class F001 : FormBase
    {
        #region 进口事件
        /// <summary>
        /// Raised by btn_ok_Click with the loaded table. Left null, confirming does nothing.
        /// </summary>
        public ImportEvent importEvent;
        public delegate void ImportEvent(DataTable dt);
        #endregion
        private DataTable mainTable = null;
        private DataTable dt = null;
        /// <summary>
        /// Appended to the suggested file name when a template is downloaded.
        /// </summary>
        public string _SheetName = "";

        #region 构造
        public F001()
        {
            InitializeComponent();
            // InitData must follow InitializeComponent because it hooks an event on gv_excel,
            // which only exists after that call.
            InitData();
        }
        public F001(DataTable mainTable)
        {
            InitializeComponent();
            InitData();
            // Kept even when empty, so Delete and the re-import guards work against this table.
            this.mainTable = mainTable;
            //检查Excel内容是否为空
            if (mainTable != null)
            {
                if (mainTable.Rows.Count > 0)
                {
                    // A table with no rows leaves the grid unbound.
                    this.gc_excel.DataSource = mainTable;
                } 

            }

        }
        #endregion
        #region  重写方法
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
            this.SheetName = "1300、报表导入";
            this.Name = "F001";
            this.FormCheckOut = false;
            da = ClientSys.User.RemotingFactory.CreatePDataAccess();
            // Replaces the row indicator text with row numbers, which the indicator width of 30
            // set in the designer makes room for.
            this.gv_excel.CustomDrawRowIndicator += gv_excel_CustomDrawRowIndicator;
        }

        private void gv_excel_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Only non-negative handles get a number. Negative handles keep their default text.
            if (rowHandle >= 0)
            {
                // Handles are zero-based, so the first data row shows "1".
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            // Hides the indicator's glyph on every row, so only the text is drawn.
            e.Info.ImageIndex = -1;
        }
        //取消
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //-------删除---
        public override void Delete()
        {
            if (mainTable == null)
                return;
            // Distinct SheetTypeID values. ToTable with true removes duplicates, so each ID
            // appears once in the statement.
            DataTable dtType=mainTable.DefaultView.ToTable(true, "SheetTypeID");
            string SheetTypeID = "";
            foreach (DataRow dr in dtType.Rows)
            {
                string value = dr["SheetTypeID"].ToString();
                if (value == "")
                    continue;
                // Doubles any single quote so each value stays inside its own quoted literal. For
                // example, IDs A and B build "'A','B',".
                SheetTypeID += "'" + value.Replace("'", "''") + "',";
            }
            // Drops the trailing comma. If every ID was blank the string is empty and no statement
            // is sent.
            SheetTypeID = SheetTypeID.Trim(',');
            if (SheetTypeID != "")
            {
                bool b = da.ExecuteSQL(ClientSys.User.HostName, "delete from " + ImportMainTableName + " where SheetTypeID in(" + SheetTypeID + ")");
                if (b)
                {
                    MessageBox.Show("删除成功，请重新导入！", "系统提示");
                    // Clearing the rows is what lets be_file_Click and btn_ok_Click accept a new
                    // import afterwards.
                    mainTable.Clear();
                }
            }


        }

        private void be_file_Click(object sender, EventArgs e)
        {
            try
            {
                //检查Excel内容是否为空
                if (mainTable != null)
                {
                    if (mainTable.Rows.Count > 0)
                    {
                        MessageBox.Show("请先删除数据，否则无法重新导入！", "系统提示");
                        return;
                    }
                }

                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = "Excel File(*.xls *.xlsx)|*.xls;*.xlsx";
                openFile.FilterIndex = 1;
                // Starts at the last template saved by btnDownLoad_Click, or empty if none was
                // saved.
                openFile.FileName = excelFilePath;
                if (openFile.ShowDialog() == DialogResult.OK && openFile.FileName != "")
                {
                    dt = P001.EVREFEN.F001Helper.GetExcelTable(openFile.FileName);
                    // Columns are cleared and the source reset to null before rebinding, so the
                    // grid builds fresh columns from the new sheet instead of keeping the previous
                    // file's layout.
                    gv_excel.Columns.Clear();
                    this.gc_excel.DataSource = null;
                    this.gc_excel.DataSource = dt;
                    for (int i = 0; i < gv_excel.Columns.Count; i++)
                        gv_excel.Columns[i].OptionsColumn.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or reading the file is only shown as a message, and
                // the grid keeps its previous state.
                MessageBox.Show(ex.Message);
            }

        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            //检查Excel内容是否为空
            if (mainTable != null)
            {
                if (mainTable.Rows.Count > 0)
                {
                    MessageBox.Show("请先删除数据，否则无法重新导入！", "系统提示");
                    return;
                }

            }

            // Counts what the grid shows. Because of the guard above, that can only be the table
            // loaded from a file, so dt is what gets passed on.
            if (this.gv_excel.RowCount != 0)
            {
                if (importEvent != null)
                    importEvent(dt);
            }
            

        }

        /// <summary>
        /// Server-side name of the template. When empty, the download button does nothing.
        /// </summary>
        public string FileName = "";
        string excelFilePath = "";
        /// <summary>
        /// 下载模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileName == "")
                    return;

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Excel File(*.xls *.xlsx)|*.xls;*.xlsx";
                dlg.FilterIndex = 1;
                // Only hyphens, colons and spaces are removed from the current culture's date
                // text, so the exact name depends on that culture's format.
                dlg.FileName = DateTime.Now.ToString().Replace("-", "").Replace(":", "").Replace(" ", "") + _SheetName + ".xls";
                DialogResult result = dlg.ShowDialog();
                if (result != DialogResult.OK)
                    return;

                RemotingUtility.IRDownLoadFile DownLoadFile = ClientSys.User.RemotingFactory.CreatePDownLoadFile();
                if (DownLoadFile == null)
                    return;
                if (dlg.FileName.Trim() == "")
                    return;
                byte[] Buffer = DownLoadFile.GetFileBytes(FileName);
                // A null buffer is reported as a missing template, while an empty buffer returns
                // silently without writing a file.
                if (Buffer == null)
                {
                    MessageBox.Show("模板文件不存在！");
                    return;
                }
                if (Buffer.Length == 0)
                    return;
                // Remembered before writing, so the next file dialog opens at this template.
                excelFilePath = dlg.FileName;
                FileStream stm = new FileStream(dlg.FileName, FileMode.Create, FileAccess.Write, FileShare.Write);
                stm.Write(Buffer, 0, Buffer.Length);
                stm.Close();
            
                // Missing.Value fills each optional parameter of the COM Workbooks.Open call.
                object mymissing = System.Reflection.Missing.Value;
                Excel.ApplicationClass app;
                app = new Excel.ApplicationClass();
                // A failed Open is ignored. The finally block still makes Excel visible and drops
                // the reference.
                try
                {
                    app.Workbooks.Open(dlg.FileName, mymissing, mymissing, mymissing, mymissing, mymissing,
                                              mymissing, mymissing, mymissing, mymissing, mymissing,
                                              mymissing, mymissing, mymissing, mymissing);
                }
                catch
                {
                }
                finally
                {
                    if (app != null)
                    {
                        app.DisplayAlerts = false;
                        app.Visible = true;
                    }
                    app = null;
                    MyGC();
                }  
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Collecting and waiting for finalizers twice lets objects freed by the first round of
        /// finalizers be reclaimed in the second.
        /// </summary>
        private static void MyGC()
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the file-pick handler. The nulls are harmless because it ignores sender and
            // e.
            be_file_Click(null, null); 
        }
        #endregion
    }
}
