// Replaces DevExpress.XtraEditors.Repository.RepositoryItem (settings and events shared by editors of a kind).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, enabled = true;
        int initCount;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public virtual bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        /// <summary>Raised when a setting that editors show changes.</summary>
        internal event EventHandler Changed;
        protected internal void OnChanged() { if (initCount == 0) Changed?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit() { if (initCount > 0) initCount--; OnChanged(); }

        protected virtual BaseEdit NewEditor() { return new BaseEdit(); }

        /// <summary>An editor of this item's kind whose Properties is this item.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var ed = NewEditor();
            ed.AttachProperties(this);
            return ed;
        }

        /// <summary>Text shown for a value in a cell.</summary>
        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }

        /// <summary>Equality of two cell values that may differ in numeric type (int against long, decimal, ...).</summary>
        internal static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; }
            }
            return Convert.ToString(a) == Convert.ToString(b);
        }

        public event EventHandler EditValueChanged;
        public event CancelEventHandler Validating;
        public event KeyEventHandler KeyDown;
        public event EventHandler Click;

        internal void RaiseEditValueChanged(object s, EventArgs e) { EditValueChanged?.Invoke(s, e); }
        internal void RaiseValidating(object s, CancelEventArgs e) { Validating?.Invoke(s, e); }
        internal void RaiseKeyDown(object s, KeyEventArgs e) { KeyDown?.Invoke(s, e); }
        internal void RaiseClick(object s, EventArgs e) { Click?.Invoke(s, e); }
    }
}
