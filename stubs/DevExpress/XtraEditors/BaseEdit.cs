// Replaces DevExpress.XtraEditors.BaseEdit (base of all value editors) on WinForms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        RepositoryItem properties;
        object editValue, oldEditValue;
        bool isModified;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.Changed += PropertiesChanged;
            SetStyle(ControlStyles.Selectable, false);
            Size = new System.Drawing.Size(100, 21);
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            if (inner != null) inner.TabStop = TabStop;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.Visible && inner.CanFocus) inner.Focus();
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        internal void AttachProperties(RepositoryItem item)
        {
            properties.Changed -= PropertiesChanged;
            properties = item;
            item.Changed += PropertiesChanged;
            PropertiesChanged(item, EventArgs.Empty);
        }

        void PropertiesChanged(object sender, EventArgs e) { if (!IsDisposed) OnPropertiesChanged(); }

        /// <summary>Applies the settings of Properties (read-only, buttons, ...) to the editor.</summary>
        protected virtual void OnPropertiesChanged() { UpdateDisplay(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.Changed -= PropertiesChanged;
            base.Dispose(disposing);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }

        /// <summary>Sets the value; fromUser marks the editor modified (typed or picked by the user).</summary>
        protected internal virtual void SetEditValue(object value, bool fromUser)
        {
            // No cancellable EditValueChanging is raised before the change, unlike DevExpress,
            // which raises it first.
            if (fromUser && !isModified) { oldEditValue = editValue; isModified = true; }
            bool same = Equals(value, editValue);
            editValue = value;
            if (!isModified) oldEditValue = editValue;
            if (!fromUser) UpdateDisplay();
            if (!same) OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() { properties.RaiseEditValueChanged(this, EventArgs.Empty); }

        /// <summary>Shows the current value.</summary>
        protected virtual void UpdateDisplay() { }

        public object OldEditValue { get { return oldEditValue; } }

        public virtual bool IsModified
        {
            get { return isModified; }
            set { isModified = value; if (!value) oldEditValue = editValue; }
        }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        /// <summary>Raises Validating (control and repository item); returns false when a handler cancels.</summary>
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            properties.RaiseValidating(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled) properties.RaiseKeyDown(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }

        /// <summary>Forwards the events of an inner control as the editor's own.</summary>
        Control inner;
        internal void HookInner(Control c)
        {
            inner = c;
            c.TabStop = TabStop;
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseWheel += (s, e) => OnMouseWheel(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
        }
    }
}
