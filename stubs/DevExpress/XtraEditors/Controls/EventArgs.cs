// Replaces DevExpress.XtraEditors.Controls event args and delegates (ButtonPressed, QueryResultValue, QueryValueByCheckState, Spin).
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }

    public delegate void QueryValueByCheckStateEventHandler(object sender, QueryValueByCheckStateEventArgs e);
    public class QueryValueByCheckStateEventArgs : EventArgs
    {
        public QueryValueByCheckStateEventArgs(CheckState state, object value) { CheckState = state; Value = value; }
        public CheckState CheckState { get; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
        public bool Handled { get; set; }
    }
}
