// Replaces DevExpress.XtraGrid.GridControl: a Control that hosts and paints its MainView over a data source.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal static GridControl LastFocused;
        object dataSource;
        BaseView mainView;
        int initCount;
        internal readonly VScrollBar VScroll = new VScrollBar { Visible = false, Dock = DockStyle.Right };
        internal readonly HScrollBar HScroll = new HScrollBar { Visible = false, Dock = DockStyle.Bottom };

        public GridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Size = new Size(400, 200);
            Controls.Add(VScroll);
            Controls.Add(HScroll);
            VScroll.ValueChanged += (s, e) => { if (View != null) View.TopRow = VScroll.Value; Invalidate(); };
            HScroll.ValueChanged += (s, e) => Invalidate();
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public Repository.GridRepositoryItemCollection RepositoryItems { get; } = new Repository.GridRepositoryItemCollection();
        /// <summary>
        /// Only a Name is kept here, while the DevExpress embedded navigator also has its buttons
        /// and appearance settings.
        /// </summary>
        public EmbeddedNavigatorInfo EmbeddedNavigator { get; } = new EmbeddedNavigatorInfo();
        public bool IsFocused { get { return ContainsFocus; } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null && !ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value != null) value.GridControl = this;
                Invalidate();
            }
        }

        internal GridView View { get { return mainView as GridView; } }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (initCount == 0) mainView?.OnDataSourceChanged(); }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) mainView?.OnDataSourceChanged(); }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (!(dataSource is BindingSource) && dataSource != null && initCount == 0) mainView?.OnDataSourceChanged();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            mainView?.Paint(e.Graphics);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); mainView?.LayoutChanged(); }

        protected override void OnEnter(EventArgs e) { LastFocused = this; base.OnEnter(e); }

        public new bool Focus() { LastFocused = this; return base.Focus(); }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Return: case Keys.Escape:
                case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); View?.Handler.KeyDown(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); View?.Handler.KeyPress(e); }
        protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); View?.Handler.MouseDown(e); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); View?.Handler.MouseWheel(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); View?.RaiseDoubleClick(e); }
    }

    public class EmbeddedNavigatorInfo
    {
        public string Name { get; set; } = "";
    }
}
