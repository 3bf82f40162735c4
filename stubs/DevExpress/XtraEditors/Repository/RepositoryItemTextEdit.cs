// Replaces DevExpress.XtraEditors.Repository RepositoryItemTextEdit, RepositoryItemButtonEdit and RepositoryItemSpinEdit.
using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnChanged(); }
        public MaskProperties Mask { get; } = new MaskProperties();
        public event SpinEventHandler Spin;
        internal void RaiseSpin(object s, SpinEventArgs e) { Spin?.Invoke(s, e); }

        protected override BaseEdit NewEditor() { return new TextEdit(); }

        /// <summary>Text of a value: DisplayFormat if set, else the mask when used as display format.</summary>
        internal virtual string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "";
            if (DisplayFormat.FormatType != Utils.FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.GetDisplayText(value);
            // A numeric or date mask shapes the display text even when UseMaskAsDisplayFormat is
            // false, unlike DevExpress, where the mask is used for display only when that flag is
            // set.
            if (Mask.UseMaskAsDisplayFormat || Mask.IsNumeric || Mask.IsDate) return Mask.Format(value);
            return Convert.ToString(value);
        }

        public override string GetDisplayText(object value)
        {
            return FormatValue(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnChanged();
            Buttons.SetDefault(new EditorButton());
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object s, ButtonPressedEventArgs e) { ButtonClick?.Invoke(s, e); }
        protected override BaseEdit NewEditor() { return new ButtonEdit(); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            Mask.MaskType = MaskType.Numeric;
            Buttons.SetDefault(new EditorButton(ButtonPredefines.SpinUp));
        }
        public decimal MaxValue { get; set; }
        protected override BaseEdit NewEditor() { return new SpinEdit(); }
    }
}
