// Stand-in for the System.Data.OleDb types of the Excel import (Mono has no OLE DB provider): reads .xls/.xlsx through ExcelDataReader.
using System.Data.Common;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    /// <summary>A workbook named by the "Data Source" of an OLE DB connection string; first row = column names, cells as text (IMEX=1).</summary>
    public class OleDbConnection : IDisposable
    {
        private DataSet book;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public void Open()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder();
            cs.ConnectionString = ConnectionString;
            // Only Data Source is read from the connection string, so HDR and IMEX are ignored:
            // the first row is always taken as column names and every cell becomes text.
            using (FileStream stream = File.Open(cs["Data Source"].ToString(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                book = new DataSet();
                do
                {
                    DataTable sheet = new DataTable(reader.Name);
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        bool empty = true;
                        for (int i = 0; i < values.Length; i++)
                        {
                            values[i] = reader.GetValue(i);
                            if (values[i] != null && Convert.ToString(values[i]).Trim() != "") empty = false;
                        }
                        if (sheet.Columns.Count == 0)
                        {
                            for (int i = 0; i < values.Length; i++)
                            {
                                string name = Convert.ToString(values[i]).Trim();
                                if (name == "" || sheet.Columns.Contains(name)) name = "F" + (i + 1);
                                sheet.Columns.Add(name, typeof(string));
                            }
                            continue;
                        }
                        if (empty) continue;
                        DataRow row = sheet.NewRow();
                        for (int i = 0; i < values.Length && i < sheet.Columns.Count; i++)
                            row[i] = values[i] == null ? (object)DBNull.Value : Convert.ToString(values[i]);
                        sheet.Rows.Add(row);
                    }
                    book.Tables.Add(sheet);
                } while (reader.NextResult());
            }
        }

        public void Close()
        {
            book = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>Tables schema: one TABLE_NAME row per sheet, named "Sheet1$".</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // The schema and restrictions arguments are ignored, and only TABLE_NAME and
            // TABLE_TYPE are filled, whereas the provider's schema table has more columns.
            DataTable t = new DataTable("Tables");
            t.Columns.Add("TABLE_NAME", typeof(string));
            t.Columns.Add("TABLE_TYPE", typeof(string));
            foreach (DataTable sheet in book.Tables)
                t.Rows.Add(sheet.TableName + "$", "TABLE");
            return t;
        }

        internal DataTable Sheet(string name)
        {
            name = name.Trim().TrimEnd('$');
            return book.Tables.Contains(name) ? book.Tables[name] : null;
        }
    }

    /// <summary>"select * from [Sheet1$]" over an open OleDbConnection.</summary>
    public class OleDbCommand
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
    }

    public class OleDbDataAdapter
    {
        private OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        /// <summary>Adds the sheet named in the command's brackets to the DataSet as "Table".</summary>
        public int Fill(DataSet dataSet)
        {
            string text = command.CommandText;
            int open = text.IndexOf('[');
            int close = text.LastIndexOf(']');
            // Only the sheet name between the brackets is used, so a where clause or column list
            // is ignored, whereas the OLE DB provider runs the whole query.
            DataTable sheet = command.Connection.Sheet(text.Substring(open + 1, close - open - 1));
            if (sheet == null) throw new InvalidOperationException("No sheet in: " + text);
            DataTable t = sheet.Copy();
            t.TableName = "Table";
            dataSet.Tables.Add(t);
            return t.Rows.Count;
        }
    }
}
