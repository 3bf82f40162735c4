// Replaces DevExpress.XtraEditors.Mask MaskType and MaskProperties (numeric and date input masks).
using System;
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        internal event EventHandler Changed;
        MaskType maskType;
        string editMask = "";
        bool useMask;
        public MaskType MaskType { get { return maskType; } set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get { return useMask; } set { useMask = value; Changed?.Invoke(this, EventArgs.Empty); } }

        internal bool IsNumeric { get { return maskType == MaskType.Numeric; } }
        internal bool IsDate { get { return maskType == MaskType.DateTime || maskType == MaskType.DateTimeAdvancingCaret; } }

        /// <summary>Value for typed text: decimal for numeric masks, DateTime for date masks, else the text.</summary>
        internal object Parse(string text)
        {
            if (IsNumeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                decimal d;
                if (decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
                return null;
            }
            if (IsDate)
            {
                DateTime dt;
                if (DateTime.TryParseExact(text.Trim(), editMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
                if (DateTime.TryParse(text.Trim(), out dt)) return dt;
                return null;
            }
            return text;
        }

        /// <summary>Text of a value in the mask's format ("f2", "n0", "yyyy-MM-dd").</summary>
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            try
            {
                if (IsNumeric && editMask != "")
                {
                    var d = value is string s ? (decimal.TryParse(s, out var x) ? x : (decimal?)null) : Convert.ToDecimal(value);
                    return d.HasValue ? d.Value.ToString(editMask) : value.ToString();
                }
                if (IsDate && editMask != "" && value is DateTime dt) return dt.ToString(editMask);
            }
            catch (Exception) { }
            return Convert.ToString(value);
        }

        /// <summary>Whether a typed character may enter a masked box.</summary>
        internal bool Accepts(char c)
        {
            // Only numeric masks filter keys here, and any number of signs and separators gets
            // through; other mask types accept every character, unlike DevExpress, where RegEx,
            // Regular and Simple masks also limit what can be typed.
            if (char.IsControl(c) || !IsNumeric) return true;
            return char.IsDigit(c) || c == '-' || c == '.' || c == ',';
        }
    }
}
