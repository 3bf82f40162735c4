// Stand-in for the remote data server over SQL Server: RemotingUtility.IRDataAccess over MariaDB (MySqlConnector).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySqlConnector;
using RemotingUtility;

namespace DataServer
{
    public class DataAccess : IRDataAccess
    {
        class DbColumn { public string Name; public string Type; public bool Auto; }

        static readonly ConcurrentDictionary<string, Dictionary<string, char>> kinds = new ConcurrentDictionary<string, Dictionary<string, char>>();
        static readonly ConcurrentDictionary<string, List<DbColumn>> columns = new ConcurrentDictionary<string, List<DbColumn>>(StringComparer.OrdinalIgnoreCase);
        readonly string cs;

        public DataAccess(string connectionString)
        {
            var b = new MySqlConnectionStringBuilder(connectionString)
            { TreatTinyAsBoolean = true, AllowUserVariables = true, ConvertZeroDateTime = true, GuidFormat = MySqlGuidFormat.None };
            cs = b.ConnectionString;
        }

        MySqlConnection Open()
        {
            var c = new MySqlConnection(cs);
            c.Open();
            return c;
        }

        /// <summary>Translates T-SQL to MariaDB (public for tests and diagnostics).</summary>
        public string Translate(string sql) { return Translator().Translate(sql); }

        SqlTranslator Translator()
        {
            var k = kinds.GetOrAdd(cs, _ =>
            {
                var d = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
                foreach (DataRow r in Query("select COLUMN_NAME, DATA_TYPE from information_schema.columns where TABLE_SCHEMA = database()", null).Rows)
                {
                    string t = r[1].ToString();
                    char kind = t.Contains("char") || t.Contains("text") ? 's' : t.Contains("date") || t == "timestamp" ? 'd' : 'n';
                    char old;
                    d[r[0].ToString()] = d.TryGetValue(r[0].ToString(), out old) && old != kind ? 'x' : kind;
                }
                return d;
            });
            return new SqlTranslator(n => { char c; return k.TryGetValue(n, out c) ? c : 'n'; });
        }

        DataTable Query(string sql, Action<MySqlCommand> prepare)
        {
            var ds = new DataSet();
            Run(sql, "Table", ds, null, prepare);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable("Table");
        }

        // Runs sql and adds every result set to ds: the first named name, the next name1, name2 …
        // With name null (procedures) a result set is named after the table (alias) of its first column
        // (the procedures alias each result with the name the caller merges it under; a sorted result loses it from org_table), else Table, Table1 …
        void Run(string sql, string name, DataSet ds, ICollection<string> bools, Action<MySqlCommand> prepare)
        {
            using (var c = Open())
            using (var cmd = new MySqlCommand(sql, c))
            {
                if (prepare != null) prepare(cmd);
                using (var rd = cmd.ExecuteReader())
                {
                    int n = 0;
                    do
                    {
                        if (rd.FieldCount == 0) continue;
                        string own = name == null ? ((MySqlDbColumn)rd.GetColumnSchema()[0]).TableName : null;
                        string tn = !string.IsNullOrEmpty(own) && !ds.Tables.Contains(own) ? own : (name ?? "Table") + (n == 0 ? "" : n.ToString());
                        ds.Tables.Add(Read(rd, tn, bools));
                        n++;
                    } while (rd.NextResult());
                }
            }
        }

        // Column types as the typed DataSets expect: convert(bit…) columns as bool, computed BIGINT (count(*), literals) as int.
        static DataTable Read(MySqlDataReader rd, string name, ICollection<string> bools)
        {
            var schema = rd.GetColumnSchema();
            var rows = new List<object[]>();
            while (rd.Read()) { var v = new object[rd.FieldCount]; rd.GetValues(v); rows.Add(v); }
            var t = new DataTable(name);
            for (int i = 0; i < rd.FieldCount; i++)
            {
                Type type = rd.GetFieldType(i);
                string col = rd.GetName(i);
                // MariaDB types count(*) and integer literals as BIGINT, where SQL Server gives
                // int. A computed BIGINT column is narrowed to int here only when every fetched
                // value fits, so a count past the int range stays long instead of raising SQL
                // Server's overflow error.
                if (bools != null && bools.Contains(col)) type = typeof(bool);
                else if (type == typeof(long) && string.IsNullOrEmpty(schema[i].BaseTableName)
                         && rows.All(r => r[i] is DBNull || (long)r[i] >= int.MinValue && (long)r[i] <= int.MaxValue)) type = typeof(int);
                string unique = col;
                for (int k = 1; t.Columns.Contains(unique); k++) unique = col + k;
                t.Columns.Add(unique, type);
                if (type != rd.GetFieldType(i))
                    foreach (var r in rows) if (!(r[i] is DBNull)) r[i] = Convert.ChangeType(r[i], type);
            }
            t.BeginLoadData();
            foreach (var r in rows) t.Rows.Add(r);
            t.EndLoadData();
            t.AcceptChanges();
            return t;
        }

        public DataSet DataSetLoad(string hostName, string tableName, string sql)
        {
            var tr = Translator();
            string q = tr.Translate(sql);
            var ds = new DataSet();
            Run(q, tableName, ds, tr.BoolColumns, null);
            return ds;
        }

        public DataSet DataSetLoadByPage(string hostName, string tableName, string sql, int startRow, int maxRows)
        {
            var tr = Translator();
            string q = tr.Translate(sql);
            q = System.Text.RegularExpressions.Regex.IsMatch(q, @"limit \d+\s*$") ? "select * from (" + q + ") _page" : q;
            var ds = new DataSet();
            Run(q + " limit @start, @max", tableName, ds, tr.BoolColumns,
                c => { c.Parameters.AddWithValue("@start", Math.Max(0, startRow)); c.Parameters.AddWithValue("@max", maxRows); });
            return ds;
        }

        public object GetFieldValue(string hostName, string sql)
        {
            var ds = DataSetLoad(hostName, "Table", sql);
            return ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Columns.Count == 0 ? null : ds.Tables[0].Rows[0][0];
        }

        public bool ExecuteSQL(string hostName, string sql)
        {
            using (var c = Open())
            using (var cmd = new MySqlCommand(Translate(sql), c))
                cmd.ExecuteNonQuery();
            return true;
        }

        // CALL name(?, …): parameters in the declared order, matched by name ("@Name" -> Name or p_Name); NULL for those not given.
        DataSet Call(string spName, IList names, IList values)
        {
            string sp = spName.Replace("[", "").Replace("]", "").Trim();
            if (sp.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) sp = sp.Substring(4);
            var ps = Query("select PARAMETER_NAME, DATA_TYPE, PARAMETER_MODE from information_schema.parameters where SPECIFIC_SCHEMA = database() and SPECIFIC_NAME = @n and ROUTINE_TYPE = 'PROCEDURE' order by ORDINAL_POSITION",
                c => c.Parameters.AddWithValue("@n", sp));
            var given = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; names != null && i < names.Count; i++) given[names[i].ToString().Trim().TrimStart('@')] = i < values.Count ? values[i] : null;
            var args = new List<string>();
            var pars = new List<MySqlParameter>();
            foreach (DataRow p in ps.Rows)
            {
                string pn = p[0].ToString(), type = p[1].ToString();
                if (p[2].ToString() != "IN") { args.Add("@_out" + args.Count); continue; }
                object v;
                // A parameter the caller leaves out is passed as NULL, whereas SQL Server's EXEC
                // uses the procedure's declared default for an omitted parameter and fails when
                // there is none.
                if (!given.TryGetValue(pn, out v) && !(pn.StartsWith("p_", StringComparison.OrdinalIgnoreCase) && given.TryGetValue(pn.Substring(2), out v))) v = null;
                if (v is string && (type.Contains("int") || type == "decimal" || type == "bit") && ((string)v == "True" || (string)v == "False")) v = (string)v == "True" ? 1 : 0;
                pars.Add(new MySqlParameter("@p" + args.Count, v ?? DBNull.Value));
                args.Add("@p" + args.Count);
            }
            var ds = new DataSet();
            Run("CALL `" + sp + "`(" + string.Join(", ", args) + ")", null, ds, null, c => c.Parameters.AddRange(pars.ToArray()));
            return ds;
        }

        public DataSet LoadDS(string hostName, string spName, ArrayList paramNames, ArrayList paramValues)
        {
            return Call(spName, paramNames, paramValues);
        }

        public DataTable LoadSP(string hostName, string tableName, string spName, ArrayList paramNames, ArrayList paramValues)
        {
            var ds = Call(spName, paramNames, paramValues);
            if (ds.Tables.Count == 0) return new DataTable(tableName);
            DataTable t = ds.Tables[0];
            ds.Tables.Remove(t);
            t.TableName = tableName;
            return t;
        }

        public object ExecuteSP(string hostName, string spName, string paramName, object value)
        {
            var ds = Call(spName, new[] { paramName }, new[] { value });
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0] : null;
        }

        public DataSet ExecuteSPByOutput(string hostName, string spName, string paramNames, params object[] values)
        {
            return Call(spName, paramNames.Split(','), values);
        }

        // SheetID = 1 + the larger of the table's max SheetID and the last one handed out (row LocID -1);
        // SheetCode = yyyyMMdd + location (2 digits) + number of the day per table and location (4 digits).
        public object GetSerialNumber(string hostName, int locationId, string tableName)
        {
            string table = new string(tableName.Where(ch => char.IsLetterOrDigit(ch) || ch == '_').ToArray());
            using (var c = Open())
            using (var tx = c.BeginTransaction())
            {
                Func<string, int, DateTime?, object> scalar = (sql, loc, day) =>
                {
                    using (var cmd = new MySqlCommand(sql, c, tx))
                    {
                        cmd.Parameters.AddWithValue("@t", table);
                        cmd.Parameters.AddWithValue("@l", loc);
                        cmd.Parameters.AddWithValue("@d", day);
                        return cmd.ExecuteScalar();
                    }
                };
                DateTime today = Convert.ToDateTime(scalar("select curdate()", 0, null));
                Func<int, DateTime, int, int> next = (loc, day, min) =>
                {
                    object last = scalar("select LastNo from SYS_Serial where TableName = @t and LocID = @l and SerialDate = @d for update", loc, day);
                    int no = Math.Max(last == null || last is DBNull ? 0 : Convert.ToInt32(last), min) + 1;
                    using (var cmd = new MySqlCommand("insert into SYS_Serial (TableName, LocID, SerialDate, LastNo) values (@t, @l, @d, @n) on duplicate key update LastNo = @n", c, tx))
                    {
                        cmd.Parameters.AddWithValue("@t", table); cmd.Parameters.AddWithValue("@l", loc);
                        cmd.Parameters.AddWithValue("@d", day); cmd.Parameters.AddWithValue("@n", no);
                        cmd.ExecuteNonQuery();
                    }
                    return no;
                };
                int maxId = Convert.ToInt32(scalar("select ifnull(max(SheetID), 0) from `" + table + "`", 0, null));
                int id = next(-1, new DateTime(2000, 1, 1), maxId);
                int number = next(locationId, today, 0);
                tx.Commit();
                return id + "," + today.ToString("yyyyMMdd") + (locationId % 100).ToString("D2") + number.ToString("D4");
            }
        }

        public DateTime GetSystemDateTime()
        {
            // MariaDB's now() carries no fractional seconds unless a precision is given, unlike
            // SQL Server's getdate(), whose datetime keeps fractions of a second.
            return Convert.ToDateTime(Query("select now()", null).Rows[0][0]);
        }

        List<DbColumn> Columns(string table)
        {
            return columns.GetOrAdd(cs + "|" + table, _ => Query("select COLUMN_NAME, DATA_TYPE, EXTRA from information_schema.columns where TABLE_SCHEMA = database() and TABLE_NAME = @t order by ORDINAL_POSITION",
                c => c.Parameters.AddWithValue("@t", table)).Rows.Cast<DataRow>()
                .Select(r => new DbColumn { Name = r[0].ToString(), Type = r[1].ToString(), Auto = r[2].ToString().Contains("auto_increment") }).ToList());
        }

        // Saves Added/Modified rows in the order given and Deleted rows in reverse order, in one transaction.
        public void SaveDataSet(string hostName, DataSet ds, string[] tableNames)
        {
            using (var c = Open())
            using (var tx = c.BeginTransaction())
            {
                try
                {
                    foreach (string name in Enumerable.Reverse(tableNames))
                        foreach (DataRow row in ds.Tables[name].Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Deleted).ToList())
                            Save(c, tx, row);
                    foreach (string name in tableNames)
                        foreach (DataRow row in ds.Tables[name].Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToList())
                            Save(c, tx, row);
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
            }
        }

        void Save(MySqlConnection c, MySqlTransaction tx, DataRow row)
        {
            DataTable t = row.Table;
            var db = Columns(t.TableName);
            var cols = t.Columns.Cast<DataColumn>()
                .Select(dc => new { dc, db = db.FirstOrDefault(d => string.Equals(d.Name, dc.ColumnName, StringComparison.OrdinalIgnoreCase)) })
                .Where(x => x.db != null).ToList();
            DataColumn[] keys = t.PrimaryKey.Length > 0 ? t.PrimaryKey : new[] { t.Columns[0] };
            using (var cmd = new MySqlCommand("", c, tx))
            {
                string where = string.Join(" and ", keys.Select((k, i) => "`" + k.ColumnName + "` <=> @k" + i));
                for (int i = 0; i < keys.Length && row.RowState != DataRowState.Added; i++)
                    cmd.Parameters.AddWithValue("@k" + i, row[keys[i], DataRowVersion.Original]);
                DataColumn auto = null;
                if (row.RowState == DataRowState.Deleted)
                    cmd.CommandText = "delete from `" + t.TableName + "` where " + where;
                else
                {
                    // On an added row, an auto-increment column holding a positive value is
                    // inserted explicitly, which MariaDB accepts. SQL Server refuses an explicit
                    // identity value unless IDENTITY_INSERT is on.
                    var set = cols.Where(x => !(x.db.Auto && row.RowState == DataRowState.Added && (row[x.dc] is DBNull || Convert.ToDecimal(row[x.dc]) <= 0))).ToList();
                    auto = cols.Where(x => x.db.Auto && !set.Contains(x)).Select(x => x.dc).FirstOrDefault();
                    for (int i = 0; i < set.Count; i++) cmd.Parameters.AddWithValue("@v" + i, row[set[i].dc]);
                    cmd.CommandText = row.RowState == DataRowState.Added
                        ? "insert into `" + t.TableName + "` (" + string.Join(", ", set.Select(x => "`" + x.db.Name + "`")) + ") values (" + string.Join(", ", set.Select((x, i) => "@v" + i)) + ")"
                        : "update `" + t.TableName + "` set " + string.Join(", ", set.Select((x, i) => "`" + x.db.Name + "` = @v" + i)) + " where " + where;
                }
                cmd.ExecuteNonQuery();
                if (auto != null && !auto.ReadOnly) row[auto] = Convert.ChangeType(cmd.LastInsertedId, auto.DataType);
            }
        }
    }
}
