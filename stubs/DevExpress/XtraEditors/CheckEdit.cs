// Replaces DevExpress.XtraEditors CheckEdit and PictureEdit with their repository items (RepositoryItemCheckEdit, RepositoryItemPictureEdit).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public event QueryValueByCheckStateEventHandler QueryValueByCheckState;
        public event EventHandler CheckedChanged;
        internal void RaiseQueryValueByCheckState(object s, QueryValueByCheckStateEventArgs e) { QueryValueByCheckState?.Invoke(s, e); }
        internal void RaiseCheckedChanged(object s, EventArgs e) { CheckedChanged?.Invoke(s, e); }
        protected override BaseEdit NewEditor() { return new CheckEdit(); }

        /// <summary>Check state of a value: true or non-zero is checked.</summary>
        internal static CheckState StateOf(object value)
        {
            if (value == null || value is DBNull) return CheckState.Unchecked;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            try { return Convert.ToDecimal(value) != 0 ? CheckState.Checked : CheckState.Unchecked; } catch (Exception) { return CheckState.Unchecked; }
        }

        public override string GetDisplayText(object value) { return StateOf(value) == CheckState.Checked ? "✔" : ""; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        protected override BaseEdit NewEditor() { return new PictureEdit(); }
        public override string GetDisplayText(object value) { return ""; }
    }
}

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = false };
        bool lastChecked;

        public CheckEdit()
        {
            Controls.Add(box);
            HookInner(box);
            box.Click += (s, e) => Toggle();
            EditValue = false;
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        /// <summary>A click by the user: the next state's value comes from QueryValueByCheckState.</summary>
        internal void Toggle()
        {
            if (Properties.ReadOnly || !Properties.Enabled) return;
            var state = Checked ? CheckState.Unchecked : CheckState.Checked;
            var e = new QueryValueByCheckStateEventArgs(state, state == CheckState.Checked);
            Properties.RaiseQueryValueByCheckState(this, e);
            SetEditValue(e.Value, true);
            UpdateDisplay();
        }

        public bool Checked
        {
            get { return RepositoryItemCheckEdit.StateOf(EditValue) == CheckState.Checked; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (Checked != lastChecked) { lastChecked = Checked; Properties.RaiseCheckedChanged(this, EventArgs.Empty); }
        }

        protected override void UpdateDisplay() { box.Checked = Checked; }

        protected override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.Enabled = Properties.Enabled;
            base.OnPropertiesChanged();
        }


        public event EventHandler CheckedChanged
        {
            add { Properties.CheckedChanged += value; }
            remove { Properties.CheckedChanged -= value; }
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill };

        public PictureEdit() { Controls.Add(box); HookInner(box); OnPropertiesChanged(); }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        protected override void UpdateDisplay()
        {
            var v = EditValue;
            if (v is byte[] b && b.Length > 0) { try { v = Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { v = null; } }
            box.Image = v as Image;
        }

        protected override void OnPropertiesChanged()
        {
            var m = Properties.SizeMode;
            // Squeeze is drawn as Zoom, which also enlarges small pictures; DevExpress shrinks
            // only pictures larger than the editor and shows smaller ones at their own size.
            box.SizeMode = m == PictureSizeMode.Zoom || m == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            base.OnPropertiesChanged();
        }
    }
}
