// Replaces DevExpress.XtraGrid.Columns GridColumn, GridColumnCollection, OptionsColumn, GridColumnSummaryItem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridColumnSummaryItem
    {
        internal GridColumn Column;
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        public string FieldName { get; set; } = "";

        /// <summary>Sum / count over the view's rows; null for None and Custom.</summary>
        public object SummaryValue
        {
            get
            {
                var v = Column?.View;
                if (v == null || SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom) return null;
                if (SummaryType == SummaryItemType.Count) return v.RowCount;
                // Every summary type other than None, Custom and Count falls through to this plain
                // sum, so Average, Min and Max all report the sum of the field. DevExpress
                // computes the average, minimum or maximum for those types.
                string f = string.IsNullOrEmpty(FieldName) ? Column.FieldName : FieldName;
                decimal sum = 0;
                for (int i = 0; i < v.RowCount; i++)
                {
                    object o = v.GetRowCellValue(i, f);
                    if (o == null || o is DBNull) continue;
                    try { sum += Convert.ToDecimal(o); } catch (FormatException) { } catch (InvalidCastException) { }
                }
                return sum;
            }
        }

        internal string GetText()
        {
            if (SummaryType == SummaryItemType.None) return "";
            string f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return string.Format(f, SummaryValue); } catch (FormatException) { return f; }
        }
    }

    public class GridColumn : Component
    {
        int visibleIndex = -1;
        internal GridView View;
        public GridColumn() { SummaryItem = new GridColumnSummaryItem { Column = this }; }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        string caption;
        public string Caption { get { return caption ?? FieldName; } set { caption = value; } }
        int width = 75;
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int ImageIndex { get; set; } = -1;
        public StringAlignment ImageAlignment { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (value != Visible) { visibleIndex = value ? int.MaxValue / 2 : -1; Changed(); } }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        void Changed() { View?.LayoutChanged(); }
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView view;
        public GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>Column bound to a field (names compared case-insensitively); null when absent.</summary>
        public GridColumn this[string fieldName]
        {
            get { return Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }

        public GridColumn ColumnByName(string name) { return Find(c => c.Name == name); }

        public new void Add(GridColumn c) { c.View = view; base.Add(c); view.LayoutChanged(); }
        public new void AddRange(IEnumerable<GridColumn> cols) { foreach (var c in cols) Add(c); }
        public new void Clear() { base.Clear(); view.LayoutChanged(); }
    }
}
