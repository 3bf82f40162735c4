using System;
using System.Data;
using System.Windows.Forms;

namespace DevReport
{
    /// <summary>
    /// Reports by name: op 0 (Print) hands the sheet to TextPrinter, 1/2 (Preview, pPreview) show it in a
    /// window with one grid per table; other values do nothing. The sheet is every table of the DataSet,
    /// limited to the rows of that SheetID where a table has that column.
    /// </summary>
    public static class DevPrint
    {
        public static void PrintDevReport(int op, string reportName, object[] args)
        {
            DataSet ds = args != null && args.Length > 0 ? args[0] as DataSet : null;
            string sheetId = args != null && args.Length > 1 ? Convert.ToString(args[1]) : null;
            PrintDevReport(op, reportName, ds, sheetId);
        }

        public static void PrintDevReport(int op, string reportName, DataSet ds, string sheetId)
        {
            if (ds == null || op < (int)PrintOperateType.Print || op > (int)PrintOperateType.pPreview) return;
            DataSet report = Sheet(ds, sheetId);
            if (op == (int)PrintOperateType.Print)
                TextPrinter.Print(reportName, sheetId, report);
            else
                Preview(reportName, sheetId, report);
        }

        public static void PrintDevReport_Tempalte(PrintOperateType op, string templateId, string reportName, object[] args)
        {
            PrintDevReport((int)op, reportName, args);
        }

        // A plain copy (the caller may change its tables afterwards).
        private static DataSet Sheet(DataSet ds, string sheetId)
        {
            DataSet report = new DataSet(ds.DataSetName);
            foreach (DataTable t in ds.Tables)
            {
                DataTable copy = report.Tables.Add(t.TableName);
                foreach (DataColumn c in t.Columns) copy.Columns.Add(c.ColumnName, c.DataType);
                bool bySheet = sheetId != null && t.Columns.Contains("SheetID");
                foreach (DataRow r in t.Rows)
                    if (r.RowState != DataRowState.Deleted && (!bySheet || Convert.ToString(r["SheetID"]) == sheetId))
                        copy.Rows.Add(r.ItemArray);
            }
            return report;
        }

        private static void Preview(string reportName, string sheetId, DataSet report)
        {
            Form frm = new Form();
            frm.Name = "ReportPreview";
            frm.Text = "预览 " + reportName + (string.IsNullOrEmpty(sheetId) ? "" : " " + sheetId);
            frm.Size = new System.Drawing.Size(900, 600);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (DataTable t in report.Tables)
            {
                if (t.Rows.Count == 0) continue;
                TabPage page = new TabPage(t.TableName);
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = t;
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
            frm.Controls.Add(tabs);
            frm.Show();
        }
    }
}
