// Replaces DevExpress.XtraGrid.Views.Grid.GridView (rows over a CurrencyManager, focus, in-place editing, events) and its option/appearance/event types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowBands { get; set; } = true;
    }
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; public bool AutoPopulateColumns { get; set; } = true; }
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public class GridOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }
    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } public bool UseTabKey { get; set; } = true; }
    public class GridOptionsSelection { public bool InvertSelection { get; set; } public bool MultiSelect { get; set; } public GridMultiSelectMode MultiSelectMode { get; set; } }
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; }
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : BaseView
    {
        CurrencyManager cm;
        IBindingList boundList;
        BindingSource boundSource;
        BindingContext ownContext;
        PropertyDescriptorCollection props;
        int lastFocused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        bool focusedColumnSet;
        BaseEdit editor;
        object editRow, editOrig;
        GridColumn editColumn;
        bool closing;
        RepositoryItem defaultItem;
        readonly HashSet<KeyValuePair<int, GridColumn>> selection = new HashSet<KeyValuePair<int, GridColumn>>();
        internal readonly GridViewInfo ViewInfo;
        internal readonly GridHandler Handler;
        internal int TopRow;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            ViewInfo = new GridViewInfo(this);
            Handler = new GridHandler(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public object Images { get; set; }
        public int IndicatorWidth { get; set; } = -1;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }

        // ---- data ----
        public object DataSource { get { return GridControl?.DataSource; } }
        public bool Editable { get { return OptionsBehavior.Editable; } }
        public int RowCount { get { return cm == null ? 0 : cm.Count; } }
        public int DataRowCount { get { return RowCount; } }

        internal protected override void OnDataSourceChanged()
        {
            HideEditor();
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            if (cm != null) cm.PositionChanged -= OnPositionChanged;
            if (boundSource != null) boundSource.PositionChanged -= FocusFirstRow;
            cm = null; boundList = null;
            object src = GridControl?.DataSource;
            boundSource = src as BindingSource;
            if (boundSource != null) { cm = boundSource.CurrencyManager; boundSource.PositionChanged += FocusFirstRow; }
            else if (src != null)
            {
                var ctx = GridControl.BindingContext ?? (ownContext ?? (ownContext = new BindingContext()));
                cm = ctx[src] as CurrencyManager;
            }
            if (cm != null)
            {
                boundList = cm.List as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                cm.PositionChanged += OnPositionChanged;
            }
            selection.Clear();
            TopRow = 0;
            RefreshProps();
            SyncFocus();
            LayoutChanged();
        }

        void RefreshProps()
        {
            props = cm?.GetItemProperties();
            if (props == null || Columns.Count > 0 || !OptionsBehavior.AutoPopulateColumns) return;
            foreach (PropertyDescriptor p in props)
                if (!typeof(IList).IsAssignableFrom(p.PropertyType)) Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Visible = true });
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType >= ListChangedType.PropertyDescriptorAdded) RefreshProps();
            if (editor != null && (editRow == null || IndexOf(editRow) < 0)) HideEditor();
            if (e.ListChangedType == ListChangedType.Reset) selection.Clear();
            SyncFocus();
            LayoutChanged();
        }

        // Mono raises PositionChanged at -1 while a reset list already has rows (BindingSource.Current then throws in later
        // handlers): a grid with rows has a focused row, so it focuses the first one before the form's handlers run.
        void FocusFirstRow(object sender, EventArgs e) { if (cm != null && cm.Position < 0 && cm.Count > 0) cm.Position = 0; }

        void OnPositionChanged(object sender, EventArgs e)
        {
            if (editor != null && !ReferenceEquals(editRow, GetRow(FocusedRowHandle))) CloseEditor();
            SyncFocus();
        }

        void SyncFocus()
        {
            int h = FocusedRowHandle;
            if (h == lastFocused) return;
            int prev = lastFocused;
            lastFocused = h;
            MakeRowVisible(h);
            GridControl?.Invalidate();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        int IndexOf(object row) { return cm == null ? -1 : cm.List.IndexOf(row); }

        /// <summary>
        /// Row handles here are plain positions in the CurrencyManager list, because this view
        /// never sorts, groups or filters. A handle therefore always equals the data source index,
        /// and there are no group rows, which DevExpress gives negative handles.
        /// </summary>
        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount ? cm.List[rowHandle] : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        PropertyDescriptor Prop(string field) { return props == null || string.IsNullOrEmpty(field) ? null : props.Find(field, true); }
        RepositoryItemCheckEdit defaultCheck;
        // The column's editor; a bool column without one shows and edits as a check box.
        internal RepositoryItem EditOf(GridColumn col)
        {
            if (col == null || col.ColumnEdit != null) return col?.ColumnEdit;
            var p = Prop(col.FieldName);
            return p != null && p.PropertyType == typeof(bool) ? defaultCheck ?? (defaultCheck = new RepositoryItemCheckEdit()) : null;
        }

        internal object GetValue(object row, string field)
        {
            var p = Prop(field);
            return row == null || p == null ? null : p.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GetValue(GetRow(rowHandle), fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return GetDisplayText(column, GetRowCellValue(rowHandle, column)); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName]); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetValue(GetRow(rowHandle), column, value); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value); }

        void SetValue(object row, GridColumn column, object value)
        {
            var p = Prop(column.FieldName);
            if (row == null || p == null || p.IsReadOnly) return;
            object v = ConvertValue(value, p.PropertyType, row is DataRowView);
            var drv = row as DataRowView;
            if (drv != null && drv.Row.Table.Columns.Contains(p.Name)) drv.Row[p.Name] = v; else p.SetValue(row, v);
            int h = IndexOf(row);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(h, column, p.GetValue(row)));
            GridControl?.Invalidate();
        }

        static object ConvertValue(object v, Type t, bool dbNull)
        {
            if (v == null || v is DBNull || (v is string s && s.Trim().Length == 0 && t != typeof(string)))
                return dbNull ? DBNull.Value : null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(object) || t.IsInstanceOfType(v)) return v;
            if (t == typeof(bool) && !(v is string)) return Convert.ToDecimal(v) != 0;
            return Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
        }

        internal string GetDisplayText(GridColumn col, object v)
        {
            if (col == null) return "";
            if (col.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(col.DisplayFormat.FormatString))
                return col.DisplayFormat.GetDisplayText(v);
            var item = EditOf(col);
            if (item != null) return item.GetDisplayText(v);
            return v == null || v is DBNull ? "" : Convert.ToString(v);
        }

        // ---- focus ----
        public int FocusedRowHandle
        {
            get { return cm != null && cm.Count > 0 && cm.Position >= 0 ? cm.Position : GridControl.InvalidRowHandle; }
            set
            {
                if (cm == null || value < 0 || value >= cm.Count) return;
                if (value != cm.Position) { CloseEditor(); cm.Position = value; }
                SyncFocus();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumnSet && (focusedColumn == null || Columns.Contains(focusedColumn)) ? focusedColumn : GetVisibleColumns().FirstOrDefault(); }
            set
            {
                if (focusedColumnSet && focusedColumn == value) return;
                CloseEditor();
                focusedColumn = value; focusedColumnSet = true;
                if (value != null) ViewInfo.MakeColumnVisible(value);
                GridControl?.Invalidate();
            }
        }

        public bool IsLastRow { get { int h = FocusedRowHandle; return h >= 0 && h == RowCount - 1; } }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }

        public bool IsFocusedView
        {
            get
            {
                var g = GridControl;
                if (g == null) return false;
                if (g.ContainsFocus) return true;
                var f = g.FindForm();
                return GridControl.LastFocused == g && !(f != null && f.ContainsFocus);
            }
        }

        public void Focus() { GridControl?.Focus(); }

        internal void MakeRowVisible(int h)
        {
            if (h < 0) return;
            int fit = Math.Max(1, ViewInfo.FitRows);
            if (h < TopRow) TopRow = h;
            else if (h >= TopRow + fit) TopRow = h - fit + 1;
            ViewInfo.UpdateScrollBars();
        }

        // ---- selection ----
        public void ClearSelection() { selection.Clear(); GridControl?.Invalidate(); }
        public void SelectCell(int rowHandle, GridColumn column)
        {
            if (rowHandle < 0 || column == null) return;
            selection.Add(new KeyValuePair<int, GridColumn>(rowHandle, column));
            GridControl?.Invalidate();
        }
        internal bool IsCellSelected(int h, GridColumn c) { return selection.Contains(new KeyValuePair<int, GridColumn>(h, c)); }

        // ---- columns / layout ----
        internal virtual List<GridColumn> GetVisibleColumns()
        {
            return Columns.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        /// <summary>Band header spans over the visible columns (banded views).</summary>
        internal virtual List<KeyValuePair<object, int>> GetBandSpans() { return null; }

        internal protected override void LayoutChanged()
        {
            if (GridControl == null) return;
            ViewInfo.UpdateScrollBars();
            GridControl.Invalidate();
        }

        internal protected override void Paint(Graphics g) { ViewInfo.Paint(g); }

        // ---- editing ----
        public BaseEdit ActiveEditor { get { return editor; } }

        public object EditingValue
        {
            get { return editor != null ? editor.EditValue : GetFocusedRowCellValue(FocusedColumn); }
            set { if (editor != null) editor.EditValue = value; else SetRowCellValue(FocusedRowHandle, FocusedColumn, value); }
        }

        internal bool CanEdit(GridColumn col)
        {
            return col != null && OptionsBehavior.Editable && col.OptionsColumn.AllowEdit && col.OptionsColumn.AllowFocus;
        }

        public void ShowEditor()
        {
            var col = FocusedColumn;
            int h = FocusedRowHandle;
            if (editor != null || h < 0 || !CanEdit(col) || GridControl == null) return;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            var item = EditOf(col) ?? (defaultItem ?? (defaultItem = new RepositoryItemTextEdit()));
            editRow = GetRow(h); editColumn = col; editOrig = GetValue(editRow, col.FieldName);
            var ed = item.CreateEditor();
            if (col.OptionsColumn.ReadOnly) // read-only cells open read-only (buttons work); others (check boxes) stay closed
            {
                if (ed is TextEdit) ((TextEdit)ed).Box.ReadOnly = true;
                else { ed.Dispose(); editRow = null; editColumn = null; return; }
            }
            ed.EditValue = editOrig;
            ed.IsModified = false;
            ed.CausesValidation = false;
            var r = ViewInfo.GetCellBounds(h, col);
            ed.Bounds = r.IsEmpty ? new Rectangle(0, 0, col.Width, ViewInfo.RowHeight) : r;
            ed.KeyDown += EditorKeyDown;
            ed.Leave += EditorLeave;
            ed.LostFocus += EditorLostFocus;
            editor = ed;
            GridControl.Controls.Add(ed);
            ed.BringToFront();
            if (GridControl.Visible && GridControl.IsHandleCreated) ed.Focus();
        }

        /// <summary>
        /// This returns true whenever it returns at all, even when SetValue skips a read-only or
        /// unbound field. A failed conversion throws instead. DevExpress PostEditor returns false
        /// when the value is not saved.
        /// </summary>
        public bool PostEditor()
        {
            if (editor == null) return true;
            object v = editor.EditValue, row = editRow;
            var col = editColumn;
            if (SameValue(v, editOrig)) return true;
            editOrig = v;
            SetValue(row, col, v);
            return true;
        }

        static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            bool ea = a == null || a is DBNull || a as string == "", eb = b == null || b is DBNull || b as string == "";
            return ea && eb || !ea && !eb && Convert.ToString(a) == Convert.ToString(b);
        }

        public void CloseEditor()
        {
            if (editor == null || closing) return;
            var ed = editor;
            closing = true;
            try
            {
                // If the value fails to convert, it is silently dropped and the editor still
                // closes below. DevExpress instead raises InvalidValueException, which by default
                // shows the error and keeps the editor open.
                if (ed.DoValidate() && editor == ed) PostEditor();
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException || ex is DataException) { }
            finally { closing = false; }
            if (editor == ed) HideEditor();
        }

        public void HideEditor()
        {
            var ed = editor;
            if (ed == null) return;
            editor = null; editRow = null; editColumn = null;
            bool hadFocus = ed.ContainsFocus;
            ed.KeyDown -= EditorKeyDown;
            ed.Leave -= EditorLeave;
            ed.LostFocus -= EditorLostFocus;
            var g = GridControl;
            if (g != null)
            {
                g.Controls.Remove(ed);
                if (hadFocus) g.Focus();
                if (g.IsHandleCreated) g.BeginInvoke(new MethodInvoker(ed.Dispose)); else ed.Dispose();
                g.Invalidate();
            }
            else ed.Dispose();
        }

        public void UpdateCurrentRow()
        {
            CloseEditor();
            if (cm != null && cm.Count > 0) cm.EndCurrentEdit();
        }

        void EditorLeave(object sender, EventArgs e) { if (sender == editor && (editor as PopupBaseEdit)?.IsPopupOpen != true) CloseEditor(); }
        // Focus gone out of the grid (another form too, where no Leave comes): the editor closes as on leaving it.
        void EditorLostFocus(object sender, EventArgs e) { if (GridControl?.ContainsFocus != true) EditorLeave(sender, e); }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            int h0 = FocusedRowHandle;
            var c0 = FocusedColumn;
            KeyDown?.Invoke(this, e);
            if (e.Handled || sender != editor) return;
            if (e.KeyCode == Keys.Escape) { HideEditor(); e.Handled = true; }
            else if (e.KeyCode == Keys.Return) { CloseEditor(); Handler.EnterMove(h0, c0); e.Handled = true; }
        }

        // ---- export ----
        public void ExportToXls(string filePath) { Export(filePath, true); }
        public void ExportToCsv(string filePath) { Export(filePath, false); }

        /// <summary>
        /// Both formats write a caption row and then the display text of each visible column. The
        /// xls path gets an HTML table in UTF-8 with a byte order mark, not the binary Excel
        /// workbook that DevExpress ExportToXls writes.
        /// </summary>
        void Export(string path, bool html)
        {
            var cols = GetVisibleColumns();
            Func<string, string> q = html ? (Func<string, string>)(s => System.Net.WebUtility.HtmlEncode(s))
                : s => "\"" + s.Replace("\"", "\"\"") + "\"";
            string sep = html ? "</td><td>" : ",", pre = html ? "<tr><td>" : "", post = html ? "</td></tr>" : "";
            var sb = new StringBuilder();
            if (html) sb.AppendLine("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">");
            sb.AppendLine(pre + string.Join(sep, cols.Select(c => q(c.Caption ?? ""))) + post);
            for (int i = 0; i < RowCount; i++)
                sb.AppendLine(pre + string.Join(sep, cols.Select(c => q(GetRowCellDisplayText(i, c)))) + post);
            if (html) sb.AppendLine("</table></body></html>");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }
    }
}
