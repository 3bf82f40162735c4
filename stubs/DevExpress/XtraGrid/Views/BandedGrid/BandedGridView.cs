// Replaces DevExpress.XtraGrid.Views.BandedGrid BandedGridView, GridBand, GridBandCollection, BandedGridColumn.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        public GridBandColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn c) { c.OwnerBand = band; base.Add(c); band.View?.LayoutChanged(); }
    }

    public class GridBand : Component
    {
        internal BandedGridView View;
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; }
    }

    public class GridBandCollection : List<GridBand>
    {
        readonly BandedGridView view;
        public GridBandCollection(BandedGridView view) { this.view = view; }
        public new void Add(GridBand b) { b.View = view; base.Add(b); view.LayoutChanged(); }
        public new void AddRange(IEnumerable<GridBand> bands) { foreach (var b in bands) Add(b); }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public GridBandCollection Bands { get; }

        internal override List<GridColumn> GetVisibleColumns()
        {
            return Bands.Where(b => b.Visible).SelectMany(b => b.Columns.Where(c => c.Visible && Columns.Contains(c))).Cast<GridColumn>().ToList();
        }

        internal override List<KeyValuePair<object, int>> GetBandSpans()
        {
            return Bands.Where(b => b.Visible).Select(b => new KeyValuePair<object, int>(b, b.Columns.Count(c => c.Visible && Columns.Contains(c)))).ToList();
        }
    }
}
