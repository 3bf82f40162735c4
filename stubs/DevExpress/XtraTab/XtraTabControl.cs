// Replaces DevExpress.XtraTab XtraTabControl, XtraTabPage and the page-change events.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// XtraTabPage derives from the WinForms TabPage here, and the control derives from TabControl.
    /// The DevExpress XtraTabPage and XtraTabControl are separate control types.
    /// </summary>
    public class XtraTabPage : TabPage { }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage current, pending;
        int initCount;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && !TabPages.Contains(value)) pending = value; else SelectedTab = value; }
        }

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || initCount > 0) return;
            var a = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = current;
            current = SelectedTabPage;
            if (initCount == 0 && prev != current) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }

        public void BeginInit() { initCount++; }
        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && pending != null && TabPages.Contains(pending)) { var p = pending; pending = null; SelectedTab = p; }
            current = SelectedTabPage;
        }
    }
}
