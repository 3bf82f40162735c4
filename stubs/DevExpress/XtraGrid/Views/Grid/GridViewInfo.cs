// Replaces DevExpress.XtraGrid.Views.Grid.ViewInfo (grid layout, hit test and painting; indicator info of CustomDrawRowIndicator).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
    }

    internal class GridViewInfo
    {
        readonly GridView view;
        internal List<KeyValuePair<GridColumn, Rectangle>> Cols = new List<KeyValuePair<GridColumn, Rectangle>>();
        bool updating;

        public GridViewInfo(GridView view) { this.view = view; }

        GridControl Grid { get { return view.GridControl; } }
        /// <summary>
        /// Every row, band header, column header and footer gets the same height: font height plus
        /// 6. DevExpress sizes these from their appearances and editors, and rows follow
        /// GridView.RowHeight.
        /// </summary>
        public int RowHeight { get { return (Grid?.Font ?? Control.DefaultFont).Height + 6; } }
        int IndicatorW { get { return view.OptionsView.ShowIndicator ? (view.IndicatorWidth > 0 ? view.IndicatorWidth : 20) : 0; } }
        int BandH { get { return view.GetBandSpans() != null && view.OptionsView.ShowBands ? RowHeight : 0; } }
        int HeaderH { get { return view.OptionsView.ShowColumnHeaders ? RowHeight : 0; } }
        int FooterH { get { return view.OptionsView.ShowFooter ? RowHeight + 2 : 0; } }

        Rectangle Client
        {
            get
            {
                if (Grid == null) return Rectangle.Empty;
                var r = Grid.ClientRectangle;
                if (Grid.VScroll.Visible) r.Width -= Grid.VScroll.Width;
                if (Grid.HScroll.Visible) r.Height -= Grid.HScroll.Height;
                return r;
            }
        }

        Rectangle RowsRect
        {
            get { var c = Client; int top = BandH + HeaderH; return new Rectangle(c.X, top, c.Width, Math.Max(0, c.Height - top - FooterH)); }
        }

        public int FitRows { get { return Grid == null ? 20 : Math.Max(1, RowsRect.Height / RowHeight); } }
        int Left { get { return Grid != null && Grid.HScroll.Visible ? Grid.HScroll.Value : 0; } }

        /// <summary>Column rectangles in content coordinates (x before horizontal scroll, y = 0).</summary>
        void CalcColumns()
        {
            Cols.Clear();
            var cols = view.GetVisibleColumns();
            int avail = Client.Width - IndicatorW, total = cols.Sum(c => Math.Max(c.Width, 1));
            bool auto = view.OptionsView.ColumnAutoWidth && total > 0 && avail > 0;
            int x = IndicatorW;
            for (int i = 0; i < cols.Count; i++)
            {
                int w = Math.Max(cols[i].Width, 1);
                if (auto) w = i == cols.Count - 1 ? IndicatorW + avail - x : w * avail / total;
                Cols.Add(new KeyValuePair<GridColumn, Rectangle>(cols[i], new Rectangle(x, 0, Math.Max(w, 1), RowHeight)));
                x += w;
            }
        }

        int ContentWidth { get { return Cols.Count == 0 ? 0 : Cols[Cols.Count - 1].Value.Right; } }

        public void UpdateScrollBars()
        {
            var g = Grid;
            if (g == null || updating) return;
            updating = true;
            try
            {
                CalcColumns();
                bool h = !view.OptionsView.ColumnAutoWidth && ContentWidth > g.ClientSize.Width;
                if (g.HScroll.Visible != h) g.HScroll.Visible = h;
                bool v = view.RowCount > FitRows;
                if (g.VScroll.Visible != v) g.VScroll.Visible = v;
                CalcColumns();
                int fit = FitRows, rows = view.RowCount;
                view.TopRow = Math.Max(0, Math.Min(view.TopRow, rows - fit));
                if (v)
                {
                    g.VScroll.Maximum = rows - 1; g.VScroll.LargeChange = fit; g.VScroll.SmallChange = 1;
                    g.VScroll.Value = view.TopRow;
                }
                if (h)
                {
                    int cw = Client.Width;
                    g.HScroll.Maximum = ContentWidth; g.HScroll.LargeChange = Math.Max(1, cw); g.HScroll.SmallChange = 20;
                    g.HScroll.Value = Math.Max(0, Math.Min(g.HScroll.Value, ContentWidth - cw + 1));
                }
            }
            finally { updating = false; }
        }

        int Top { get { return view.TopRow; } }

        public void MakeColumnVisible(GridColumn c)
        {
            var g = Grid;
            if (g == null || !g.HScroll.Visible) return;
            CalcColumns();
            foreach (var kv in Cols)
                if (kv.Key == c)
                {
                    int cw = Client.Width;
                    if (kv.Value.Left - IndicatorW < g.HScroll.Value) g.HScroll.Value = Math.Max(0, kv.Value.Left - IndicatorW);
                    else if (kv.Value.Right > g.HScroll.Value + cw) g.HScroll.Value = Math.Min(g.HScroll.Maximum, kv.Value.Right - cw);
                }
        }

        public Rectangle GetCellBounds(int h, GridColumn c)
        {
            CalcColumns();
            int top = Top;
            if (h < top || h >= top + FitRows) return Rectangle.Empty;
            foreach (var kv in Cols)
                if (kv.Key == c)
                    return new Rectangle(kv.Value.X - Left, RowsRect.Y + (h - top) * RowHeight, kv.Value.Width, RowHeight);
            return Rectangle.Empty;
        }

        /// <summary>Row handle (or -1) and column (or null) at a point; inIndicator when over the row indicator.</summary>
        public int HitTest(Point p, out GridColumn col, out bool inIndicator)
        {
            CalcColumns();
            col = null; inIndicator = false;
            var rr = RowsRect;
            if (!rr.Contains(p)) return -1;
            int h = Top + (p.Y - rr.Y) / RowHeight;
            if (h >= view.RowCount) return -1;
            if (p.X < IndicatorW) { inIndicator = true; return h; }
            foreach (var kv in Cols)
                if (p.X + Left >= kv.Value.Left && p.X + Left < kv.Value.Right) col = kv.Key;
            return h;
        }

        static TextFormatFlags Align(HorzAlignment a)
        {
            var f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            return f | (a == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : a == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
        }

        static HorzAlignment CellAlign(GridColumn c, object v)
        {
            if (c.AppearanceCell.Options.UseTextOptions && c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default) return c.AppearanceCell.TextOptions.HAlignment;
            var ap = c.ColumnEdit?.Appearance;
            if (ap != null && ap.Options.UseTextOptions && ap.TextOptions.HAlignment != HorzAlignment.Default) return ap.TextOptions.HAlignment;
            return v is decimal || v is double || v is float || v is int || v is long || v is short ? HorzAlignment.Far : HorzAlignment.Near;
        }

        void Text(Graphics g, string s, Rectangle r, HorzAlignment a, Color fore)
        {
            r.Inflate(-3, 0);
            TextRenderer.DrawText(g, s ?? "", Grid.Font, r, fore, Align(a));
        }

        void HeaderCell(Graphics g, Rectangle r, string text, HorzAlignment a)
        {
            g.FillRectangle(SystemBrushes.Control, r);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            Text(g, text, r, a, SystemColors.ControlText);
        }

        /// <summary>
        /// Draws everything with fixed system colours, plain rectangles and light-grey grid lines.
        /// DevExpress draws the grid through its skins and look-and-feel settings.
        /// </summary>
        public void Paint(Graphics g)
        {
            var grid = Grid;
            if (grid == null) return;
            CalcColumns();
            var client = Client;
            g.FillRectangle(SystemBrushes.Window, client);
            int left = Left, rh = RowHeight, y = 0;
            var hp = view.Appearance.HeaderPanel;
            HorzAlignment headerAlign = hp.Options.UseTextOptions ? hp.TextOptions.HAlignment : HorzAlignment.Near;
            var clip = new Rectangle(IndicatorW, 0, Math.Max(0, client.Width - IndicatorW), client.Height);
            var spans = view.GetBandSpans();
            if (BandH > 0)
            {
                int i = 0;
                g.SetClip(clip);
                foreach (var sp in spans)
                {
                    if (sp.Value == 0) continue;
                    var r0 = Cols[i].Value; var r1 = Cols[i + sp.Value - 1].Value;
                    var band = (BandedGrid.GridBand)sp.Key;
                    HeaderCell(g, new Rectangle(r0.X - left, y, r1.Right - r0.X, rh), band.Caption,
                        band.AppearanceHeader.Options.UseTextOptions ? band.AppearanceHeader.TextOptions.HAlignment : HorzAlignment.Center);
                    i += sp.Value;
                }
                g.ResetClip();
                y += rh;
            }
            if (HeaderH > 0)
            {
                g.SetClip(clip);
                foreach (var kv in Cols)
                {
                    var ah = kv.Key.AppearanceHeader;
                    HeaderCell(g, new Rectangle(kv.Value.X - left, y, kv.Value.Width, rh), kv.Key.Caption,
                        ah.Options.UseTextOptions ? ah.TextOptions.HAlignment : headerAlign);
                }
                g.ResetClip();
                y += rh;
            }
            if (IndicatorW > 0 && y > 0) HeaderCell(g, new Rectangle(0, 0, IndicatorW, y), "", HorzAlignment.Near);
            int top = Top, focused = view.FocusedRowHandle;
            var fcol = view.FocusedColumn;
            var rows = RowsRect;
            for (int h = top; h < view.RowCount && y < rows.Bottom; h++, y += rh)
            {
                if (IndicatorW > 0)
                {
                    var info = new IndicatorObjectInfoArgs { ImageIndex = h == focused ? 0 : -1 };
                    view.RaiseCustomDrawRowIndicator(new RowIndicatorCustomDrawEventArgs(h, info));
                    var ir = new Rectangle(0, y, IndicatorW, rh);
                    HeaderCell(g, ir, info.DisplayText, HorzAlignment.Near);
                    if (info.ImageIndex >= 0)
                        TextRenderer.DrawText(g, "▶", grid.Font, ir, SystemColors.ControlText, Align(HorzAlignment.Far));
                }
                g.SetClip(new Rectangle(IndicatorW, rows.Y, Math.Max(0, client.Width - IndicatorW), rows.Height));
                object row = view.GetRow(h);
                foreach (var kv in Cols)
                {
                    var c = kv.Key;
                    var r = new Rectangle(kv.Value.X - left, y, kv.Value.Width, rh);
                    if (r.Right < IndicatorW || r.Left > client.Right) continue;
                    object v = view.GetValue(row, c.FieldName);
                    var ap = new AppearanceObject { BackColor = c.AppearanceCell.BackColor, ForeColor = c.AppearanceCell.ForeColor };
                    var e = new RowCellCustomDrawEventArgs(h, c, ap, r, v, view.GetDisplayText(c, v));
                    view.RaiseCustomDrawCell(e);
                    if (e.Handled) continue;
                    bool sel = view.IsCellSelected(h, c) || h == focused && c == fcol;
                    Color back = !ap.BackColor.IsEmpty ? ap.BackColor : sel ? SystemColors.Highlight : h == focused ? Color.FromArgb(226, 234, 253) : SystemColors.Window;
                    Color fore = !ap.ForeColor.IsEmpty ? ap.ForeColor : sel && ap.BackColor.IsEmpty ? SystemColors.HighlightText : SystemColors.WindowText;
                    using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                    // The check box is drawn with ControlPaint and ignores the repository item's
                    // ValueChecked, ValueUnchecked and ValueGrayed settings. Only a true bool, or
                    // "1" or "true" in any case, shows as checked; every other value, including
                    // null and DBNull, shows unchecked.
                    if (view.EditOf(c) is RepositoryItemCheckEdit)
                    {
                        bool chk = v is bool bv ? bv : v != null && !(v is DBNull) && (v.ToString() == "1" || string.Equals(v.ToString(), "true", StringComparison.OrdinalIgnoreCase));
                        int s = Math.Min(13, rh - 4);
                        ControlPaint.DrawCheckBox(g, r.X + (r.Width - s) / 2, r.Y + (rh - s) / 2, s, s, chk ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                    }
                    else Text(g, e.DisplayText, r, CellAlign(c, v), fore);
                    g.DrawLine(Pens.LightGray, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
                    g.DrawLine(Pens.LightGray, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                }
                g.ResetClip();
            }
            if (FooterH > 0)
            {
                int fy = client.Bottom - FooterH;
                g.FillRectangle(SystemBrushes.Control, 0, fy, client.Width, FooterH);
                g.SetClip(new Rectangle(IndicatorW, fy, Math.Max(0, client.Width - IndicatorW), FooterH));
                foreach (var kv in Cols)
                {
                    string s = kv.Key.SummaryItem.GetText();
                    if (s.Length == 0) continue;
                    var r = new Rectangle(kv.Value.X - left, fy + 1, kv.Value.Width, FooterH - 2);
                    g.DrawRectangle(SystemPens.ControlDark, r.X + 1, r.Y, r.Width - 3, r.Height - 1);
                    Text(g, s, r, kv.Key.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Custom ? HorzAlignment.Near : HorzAlignment.Far, SystemColors.ControlText);
                }
                g.ResetClip();
            }
        }
    }
}
