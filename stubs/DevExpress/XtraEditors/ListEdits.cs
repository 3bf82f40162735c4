// Replaces DevExpress.XtraEditors DateEdit, ComboBoxEdit, ImageComboBoxEdit and LookUpEdit (popup editors that pick from a calendar or a list).
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override object ParseText(string text)
        {
            // Typed text is read with the current culture's general date parsing, and the item's
            // Mask.EditMask is not consulted, unlike DevExpress, where the DateEdit mask governs
            // what can be typed and how it is read.
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime d;
            return DateTime.TryParse(text.Trim(), out d) ? (object)d : null;
        }

        protected override Control GetPopupContent()
        {
            if (calendar == null)
            {
                // The drop-down is a plain Windows Forms MonthCalendar, unlike DevExpress, whose
                // DateEdit drops down its own calendar control.
                calendar = new MonthCalendar { MaxSelectionCount = 1 };
                calendar.Size = calendar.GetPreferredSize(System.Drawing.Size.Empty);
                calendar.DateSelected += (s, e) => ClosePopup();
            }
            if (EditValue is DateTime) calendar.SetDate((DateTime)EditValue);
            return calendar;
        }

        protected override object GetPopupValue() { return calendar.SelectionStart.Date; }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected override object ParseText(string text) { return text; }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (RepositoryItem.ValueEquals(ItemValue(Properties.Items[i]), EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null; }
        }

        internal virtual object ItemValue(object item) { return item; }

        protected override Control GetPopupContent()
        {
            if (list == null)
            {
                list = new ListBox { IntegralHeight = false };
                list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
                list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) ClosePopup(); };
            }
            list.Items.Clear();
            foreach (var it in Properties.Items) list.Items.Add(it);
            list.Size = new System.Drawing.Size(Width, Math.Min(200, Math.Max(1, list.Items.Count) * list.ItemHeight + 4));
            list.SelectedIndex = SelectedIndex;
            return list;
        }

        protected override object GetPopupValue() { return list.SelectedIndex < 0 ? EditValue : ItemValue(list.SelectedItem); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly || Properties.Items.Count == 0 || e.Modifiers != Keys.None) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                SetEditValue(ItemValue(Properties.Items[Math.Max(0, Math.Min(Properties.Items.Count - 1, SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)))]), true);
                UpdateDisplay();
                e.Handled = true;
            }
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        internal override object ItemValue(object item) { var it = item as ImageComboBoxItem; return it != null ? it.Value : item; }
        internal override bool TextEditable { get { return false; } }
        protected override object ParseText(string text)
        {
            foreach (ImageComboBoxItem it in Properties.Items) if (it.Description == text) return it.Value;
            return EditValue;
        }
    }

    public class LookUpEdit : PopupBaseEdit
    {
        ListBox list;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override object ParseText(string text)
        {
            var p = Properties;
            foreach (var r in p.Rows) if (Convert.ToString(RepositoryItemLookUpEdit.Field(r, p.DisplayMember)) == text) return RepositoryItemLookUpEdit.Field(r, p.ValueMember);
            return string.IsNullOrEmpty(text) ? null : EditValue;
        }

        protected override string FormatText(object value)
        {
            return Properties.RowOf(value) == null ? (value == null || value is DBNull ? Properties.NullText : Convert.ToString(value)) : Properties.GetDisplayText(value);
        }

        protected override Control GetPopupContent()
        {
            var p = Properties;
            if (list == null)
            {
                list = new ListBox { IntegralHeight = false };
                list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) ClosePopup(); };
                list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) ClosePopup(); };
            }
            list.Items.Clear();
            var rows = new ArrayList(p.Rows);
            // Each row appears as one line holding only its DisplayMember text, and
            // Properties.Columns is not used, unlike DevExpress, whose LookUpEdit drops down a
            // grid with a column for each entry in Columns.
            foreach (var r in rows) list.Items.Add(Convert.ToString(RepositoryItemLookUpEdit.Field(r, p.DisplayMember)));
            list.Tag = rows;
            list.Size = new System.Drawing.Size(Width, Math.Min(200, Math.Max(1, rows.Count) * list.ItemHeight + 4));
            list.SelectedIndex = rows.IndexOf(p.RowOf(EditValue));
            return list;
        }

        protected override object GetPopupValue()
        {
            var rows = (ArrayList)list.Tag;
            return list.SelectedIndex < 0 ? EditValue : RepositoryItemLookUpEdit.Field(rows[list.SelectedIndex], Properties.ValueMember);
        }
    }
}
