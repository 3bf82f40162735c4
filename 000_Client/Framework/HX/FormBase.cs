using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;
using DevExpress.XtraGrid.Views.Grid;

namespace HX.PublicModule
{
    /// <summary>
    /// Base form of sheets, lists, query hosts and import forms: a toolbar whose buttons call the virtuals,
    /// saving of the listed tables of ds in one transaction, the sheet event log and the import staging tables.
    /// </summary>
    public class FormBase : DevExpress.XtraEditors.XtraForm
    {
        static readonly string[] ToolNames = { "Help", "Table", "Exit", "First", "Previous", "Next", "Last", "Save", "Add", "Delete", "Search", "Print", "Refresh" };
        static readonly string[] ToolCaptions = { "帮助", "表格", "退出", "首条", "上条", "下条", "末条", "保存", "增加", "删除", "查询", "打印", "新单" };

        /// <summary>The toolbar; its items are named as in SetButton ("Save", "Add", …).</summary>
        public readonly ToolStrip ToolBar = new ToolStrip();
        public DataSet dsEvent = new DataSet("dsEvent");
        public DataSet dsImport = new DataSet("dsImport");
        public IRDataAccess da;
        public DataSet ds;
        public string[] Tables;
        public string MainTableName;
        public string DetailTableName;
        public object[] GridViewObjs;
        public bool FormCheckOut { get; set; }
        public string ImportMainTableName { get { return "ImportMainTable"; } }
        public string ImportDetailTableName { get { return "ImportTable"; } }
        public string SheetName { get { return Text; } set { Text = value; } }

        object[] bindingSourceObjs;
        bool loaded;
        string lastSheetState;

        public FormBase()
        {
            DataTable main = dsImport.Tables.Add(ImportMainTableName);
            AddColumns(main, "SheetID", typeof(int), "SheetCode", typeof(long), "SheetTypeID", typeof(int), "StoCode", typeof(string), "LocID", typeof(int), "UserID", typeof(int));
            DataTable detail = dsImport.Tables.Add(ImportDetailTableName);
            AddColumns(detail, "SheetTypeID", typeof(int), "SheetID", typeof(int), "DetailID", typeof(int), "GCodeCode", typeof(string), "Quantity", typeof(decimal),
                "Price", typeof(decimal), "VipPrice", typeof(decimal), "StoCode", typeof(string), "LocID", typeof(int), "UserID", typeof(int), "ShowOrder", typeof(int));
            for (int i = 0; i < ToolNames.Length; i++)
            {
                ToolStripButton b = new ToolStripButton(ToolCaptions[i]) { Name = ToolNames[i], Visible = false };
                string name = ToolNames[i];
                b.Click += (s, e) => ToolClick(name);
                ToolBar.Items.Add(b);
            }
            ToolBar.Dock = DockStyle.Top;
            Controls.Add(ToolBar);
        }

        static void AddColumns(DataTable t, params object[] nameTypes)
        {
            for (int i = 0; i < nameTypes.Length; i += 2) t.Columns.Add((string)nameTypes[i], (Type)nameTypes[i + 1]);
        }

        /// <summary>The sheet's BindingSources; the first one is the header: its current row and status drive the toolbar.</summary>
        public object[] BindingSourceObjs
        {
            get { return bindingSourceObjs; }
            set
            {
                BindingSource old = MainBindingSource;
                if (old != null) { old.CurrentChanged -= SheetStateChanged; old.ListChanged -= SheetStateChanged; }
                bindingSourceObjs = value;
                BindingSource bs = MainBindingSource;
                if (bs != null) { bs.CurrentChanged += SheetStateChanged; bs.ListChanged += SheetStateChanged; }
                if (value != null) foreach (BindingSource b in value.OfType<BindingSource>()) Track(b);
            }
        }

        readonly System.Collections.Generic.List<BindingSource> chained = new System.Collections.Generic.List<BindingSource>();
        readonly System.Collections.Generic.Dictionary<BindingSource, DataRow> linkedParent = new System.Collections.Generic.Dictionary<BindingSource, DataRow>();

        void Track(BindingSource b)
        {
            if (b == null || chained.Contains(b)) return;
            chained.Add(b);
            b.CurrentChanged += ParentChanged;
            b.ListChanged += ParentChanged;
            b.PositionChanged += FirstRow;
        }

        // Mono raises PositionChanged at -1 when a cleared list is refilled (.NET is on the first row by then): move there first.
        static void FirstRow(object sender, EventArgs e)
        {
            BindingSource b = (BindingSource)sender;
            if (b.Position < 0 && b.Count > 0) b.Position = 0;
        }

        // A BindingSource chained to another through a relation follows the parent's current row only if the
        // relation view was made for that row (Mono makes it once): remake it when the parent's current row changes.
        void ParentChanged(object sender, EventArgs e)
        {
            BindingSource parent = (BindingSource)sender;
            DataRowView drv = parent.Position >= 0 && parent.Position < parent.Count ? parent.Current as DataRowView : null;
            DataRow row = drv == null ? null : drv.Row;
            foreach (BindingSource child in chained.ToArray())
            {
                DataRow last;
                if (child.DataSource != parent || string.IsNullOrEmpty(child.DataMember) || (linkedParent.TryGetValue(child, out last) && last == row)) continue;
                linkedParent[child] = row;
                if (row == null) continue;
                if (ResetList != null) ResetList.Invoke(child, null);
            }
        }

        static readonly System.Reflection.FieldInfo PositionHandler = typeof(BindingManagerBase).GetField("onPositionChangedHandler", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        static readonly System.Reflection.MethodInfo ResetList = typeof(BindingSource).GetMethod("ResetList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        // The form's other chained BindingSources (fields of the subclasses) are followed from load on.
        void TrackFields()
        {
            for (Type t = GetType(); t != typeof(FormBase); t = t.BaseType)
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                    if (typeof(BindingSource).IsAssignableFrom(f.FieldType)) Track(f.GetValue(this) as BindingSource);
            foreach (BindingSource b in chained.ToArray())
                if (b.DataSource is BindingSource) { Track((BindingSource)b.DataSource); ParentChanged(b.DataSource, EventArgs.Empty); }
            // Mono raises PositionChanged on every list reset, also when the position stays (a handler that reloads rows then
            // recurses without end): raise it, as .NET does, only when the position changes.
            foreach (BindingSource b in chained.ToArray())
            {
                CurrencyManager cm = b.CurrencyManager;
                EventHandler inner = PositionHandler == null ? null : (EventHandler)PositionHandler.GetValue(cm);
                int last = cm.Position;
                if (inner != null) PositionHandler.SetValue(cm, (EventHandler)((s, e) => { if (cm.Position != last) { last = cm.Position; inner(s, e); } }));
            }
        }

        BindingSource MainBindingSource { get { return bindingSourceObjs != null && bindingSourceObjs.Length > 0 ? bindingSourceObjs[0] as BindingSource : null; } }

        DataRowView CurrentMainRow { get { BindingSource bs = MainBindingSource; return bs != null && bs.Position >= 0 && bs.Position < bs.Count ? bs.Current as DataRowView : null; } }

        void SheetStateChanged(object sender, EventArgs e)
        {
            if (!loaded) return;
            DataRowView drv = CurrentMainRow;
            if (drv != null && (drv.Row.RowState == DataRowState.Deleted || drv.Row.RowState == DataRowState.Detached)) drv = null;
            string state = drv == null ? "" : drv.Row.GetHashCode() + ":" + (drv.Row.Table.Columns.Contains("StatusID") ? Convert.ToString(drv["StatusID"]) : "");
            if (e is ListChangedEventArgs && state == lastSheetState) return;
            lastSheetState = state;
            SetBarTool();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ToolBar.SendToBack();
            TrackFields();
            LoadForm();
            SetBarTool();
            loaded = true;
            if (ds != null) foreach (DataTable t in ds.Tables) t.RowChanged += RowsArrived;
        }

        // Mono's view of the header stays silent when rows are merged into it after it was emptied (.NET moves to the
        // first row): when the merged rows are accepted, move there.
        void RowsArrived(object sender, DataRowChangeEventArgs e)
        {
            BindingSource bs = MainBindingSource;
            if (bs != null && e.Action == DataRowAction.Commit && bs.Position < 0 && bs.Count > 0) bs.ResetBindings(false);
        }

        void ToolClick(string name)
        {
            switch (name)
            {
                case "Exit": Close(); break;
                case "First": First(); break;
                case "Previous": Previous(); break;
                case "Next": Next(); break;
                case "Last": Last(); break;
                case "Save": Save(); break;
                case "Add": Add(); break;
                case "Delete": Delete(); break;
                case "Search": Search(); break;
                case "Print": Print(); break;
                case "Refresh": Refresh(); break;
            }
        }

        /// <summary>Shows only the toolbar buttons named in the comma list.</summary>
        public void SetButton(string buttons)
        {
            string[] names = (buttons ?? "").Split(',').Select(s => s.Trim()).ToArray();
            foreach (ToolStripItem item in ToolBar.Items) item.Visible = names.Contains(item.Name);
        }

        public virtual void InitData() { }
        public virtual void LoadForm() { }

        /// <summary>Default toolbar: Help, Table, Exit and every action the form overrides.</summary>
        public virtual void SetBarTool()
        {
            string list = "Help,Table,Exit";
            foreach (string n in new[] { "First", "Previous", "Next", "Last", "Save", "Add", "Delete", "Search", "Print", "Refresh" })
                if (GetType().GetMethod(n, Type.EmptyTypes).DeclaringType != typeof(FormBase)) list += "," + n;
            SetButton(list);
        }

        public virtual void Search() { }
        public virtual void Print() { }
        public virtual void Add() { }
        public virtual void Delete() { }
        public virtual void First() { }
        public virtual void Previous() { }
        public virtual void Next() { }
        public virtual void Last() { }
        public virtual void Clear() { }
        public new virtual void Refresh() { base.Refresh(); }
        public virtual bool NewSheet() { return true; }
        public virtual bool CreateNewSheet() { return true; }
        public virtual bool CheckData() { return true; }
        public virtual void RemoveAllTableRowEvents() { }
        public virtual void AddAllTableRowEvents() { }

        /// <summary>Toolbar Save: saves the sheet; true when it was saved.</summary>
        public virtual bool Save() { return Save(false) == 0; }

        /// <summary>
        /// Checks (CheckData), numbers a new sheet (CreateNewSheet) and saves the listed tables of ds with the event
        /// rows in one transaction. 0 = saved (changes accepted), 2 = not saved (check failed or the server refused; a message says why).
        /// </summary>
        public int Save(bool refresh)
        {
            if (ds == null) return 2;
            EndEdits();
            if (!CheckData()) return 2;
            if (loaded) RemoveAllTableRowEvents();
            try
            {
                if (!CreateNewSheet()) return 2;
                FixNewSheetEvents();
                string[] names = SaveTableNames();
                if (names.Any(n => ds.Tables[n].GetChanges() != null))
                    da.SaveDataSet(User.HostName, ds, names);
                ds.AcceptChanges();
                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 2;
            }
            finally
            {
                if (loaded) { AddAllTableRowEvents(); lastSheetState = null; SetBarTool(); }
            }
        }

        string[] SaveTableNames()
        {
            var names = (Tables ?? new[] { MainTableName, DetailTableName }).Where(n => n != null && ds.Tables.Contains(n)).ToList();
            if (ds.Tables.Contains("BP_SheetEvent") && !names.Contains("BP_SheetEvent")) names.Add("BP_SheetEvent");
            return names.ToArray();
        }

        // Events logged before a new sheet got its number (SheetID -1) belong to the sheet numbered since.
        void FixNewSheetEvents()
        {
            DataRowView drv = CurrentMainRow;
            DataTable ev = ds.Tables["BP_SheetEvent"];
            if (ev == null || drv == null || !drv.Row.Table.Columns.Contains("SheetID")) return;
            foreach (DataRow r in ev.Select("SheetID = -1", "", DataViewRowState.Added))
            {
                r["SheetID"] = drv["SheetID"];
                if (drv.Row.Table.Columns.Contains("SheetCode")) r["SheetCode"] = drv["SheetCode"];
            }
        }

        // The toolbar takes no focus and Mono's Validate() does nothing: the focused box is validated here, as leaving it
        // would, so that its binding writes its value.
        protected void EndEdits()
        {
            if (GridViewObjs != null)
                foreach (GridView gv in GridViewObjs.OfType<GridView>()) { gv.CloseEditor(); gv.UpdateCurrentRow(); }
            for (Control c = ActiveControl; c != null && c != this; c = c.Parent) if (c is DevExpress.XtraEditors.BaseEdit) ((DevExpress.XtraEditors.BaseEdit)c).DoValidate();
            if (bindingSourceObjs != null)
                foreach (BindingSource bs in bindingSourceObjs.OfType<BindingSource>()) bs.EndEdit();
        }

        // A modified row counts only where a value differs from the loaded one: Mono's Binding writes an unedited box's
        // value back when the box validates (as on showing the form), .NET's only a changed one.
        bool HasSheetChanges()
        {
            return ds != null && SaveTableNames().Any(n => ds.Tables[n].Rows.Cast<DataRow>().Any(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Deleted
                || r.RowState == DataRowState.Modified && r.Table.Columns.Cast<DataColumn>().Any(c => !Equals(r[c, DataRowVersion.Original], r[c]))));
        }

        /// <summary>Before leaving the current sheet: 0 nothing to save or the edits dropped after the user said No, 1 saved after Yes, 2 stay (Cancel or the save failed).</summary>
        public int DataSetChange()
        {
            EndEdits();
            if (!HasSheetChanges()) return 0;
            DialogResult answer = MessageBox.Show("单据已修改，是否保存？", "系统提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Cancel) return 2;
            if (answer == DialogResult.No)
            {
                foreach (string n in SaveTableNames()) ds.Tables[n].RejectChanges();
                return 0;
            }
            Save();
            return HasSheetChanges() ? 2 : 1;
        }

        /// <summary>A sheet can be edited while it is active (status 0) and the permission allows it.</summary>
        public bool GetEdit(int statusId, string permissionCode)
        {
            return statusId == 0 && ClientUtility.PermissionManage.Permission(permissionCode, false);
        }

        /// <summary>Logs an action on a sheet (0 create, 1 save, 2 post, 3 undo post, 4 cancel, 5 undo cancel) in ds.BP_SheetEvent; saved with the sheet.</summary>
        public void AddEvent(string sheetTypeId, string sheetTypeName, string sheetId, string sheetCode, int eventType, string remark)
        {
            DataTable t = ds.Tables["BP_SheetEvent"];
            if (t == null)
            {
                t = ds.Tables.Add("BP_SheetEvent");
                AddColumns(t, "LocID", typeof(int), "SheetTypeID", typeof(int), "SheetTypeName", typeof(string), "SheetID", typeof(int), "SheetCode", typeof(string),
                    "OperatorID", typeof(int), "ActionID", typeof(int), "OperateDate", typeof(DateTime), "Remark", typeof(string));
            }
            DataRow r = t.NewRow();
            Set(r, "LocID", User.LocationID);
            Set(r, "SheetTypeID", sheetTypeId);
            Set(r, "SheetTypeName", sheetTypeName);
            Set(r, "SheetID", sheetId);
            Set(r, "SheetCode", sheetCode);
            Set(r, "OperatorID", User.UserID);
            Set(r, "ActionID", eventType);
            Set(r, "OperateDate", DateTime.Now);
            Set(r, "Remark", remark);
            t.Rows.Add(r);
        }

        static void Set(DataRow r, string column, object value)
        {
            if (r.Table.Columns.Contains(column)) r[column] = value == null || (value is string && (string)value == "" && r.Table.Columns[column].DataType != typeof(string)) ? DBNull.Value : value;
        }

        /// <summary>Sets header columns to the sum of detail columns of the current sheet; map "HeaderCol,DetailTable.DetailCol|…".</summary>
        public void SumToParent(DataSet ds, BindingSource bsMain, string mainTableName, string map)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            if (drv == null) return;
            foreach (string pair in map.Split('|'))
            {
                string[] p = pair.Split(',');
                string[] detail = p[1].Split('.');
                decimal sum = 0;
                foreach (DataRow r in ds.Tables[detail[0]].Select("", "", DataViewRowState.CurrentRows))
                    if (Equals(r["SheetID"].ToString(), drv["SheetID"].ToString()) && r[detail[1]] != DBNull.Value) sum += Convert.ToDecimal(r[detail[1]]);
                if (drv[p[0]] == DBNull.Value || Convert.ToDecimal(drv[p[0]]) != sum) drv[p[0]] = sum;
            }
        }

        /// <summary>Replaces the sheet's current detail rows by those of merged (a Merge copy, row states kept); other sheets' rows and pending deletions stay.</summary>
        public void MergeSheetDetail(DataSet merged, object sheetId)
        {
            DataTable detail = ds.Tables[DetailTableName];
            foreach (DataRow r in detail.Select("SheetID=" + sheetId)) detail.Rows.Remove(r);
            ds.Merge(merged);
        }

        /// <summary>Column-change handler for sheet tables: a status change updates the toolbar.</summary>
        public void GridColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (loaded && e.Column.ColumnName == "StatusID") { lastSheetState = null; SetBarTool(); }
        }

        /// <summary>Writes the staged rows of dsImport (ImportMainTable, ImportTable) to the server; the staging copy is emptied afterwards.</summary>
        public bool SaveDataByImport()
        {
            try
            {
                string[] names = { ImportMainTableName, ImportDetailTableName };
                da.SaveDataSet(User.HostName, dsImport, names.Where(n => dsImport.Tables[n].GetChanges() != null).ToArray());
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                dsImport.Clear();
            }
        }

        public void ExportDetailToExcel(GridView view, string sheetTypeCode)
        {
            Export(view, sheetTypeCode, true);
        }

        /// <summary>Asks for a file and writes the grid view's rows to it (Excel or CSV).</summary>
        internal static void Export(GridView view, string code, bool excel)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = excel ? "Excel(*.xls)|*.xls" : "CSV(*.csv)|*.csv";
                dlg.FileName = code + (excel ? ".xls" : ".csv");
                if (dlg.ShowDialog() != DialogResult.OK) return;
                if (excel) view.ExportToXls(dlg.FileName); else view.ExportToCsv(dlg.FileName);
                MessageBox.Show("导出成功！", "系统提示");
            }
        }

        /// <summary>Grid layouts are not stored on this client, so there is no saved style to remove.</summary>
        public void ClearStyle() { }
    }
}
