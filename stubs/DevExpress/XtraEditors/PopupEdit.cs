// Replaces DevExpress.XtraEditors PopupBaseEdit, PopupContainerEdit and PopupContainerControl (editors that drop down a window).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>The borderless window a popup editor drops down under itself.</summary>
    internal class PopupForm : Form, IMessageFilter
    {
        internal PopupBaseEdit Edit;

        public PopupForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            ControlBox = false;
        }

        static readonly int[] ButtonDowns = { 0x201, 0x204, 0x207, 0xA1, 0xA4, 0xA7 };

        // A mouse button pressed (WM_[LRM]BUTTONDOWN, WM_NC[LRM]BUTTONDOWN) on a form other than the popup, not on its editor, is a click outside it.
        public bool PreFilterMessage(ref Message m)
        {
            Control c = Array.IndexOf(ButtonDowns, m.Msg) < 0 ? null : Control.FromChildHandle(m.HWnd);
            if (c != null && c.FindForm() != null && c.TopLevelControl != this && c != Edit && !Edit.Contains(c)) Edit.CloseOutside();
            return false;
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        PopupForm popup;
        Control popupContent;
        Control contentParent;
        DockStyle contentDock;
        Size contentSize;

        public PopupBaseEdit()
        {
            Box.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) OnBoxMouseDown(e.Clicks); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public bool IsPopupOpen { get { return popup != null; } }

        void OnBoxMouseDown(int clicks)
        {
            var sd = Properties.ShowDropDown;
            if ((sd == ShowDropDown.SingleClick && clicks == 1 && !TextEditable) || (sd == ShowDropDown.DoubleClick && clicks >= 2)) ShowPopup();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Box.Visible && e.Button == MouseButtons.Left && e.Clicks == 1 && Properties.ShowDropDown != ShowDropDown.Never) ShowPopup();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (Properties.ShowDropDown == ShowDropDown.DoubleClick) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt))) { ShowPopup(); e.Handled = true; }
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            base.OnEditorButtonClick(button);
            if (button.Index == 0) { if (IsPopupOpen) CancelPopup(); else ShowPopup(); }
        }

        /// <summary>The control shown in the popup window.</summary>
        protected virtual Control GetPopupContent() { return null; }
        /// <summary>The value the popup gives when it closes with a result.</summary>
        protected virtual object GetPopupValue() { return EditValue; }
        protected virtual void OnPopupShown() { }

        /// <summary>Drops the popup down under the editor unless QueryPopUp cancels.</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            var c = GetPopupContent();
            if (c == null) return;
            popupContent = c; contentParent = c.Parent; contentDock = c.Dock; contentSize = c.Size;
            popup = new PopupForm { Edit = this };
            popup.ClientSize = new Size(Math.Max(contentSize.Width, Width), Math.Max(contentSize.Height, 20));
            if (contentParent != null) contentParent.Controls.Remove(c);
            c.Dock = DockStyle.Fill;
            popup.Controls.Add(c);
            c.Visible = true;
            var pc = c as PopupContainerControl;
            if (pc != null) pc.OwnerEdit = this;
            popup.Location = PointToScreen(new Point(0, Height));
            popup.KeyDown += PopupKeyDown;
            popup.Deactivate += (s, e) => { if (IsPopupOpen && Properties.CloseOnOuterMouseClick) CancelPopup(); };
            // Mono raises Deactivate only when a window manager changes the active window (there is none under Xvfb),
            // so the popup also closes when the focus leaves it and its editor, or on a click on another form.
            WatchFocus(c);
            Application.AddMessageFilter(popup);
            var owner = FindForm();
            if (owner != null && !(owner is PopupForm)) popup.Show(owner); else popup.Show();
            OnPopupShown();
        }

        void WatchFocus(Control c)
        {
            c.LostFocus -= PopupLostFocus;
            c.LostFocus += PopupLostFocus;
            foreach (Control x in c.Controls) WatchFocus(x);
        }

        void PopupLostFocus(object sender, EventArgs e) { if (IsPopupOpen && !popup.ContainsFocus && !ContainsFocus) CloseOutside(); }

        /// <summary>Closes the popup, keeping the old value and leaving the focus where it went.</summary>
        internal void CloseOutside() { if (IsPopupOpen && Properties.CloseOnOuterMouseClick) DoClose(false, false); }

        void PopupKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            else if (Properties.CloseUpKey != null && e.KeyData == Properties.CloseUpKey.Key)
            {
                // the focused control inside sees the key first; the popup closes after it unless that already closed it
                var f = popup;
                f.BeginInvoke((Action)(() => { if (popup == f) ClosePopup(); }));
            }
        }

        /// <summary>Closes the popup and takes its value (QueryResultValue, CloseUp).</summary>
        public virtual void ClosePopup() { DoClose(true); }

        /// <summary>Closes the popup and keeps the old value.</summary>
        public void CancelPopup() { DoClose(false); }

        void DoClose(bool accept, bool focus = true)
        {
            if (!IsPopupOpen) return;
            object value = accept ? GetPopupValue() : EditValue;
            var f = popup;
            popup = null;
            var c = popupContent;
            popupContent = null;
            Application.RemoveMessageFilter(f);
            f.Controls.Remove(c);
            var pc = c as PopupContainerControl;
            if (pc != null) pc.OwnerEdit = null;
            c.Dock = contentDock; c.Size = contentSize; c.Visible = false;
            if (contentParent != null && !contentParent.IsDisposed) contentParent.Controls.Add(c);
            f.Close();
            f.Dispose();
            var cu = new CloseUpEventArgs(value, accept);
            Properties.RaiseCloseUp(this, cu);
            if (accept && cu.AcceptValue) EditValue = cu.Value;
            if (focus && Box.Visible && Box.CanFocus) Box.Focus();
        }

        public event CancelEventHandler QueryPopUp
        {
            add { Properties.QueryPopUp += value; }
            remove { Properties.QueryPopUp -= value; }
        }

        public event CloseUpEventHandler CloseUp
        {
            add { Properties.CloseUp += value; }
            remove { Properties.CloseUp -= value; }
        }

        /// <summary>Focus moving into the popup is not leaving the editor: no validation while it is open.</summary>
        protected override void OnValidating(CancelEventArgs e) { if (!IsPopupOpen) base.OnValidating(e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && IsPopupOpen) CancelPopup();
            base.Dispose(disposing);
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override Control GetPopupContent() { return Properties.PopupControl; }

        protected override object GetPopupValue()
        {
            var e = new QueryResultValueEventArgs(EditValue);
            Properties.RaiseQueryResultValue(this, e);
            return e.Value;
        }

        public event QueryResultValueEventHandler QueryResultValue
        {
            add { Properties.QueryResultValue += value; }
            remove { Properties.QueryResultValue -= value; }
        }
    }

    public class PopupContainerControl : PanelControl
    {
        /// <summary>The editor whose popup shows this control (null while closed).</summary>
        [Browsable(false)]
        public PopupBaseEdit OwnerEdit { get; internal set; }
    }
}
