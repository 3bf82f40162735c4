// Stand-in for the printer (there is none here): a printed report is written as a CSV text file to the folder of appSetting "PrintFolder" (or a temp folder).
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;

namespace DevReport
{
    public static class TextPrinter
    {
        private static int count;

        /// <summary>Writes the report (each table: its name, a header line, its rows) and returns the file's path.</summary>
        public static string Print(string reportName, string sheetId, DataSet report)
        {
            string folder = ConfigurationManager.AppSettings["PrintFolder"];
            if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Path.GetTempPath(), "PrintFolder");
            Directory.CreateDirectory(folder);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Report," + Csv(reportName)).AppendLine("SheetID," + Csv(sheetId));
            foreach (DataTable t in report.Tables)
            {
                if (t.Rows.Count == 0) continue;
                sb.AppendLine().AppendLine(Csv(t.TableName));
                string[] cells = new string[t.Columns.Count];
                for (int i = 0; i < cells.Length; i++) cells[i] = Csv(t.Columns[i].ColumnName);
                sb.AppendLine(string.Join(",", cells));
                foreach (DataRow r in t.Rows)
                {
                    for (int i = 0; i < cells.Length; i++) cells[i] = Csv(Convert.ToString(r[i]));
                    sb.AppendLine(string.Join(",", cells));
                }
            }
            string path = Path.Combine(folder, reportName + "_" + sheetId + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + (++count) + ".csv");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
            return path;
        }

        private static string Csv(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
