// Replaces DevExpress.Utils.FormatInfo and FormatType (display/edit formats of editors and columns).
using System;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            try
            {
                var f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                if (FormatType == FormatType.Numeric && value is string s && decimal.TryParse(s, out var d)) value = d;
                return string.Format(f, value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }
}
