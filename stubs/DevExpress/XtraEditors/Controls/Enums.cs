// Replaces the DevExpress.XtraEditors.Controls enums the forms set (ButtonPredefines, TextEditStyles, ShowDropDown, BorderStyles, PictureSizeMode).
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Undo, Redo, Search, Clear, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Delete, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
}
