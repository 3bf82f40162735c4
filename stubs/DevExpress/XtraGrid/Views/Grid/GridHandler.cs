// Replaces DevExpress.XtraGrid.Views.Grid.Handler (keyboard and mouse handling of a grid view).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    internal class GridHandler
    {
        readonly GridView view;
        public GridHandler(GridView view) { this.view = view; }

        public void KeyDown(KeyEventArgs e)
        {
            int h0 = view.FocusedRowHandle;
            var c0 = view.FocusedColumn;
            view.RaiseKeyDown(e);
            if (e.Handled) return;
            int h = view.FocusedRowHandle, page = Math.Max(1, view.ViewInfo.FitRows - 1);
            switch (e.KeyCode)
            {
                case Keys.Up: view.MovePrev(); break;
                case Keys.Down: view.MoveNext(); break;
                case Keys.PageUp: view.FocusedRowHandle = Math.Max(0, h - page); break;
                case Keys.PageDown: view.FocusedRowHandle = Math.Min(view.RowCount - 1, h + page); break;
                case Keys.Home: if (e.Control) view.MoveFirst(); else MoveColumn(-1000); break;
                case Keys.End: if (e.Control) view.MoveLast(); else MoveColumn(1000); break;
                case Keys.Left: MoveColumn(-1); break;
                case Keys.Right: MoveColumn(1); break;
                // Tab stops at the last focusable column, because MoveColumn clamps the index.
                // DevExpress, when it uses the Tab key, wraps from the last cell to the first cell
                // of the next row.
                case Keys.Tab: if (!view.OptionsNavigation.UseTabKey) return; MoveColumn(e.Shift ? -1 : 1); break;
                case Keys.Return: EnterMove(h0, c0); break;
                case Keys.F2: view.ShowEditor(); break;
                default: return;
            }
            e.Handled = true;
        }

        /// <summary>Enter moves to the next cell (wrapping to the next row) unless a KeyDown handler already moved focus.</summary>
        internal void EnterMove(int h0, GridColumn c0)
        {
            if (!view.OptionsNavigation.EnterMoveNextColumn || h0 != view.FocusedRowHandle || c0 != view.FocusedColumn) return;
            var cols = view.GetVisibleColumns().FindAll(c => c.OptionsColumn.AllowFocus);
            if (cols.Count > 0 && cols.IndexOf(c0) == cols.Count - 1 && !view.IsLastRow) { view.MoveNext(); view.FocusedColumn = cols[0]; }
            else MoveColumn(1);
        }

        void MoveColumn(int d)
        {
            var cols = view.GetVisibleColumns().FindAll(c => c.OptionsColumn.AllowFocus);
            if (cols.Count == 0) return;
            int i = cols.IndexOf(view.FocusedColumn) + d;
            view.FocusedColumn = cols[Math.Max(0, Math.Min(cols.Count - 1, i))];
        }

        public void KeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || view.ActiveEditor != null) return;
            view.ShowEditor();
            var ed = view.ActiveEditor;
            var tb = ed == null ? null : FindTextBox(ed);
            e.Handled = true;
            if (tb == null || tb.ReadOnly || (ed as DevExpress.XtraEditors.TextEdit)?.Properties.Mask.Accepts(e.KeyChar) == false) return;
            tb.Text = e.KeyChar.ToString(); // through TextChanged: parsed value, IsModified, OldEditValue kept
            ed.IsModified = true;
            tb.SelectionStart = tb.TextLength;
        }

        static TextBoxBase FindTextBox(Control c)
        {
            if (c is TextBoxBase t) return t;
            foreach (Control k in c.Controls) { var r = FindTextBox(k); if (r != null) return r; }
            return null;
        }

        public void MouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right) return;
            GridColumn col;
            bool ind;
            int h = view.ViewInfo.HitTest(e.Location, out col, out ind);
            if (h < 0) return;
            bool sameRow = h == view.FocusedRowHandle;
            view.FocusedRowHandle = h;
            if (col != null && col.OptionsColumn.AllowFocus) view.FocusedColumn = col;
            if (e.Button == MouseButtons.Left && col != null && col == view.FocusedColumn && view.EditOf(col) is RepositoryItemCheckEdit)
            {   // a click on a check box ticks it
                view.ShowEditor();
                if (view.ActiveEditor is CheckEdit ce) { ce.Toggle(); view.PostEditor(); }
            }
            else if (e.Button == MouseButtons.Left && col != null && sameRow && e.Clicks == 1 && col == view.FocusedColumn) view.ShowEditor();
        }

        public void MouseWheel(MouseEventArgs e)
        {
            view.TopRow = Math.Max(0, view.TopRow - Math.Sign(e.Delta) * 3);
            view.ViewInfo.UpdateScrollBars();
            view.GridControl.Invalidate();
        }
    }
}
