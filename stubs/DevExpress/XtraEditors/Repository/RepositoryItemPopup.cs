// Replaces DevExpress.XtraEditors.Repository popup items: RepositoryItemPopupBase, RepositoryItemPopupContainerEdit, RepositoryItemDateEdit, RepositoryItemComboBox, RepositoryItemImageComboBox, RepositoryItemLookUpEdit.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.SetDefault(new EditorButton(ButtonPredefines.Combo)); }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) { QueryPopUp?.Invoke(s, e); }
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) { CloseUp?.Invoke(s, e); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        PopupContainerControl popupControl;
        /// <summary>The control the editor drops down; it is hidden until then.</summary>
        public PopupContainerControl PopupControl { get { return popupControl; } set { popupControl = value; if (value != null) value.Visible = false; } }
        public event QueryResultValueEventHandler QueryResultValue;
        internal void RaiseQueryResultValue(object s, QueryResultValueEventArgs e) { QueryResultValue?.Invoke(s, e); }
        protected override BaseEdit NewEditor() { return new PopupContainerEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit NewEditor() { return new DateEdit(); }
        internal override string FormatValue(object value)
        {
            // With no DisplayFormat set, a date is shown as yyyy-MM-dd (or as a date mask's
            // EditMask), unlike DevExpress, which by default shows the current culture's short
            // date pattern.
            if (value is DateTime dt && (DisplayFormat.FormatType == FormatType.None || string.IsNullOrEmpty(DisplayFormat.FormatString)))
                return dt.ToString(Mask.IsDate && Mask.EditMask != "" ? Mask.EditMask : "yyyy-MM-dd");
            return base.FormatValue(value);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = CreateItems(); }
        public ComboBoxItemCollection Items { get; }
        internal virtual ComboBoxItemCollection CreateItems() { return new ComboBoxItemCollection(); }
        protected override BaseEdit NewEditor() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        internal override ComboBoxItemCollection CreateItems() { return new ImageComboBoxItemCollection(); }
        protected override BaseEdit NewEditor() { return new ImageComboBoxEdit(); }
        internal override string FormatValue(object value)
        {
            var it = Items.GetItem(value);
            return it != null ? it.Description : base.FormatValue(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        /// <summary>
        /// NullText starts empty in this stub, unlike DevExpress, where a lookup editor's NullText
        /// defaults to "[EditValue is null]".
        /// </summary>
        public string NullText { get; set; } = "";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        protected override BaseEdit NewEditor() { return new LookUpEdit(); }

        /// <summary>Rows of the data source.</summary>
        internal IList Rows { get { return dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource) as IList ?? new object[0]; } }
        internal static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row)[member];
            return pd == null ? null : pd.GetValue(row);
        }
        internal object RowOf(object value)
        {
            foreach (var r in Rows) if (ValueEquals(Field(r, ValueMember), value)) return r;
            return null;
        }
        internal override string FormatValue(object value)
        {
            var r = RowOf(value);
            return r != null ? Convert.ToString(Field(r, DisplayMember)) : NullText ?? "";
        }
        public override string GetDisplayText(object value)
        {
            if ((value == null || value is DBNull) || RowOf(value) == null) return NullText ?? "";
            return FormatValue(value);
        }

    }
}
