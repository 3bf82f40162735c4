// Replaces DevExpress.XtraEditors.Controls EditorButton and EditorButtonCollection (buttons of button editors).
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageAlignment = imageAlignment; Image = image;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }

        /// <summary>Text drawn on the button.</summary>
        internal string Face
        {
            // Kinds are shown as text characters; DevExpress draws glyph images for them instead.
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▾";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▴";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Glyph: return "";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;
        /// <summary>Set when only the editor's default button is in: the first buttons added replace it.</summary>
        internal bool DefaultOnly;
        internal void SetDefault(EditorButton b) { base.Clear(); base.Add(b); DefaultOnly = true; Renumber(); }
        public new void Add(EditorButton b) { DropDefault(); base.Add(b); Renumber(); }
        public void AddRange(EditorButton[] buttons) { DropDefault(); base.AddRange(buttons); Renumber(); }
        void DropDefault() { if (DefaultOnly) { base.Clear(); DefaultOnly = false; } }
        public new void Clear() { base.Clear(); DefaultOnly = false; Renumber(); }
        void Renumber() { for (int i = 0; i < Count; i++) this[i].Index = i; Changed?.Invoke(this, EventArgs.Empty); }
    }
}
