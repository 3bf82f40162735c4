/*
 * Runs lookups that copy values from a picked database row into a bound row. A SelectModulesInfo
 * holds the query, display columns and mappings, and a SelectDataInfo binds it to the
 * BindingSource whose current row is filled. ShowSelectForm loads the rows, narrows them, picks
 * one directly or through a grid dialog, then copies the mapped columns and runs an optional
 * sub-query. Predefined lookups from GetInfo filter in memory with FilterColumns and MatchColumns
 * instead of in their SQL. TextEditEx writes the result into its bound row and keeps its text in
 * step with it, while SelectEdit only keeps the picked value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClientSys;

namespace HX.PublicModule
{
    /// <summary>Predefined lookups (see SelectModulesMgr.GetInfo).</summary>
    public enum SelectPopupType
    {
        Goods,
        Color,
        ComboSheetProperty,
        FGT_GoodsGroup,
        FOT_Domain,
        FOT_Storage,
        GoodsGroup,
        GoodsUnitGumming
    }

    /// <summary>
    /// A lookup: selectSql + whereSql ("##" = typed text) + orderBy; displayColumns "field:caption";
    /// resultMapping "source:target" written into the target row; then subSelectSql + subWhereSql ("#Col" = value of
    /// column Col of the target row, else of the header row) whose first row is written by subResultMapping.
    /// </summary>
    public class SelectModulesInfo
    {
        /// <summary>
        /// WhereSql is appended after SelectSql with "##" replaced, then OrderBy; SubWhereSql uses
        /// "#Col" tokens (see ShowSelectForm).
        /// </summary>
        public string Caption, TableName, SelectSql, WhereSql, OrderBy, SubSelectSql, SubWhereSql;
        /// <summary>
        /// Entries are "name:other" pairs split at ':'; in DisplayColumns a missing caption falls
        /// back to the field name.
        /// </summary>
        public string[] DisplayColumns, ResultMapping, SubResultMapping;
        /// <summary>Predefined lookups carry no values in their SQL: the typed text is matched in these columns here,</summary>
        internal string[] FilterColumns;
        /// <summary>and "Col:TargetCol" keeps only rows whose Col equals the target row's TargetCol.</summary>
        internal string[] MatchColumns;

        public SelectModulesInfo(string caption, string tableName, string selectSql, string whereSql, string orderBy, string[] displayColumns,
            string[] resultMapping, string subSelectSql, string subWhereSql, string[] subResultMapping)
        {
            Caption = caption; TableName = tableName; SelectSql = selectSql; WhereSql = whereSql; OrderBy = orderBy;
            DisplayColumns = displayColumns; ResultMapping = resultMapping;
            SubSelectSql = subSelectSql; SubWhereSql = subWhereSql; SubResultMapping = subResultMapping;
        }
    }

    /// <summary>A lookup bound to the row it fills: the current row of BindingSource (header row: MainBindingSource).</summary>
    public class SelectDataInfo
    {
        public SelectModulesInfo ModulesInfo;
        public BindingSource BindingSource;
        public BindingSource MainBindingSource;

        public SelectDataInfo(SelectPopupType type) : this(SelectModulesMgr.GetInfo(type), null, null) { }
        public SelectDataInfo(SelectPopupType type, BindingSource bs, string s) : this(SelectModulesMgr.GetInfo(type), bs, null) { }
        public SelectDataInfo(SelectPopupType type, BindingSource detail, BindingSource main) : this(SelectModulesMgr.GetInfo(type), detail, main) { }

        public SelectDataInfo(SelectModulesInfo info, BindingSource detail, BindingSource main)
        {
            ModulesInfo = info; BindingSource = detail; MainBindingSource = main;
        }
    }

    public static class SelectModulesMgr
    {
        /// <summary>
        /// Predefined lookups have no WHERE, ORDER BY clause or sub-lookup; filtering is left to
        /// FilterColumns and MatchColumns in Pick.
        /// </summary>
        static SelectModulesInfo Info(string caption, string table, string sql, string[] display, string[] map, string[] filter, params string[] match)
        {
            return new SelectModulesInfo(caption, table, sql, null, null, display, map, null, null, null) { FilterColumns = filter, MatchColumns = match };
        }

        public static SelectModulesInfo GetInfo(SelectPopupType type)
        {
            switch (type)
            {
                case SelectPopupType.Goods:
                    // The goods lookup writes GSizeGID into the row's SizeGroupID column; every
                    // other pair keeps its column name or writes into the row's own naming.
                    return Info("选择商品", "FGT_GoodsGroup", "select g.GoodsGroupID, g.GoodsGroupCode, g.GoodsGroupName, g.HelpCode, g.Unit, g.ColorGroupID, g.GSizeGID, g.RelID, r.RelName from FGT_GoodsGroup g left join FOT_RelatedUnit r on g.RelID = r.RelID where g.IsDeleted = 0 order by g.GoodsGroupCode",
                        new[] { "GoodsGroupCode:款号", "GoodsGroupName:描述", "HelpCode:助记码", "Unit:单位" },
                        new[] { "HelpCode:HelpCode", "GoodsGroupCode:GoodsGroupCode", "GoodsGroupName:GoodsGroupName", "Unit:Unit", "ColorGroupID:ColorGroupID", "GSizeGID:SizeGroupID", "RelID:RelID", "RelName:RelName", "GoodsGroupID:GoodsGroupID" },
                        new[] { "HelpCode", "GoodsGroupCode", "GoodsGroupName" });
                case SelectPopupType.Color:
                    return Info("选择颜色", "FGD_GoodsColor", "select ID, HelpCode, Name from FGD_GoodsColor order by HelpCode",
                        new[] { "HelpCode:编号", "Name:颜色" }, new[] { "HelpCode:ColorHelpCode", "Name:ColorName", "ID:ColorID" }, new[] { "HelpCode", "Name" });
                case SelectPopupType.ComboSheetProperty:
                    return Info("单据性质", "BD_SheetProperty", "select ID, Code, Name from BD_SheetProperty where IsDeleted = 0 order by Code",
                        new[] { "Code:编号", "Name:名称" }, new[] { "ID:SheetPropertyID", "Code:SheetPropertyCode", "Name:SheetPropertyName" }, new[] { "Code", "Name" });
                case SelectPopupType.FGT_GoodsGroup:
                case SelectPopupType.GoodsGroup:
                    return Info("选择商品", "FGT_GoodsGroup", "select GoodsGroupID, GoodsGroupCode, GoodsGroupName, HelpCode from FGT_GoodsGroup where IsDeleted = 0 order by GoodsGroupCode",
                        new[] { "GoodsGroupCode:款号", "GoodsGroupName:描述", "HelpCode:助记码" },
                        new[] { "HelpCode:HelpCode", "GoodsGroupCode:GoodsGroupCode", "GoodsGroupName:GoodsGroupName", "GoodsGroupID:GoodsGroupID" },
                        new[] { "HelpCode", "GoodsGroupCode", "GoodsGroupName" });
                case SelectPopupType.FOT_Domain: // the bins of the sheet's warehouse
                    // "StoID:StoID" keeps only bins whose StoID equals the StoID of the target
                    // row, or of the header when the target has none.
                    return Info("选择货位", "FOT_Domain", "select ID, Name, StoID from FOT_Domain order by Name",
                        new[] { "Name:货位" }, new[] { "ID:DomainID", "Name:DomainName" }, new[] { "Name" }, "StoID:StoID");
                case SelectPopupType.FOT_Storage:
                    return Info("选择仓库", "FOT_Storage", "select StoID, StoCode, StoName from FOT_Storage where IsDeleted = 0 and IsClosed = 0 order by StoCode",
                        new[] { "StoCode:编号", "StoName:仓库" }, new[] { "StoID:StoID", "StoCode:StoCode", "StoName:StoName" }, new[] { "StoCode", "StoName" });
                // Reached for GoodsUnitGumming and any other value of the enum.
                default: // GoodsUnitGumming: the bins (库位) of the row's warehouse
                    return Info("选择库位", "FOD_Warehouse", "select ID, Code, Name, HelpCode, StoID from FOD_Warehouse order by Code",
                        new[] { "Code:编号", "Name:库位", "HelpCode:助记码" }, new[] { "ID:WarehouseID", "Name:WarehouseName" }, new[] { "Code", "Name", "HelpCode" }, "StoID:StoID");
            }
        }

        static object Value(DataRowView target, DataRowView main, string column)
        {
            // The target row wins; the header row is used only when the target lacks the column,
            // and DBNull.Value when neither has it.
            if (target != null && target.Row.Table.Columns.Contains(column)) return target[column];
            if (main != null && main.Row.Table.Columns.Contains(column)) return main[column];
            return DBNull.Value;
        }

        /// <summary>
        /// Turns a value into an SQL literal. Null and DBNull give null, bool gives 1 or 0, and
        /// strings and dates are quoted with quotes doubled (O'Neil gives 'O''Neil'). Numbers use
        /// invariant culture, so the decimal point is always '.'.
        /// </summary>
        static string SqlValue(object v)
        {
            if (v == null || v == DBNull.Value) return "null";
            if (v is string || v is DateTime) return "'" + Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            if (v is bool) return (bool)v ? "1" : "0";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static DataTable Load(string table, string sql)
        {
            DataSet set = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, table, sql);
            // Falls back to the first table when the result does not use the requested name.
            return set.Tables.Contains(table) ? set.Tables[table] : set.Tables[0];
        }

        /// <summary>Finds the rows matching the typed text; picks the only (or the exactly matching) one, or lets the user choose.</summary>
        internal static DataRow Pick(SelectDataInfo sdi, string text, DataRowView target, DataRowView main)
        {
            SelectModulesInfo info = sdi.ModulesInfo;
            text = (text ?? "").Trim();
            string sql = info.SelectSql;
            // "##" receives the trimmed text with quotes doubled.
            if (info.WhereSql != null) sql += " " + info.WhereSql.Replace("##", text.Replace("'", "''"));
            if (!string.IsNullOrEmpty(info.OrderBy)) sql += " " + info.OrderBy;
            DataTable dt = Load(info.TableName, sql);
            List<DataRow> rows = dt.Rows.Cast<DataRow>().ToList();
            if (info.MatchColumns != null)
                foreach (string[] m in info.MatchColumns.Select(s => s.Split(':')))
                    rows = rows.Where(r => Convert.ToString(r[m[0]]) == Convert.ToString(Value(target, main, m[1]))).ToList();
            // Empty text keeps every row; otherwise a row stays when any filter column contains
            // the text, ignoring case.
            if (info.FilterColumns != null && text != "")
                rows = rows.Where(r => info.FilterColumns.Any(c => Convert.ToString(r[c]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            // Exact matching uses the filter columns, else the display field names.
            string[] keys = info.FilterColumns ?? info.DisplayColumns.Select(d => d.Split(':')[0]).ToArray();
            // Example: typing "A1" where rows A1 and A10 remain selects A1 at once, without the
            // dialog.
            List<DataRow> exact = rows.Where(r => keys.Any(c => dt.Columns.Contains(c) && string.Equals(Convert.ToString(r[c]), text, StringComparison.OrdinalIgnoreCase))).ToList();
            // Order of choice: one exact match, then a single remaining row, then a message and
            // null for none, else the dialog.
            if (exact.Count == 1) return exact[0];
            if (rows.Count == 1) return rows[0];
            if (rows.Count == 0) { MessageBox.Show("没有找到符合条件的数据！", "系统提示"); return null; }
            return Choose(info, dt, rows);
        }

        static DataRow Choose(SelectModulesInfo info, DataTable dt, List<DataRow> rows)
        {
            using (Form f = new Form())
            {
                f.Name = "SelectForm";
                f.Text = info.Caption;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Size = new System.Drawing.Size(560, 400);
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false, MultiSelect = false };
                foreach (string[] c in info.DisplayColumns.Select(s => s.Split(':')))
                    grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c[0], HeaderText = c.Length > 1 ? c[1] : c[0], Width = 120 });
                // The grid shows copies of only the remaining rows; the pick is mapped back to the
                // original row by grid index.
                DataTable view = dt.Clone();
                foreach (DataRow r in rows) view.ImportRow(r);
                grid.DataSource = view;
                DataRow picked = null;
                // Confirming (double-click or Enter) closes the dialog with OK; closing it any
                // other way returns null.
                Action ok = () => { if (grid.CurrentRow != null) { picked = rows[grid.CurrentRow.Index]; f.DialogResult = DialogResult.OK; } };
                grid.CellDoubleClick += (s, e) => ok();
                grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; ok(); } };
                f.Controls.Add(grid);
                return f.ShowDialog() == DialogResult.OK ? picked : null;
            }
        }

        static void Apply(string[] mapping, DataRow source, DataRowView target)
        {
            // Pairs are skipped when the source or target lacks its column, so one mapping can
            // serve several tables.
            if (mapping == null) return;
            foreach (string[] m in mapping.Select(s => s.Split(':')))
                if (source.Table.Columns.Contains(m[0]) && target.Row.Table.Columns.Contains(m[1]))
                    target.Row[m[1]] = source[m[0]];
        }

        /// <summary>Lets the user pick a row and writes the mapped values into the current row of the SDI's BindingSource.</summary>
        public static bool ShowSelectForm(SelectDataInfo sdi, string initFilter)
        {
            DataRowView target = sdi.BindingSource == null ? null : sdi.BindingSource.Current as DataRowView;
            DataRowView main = sdi.MainBindingSource == null ? null : sdi.MainBindingSource.Current as DataRowView;
            // Without a current row to fill, nothing is looked up and false is returned.
            if (target == null) return false;
            DataRow row = Pick(sdi, initFilter, target, main);
            if (row == null) return false;
            SelectModulesInfo info = sdi.ModulesInfo;
            Apply(info.ResultMapping, row, target);
            if (!string.IsNullOrEmpty(info.SubSelectSql))
            {
                // Each "#Col" is replaced with the SQL literal of Col from the target or header
                // row; "StoID = #StoID" with StoID 3 becomes "StoID = 3".
                string where = Regex.Replace(info.SubWhereSql ?? "", @"#(\w+)", m => SqlValue(Value(target, main, m.Groups[1].Value)));
                DataTable sub = Load("Sub", info.SubSelectSql + " " + where);
                // Only the first sub-query row is copied; an empty result leaves the earlier
                // mapped values as they are.
                if (sub.Rows.Count > 0) Apply(info.SubResultMapping, sub.Rows[0], target);
            }
            return true;
        }
    }

    /// <summary>Text editor that shows ShowMember of the SDI's current row; Enter looks the typed text up and fills the row.</summary>
    public class TextEditEx : DevExpress.XtraEditors.TextEdit
    {
        SelectDataInfo sdi;
        public bool AllowNull { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string InputMember { get; set; }
        public string ShowMember { get; set; }
        public bool IsSearch { get; set; }
        public Control NextControl { get; set; }
        public Hashtable ValueList { get; set; }

        public SelectDataInfo SDI
        {
            get { return sdi; }
            set
            {
                // Handlers are moved from the old binding source to the new one, so a replaced
                // source no longer updates the text.
                if (sdi != null && sdi.BindingSource != null) { sdi.BindingSource.CurrentChanged -= ShowCurrent; sdi.BindingSource.ListChanged -= ShowCurrent; }
                sdi = value;
                if (sdi != null && sdi.BindingSource != null) { sdi.BindingSource.CurrentChanged += ShowCurrent; sdi.BindingSource.ListChanged += ShowCurrent; }
                // Shows the bound value at once instead of waiting for the next change.
                ShowCurrent(null, EventArgs.Empty);
            }
        }

        string CurrentText()
        {
            DataRowView drv = sdi == null || sdi.BindingSource == null ? null : sdi.BindingSource.Current as DataRowView;
            return drv != null && ShowMember != null && drv.Row.Table.Columns.Contains(ShowMember) ? Convert.ToString(drv[ShowMember]) : "";
        }

        void ShowCurrent(object sender, EventArgs e)
        {
            // While the editor has focus, list changes do not overwrite what the user is typing; a
            // new current row still does.
            if (ContainsFocus && e is ListChangedEventArgs) return;
            string t = CurrentText();
            if (Text != t) Text = t;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Return) return;
            e.Handled = true;
            // A lookup runs only when the text differs from the row's value. The text is then
            // reset from the row, so a cancelled or failed lookup restores the previous value.
            if (!Properties.ReadOnly && sdi != null && Text != CurrentText())
                SelectModulesMgr.ShowSelectForm(sdi, Text);
            Text = CurrentText();
            if (EnterMoveNextControl && NextControl != null) NextControl.Focus();
        }
    }

    /// <summary>Stand-alone lookup editor: Enter picks a row; Value holds its ValueMemeber, the text its ShowMember.</summary>
    public class SelectEdit : DevExpress.XtraEditors.TextEdit
    {
        public bool AllowNull { get; set; }
        public string InputMember { get; set; }
        public string ShowMember { get; set; }
        public string ValueMemeber { get; set; }
        public Control NextControl { get; set; }
        public object ReqDataSource { get; set; }
        public SelectDataInfo SDI { get; set; }
        public Hashtable ValueList { get; set; }
        public object Value { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Return || SDI == null || Properties.ReadOnly) return;
            e.Handled = true;
            // Empty text clears Value without a lookup and still moves focus on.
            if (Text.Trim() == "") Value = null;
            else
            {
                DataRow row = SelectModulesMgr.Pick(SDI, Text, null, null);
                // When nothing is picked, Value, text and focus stay as they were.
                if (row == null) return;
                Value = row[ValueMemeber];
                Text = Convert.ToString(row[ShowMember]);
            }
            if (NextControl != null) NextControl.Focus();
        }
    }
}
