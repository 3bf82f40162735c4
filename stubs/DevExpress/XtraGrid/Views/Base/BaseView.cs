// Replaces DevExpress.XtraGrid.Views.Base BaseView, its event args/delegates and ShowFilterPanelMode.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
                OnDataSourceChanged();
            }
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnDataSourceChanged(); }
        internal protected abstract void OnDataSourceChanged();
        internal protected abstract void Paint(Graphics g);
        internal protected abstract void LayoutChanged();
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, Rectangle bounds, object cellValue, string displayText)
        { RowHandle = rowHandle; Column = column; Appearance = appearance; Bounds = bounds; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
