// Replaces DevExpress.XtraEditors.DataNavigator with its buttons, custom buttons, ButtonClick event and position text.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End, Left }

    public class NavigatorButtonBase
    {
        bool visible = true;
        internal Action Changed;
        public int ImageIndex { get; set; } = -1;
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
    }

    public class NavigatorButton : NavigatorButtonBase { }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() { }
        public NavigatorCustomButton(int imageIndex) { ImageIndex = imageIndex; }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons()
        {
            var all = new[] { First = B(0), PrevPage = B(1), Prev = B(2), Next = B(3), NextPage = B(4), Last = B(5), Append = B(6), Remove = B(7), EndEdit = B(8), CancelEdit = B(9) };
            All = all;
        }
        static NavigatorButton B(int i) { return new NavigatorButton { ImageIndex = i }; }
        internal readonly NavigatorButton[] All;
        public NavigatorButton First { get; } public NavigatorButton PrevPage { get; } public NavigatorButton Prev { get; }
        public NavigatorButton Next { get; } public NavigatorButton NextPage { get; } public NavigatorButton Last { get; }
        public NavigatorButton Append { get; } public NavigatorButton Remove { get; } public NavigatorButton EndEdit { get; } public NavigatorButton CancelEdit { get; }
    }

    public class NavigatorCustomButtons : List<NavigatorCustomButton>
    {
        internal Action Changed;
        public void AddRange(NavigatorCustomButton[] buttons) { base.AddRange(buttons); Changed?.Invoke(); }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }

    public class DataNavigator : Control
    {
        static readonly string[] Faces = { "|◀", "◀◀", "◀", "▶", "▶▶", "▶|", "+", "−", "✓", "✗" };
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoSize = false };
        readonly Label label = new Label { AutoSize = true, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        string textStringFormat = "";
        NavigatorButtonsTextLocation textLocation = NavigatorButtonsTextLocation.End;

        public DataNavigator()
        {
            Buttons = new NavigatorButtons();
            foreach (var b in Buttons.All) b.Changed = Rebuild;
            CustomButtons = new NavigatorCustomButtons { Changed = Rebuild };
            Controls.Add(panel);
            Size = new System.Drawing.Size(240, 24);
            Rebuild();
        }

        public NavigatorButtons Buttons { get; }
        public NavigatorCustomButtons CustomButtons { get; }
        public event NavigatorButtonClickEventHandler ButtonClick;

        /// <summary>
        /// The format is shown as written; DevExpress fills {0} and {1} with the current record
        /// number and the record count.
        /// </summary>
        public string TextStringFormat { get { return textStringFormat; } set { textStringFormat = value ?? ""; label.Text = textStringFormat; } }
        public NavigatorButtonsTextLocation TextLocation { get { return textLocation; } set { textLocation = value; Rebuild(); } }

        /// <summary>Lays out the visible buttons and the text.</summary>
        void Rebuild()
        {
            panel.SuspendLayout();
            var old = new Control[panel.Controls.Count];
            panel.Controls.CopyTo(old, 0);
            panel.Controls.Clear();
            foreach (var c in old) if (c != label) c.Dispose();
            var list = new List<NavigatorButtonBase>();
            foreach (var b in Buttons.All) if (b.Visible) list.Add(b);
            foreach (var b in CustomButtons) { b.Changed = Rebuild; if (b.Visible) list.Add(b); }
            bool textFirst = textLocation == NavigatorButtonsTextLocation.Begin || textLocation == NavigatorButtonsTextLocation.Left;
            int middle = textLocation == NavigatorButtonsTextLocation.Center ? list.Count / 2 : textFirst ? 0 : list.Count;
            for (int i = 0; i <= list.Count; i++)
            {
                if (i == middle && textLocation != NavigatorButtonsTextLocation.None) panel.Controls.Add(label);
                if (i == list.Count) break;
                var nb = list[i];
                // Image indexes pick text faces here, so any index past the ten standard faces
                // shows "?"; DevExpress takes the image from the navigator's image list.
                var btn = new Button { Width = 28, Height = 20, Margin = new Padding(1), TabStop = false,
                    Text = nb.ImageIndex >= 0 && nb.ImageIndex < Faces.Length ? Faces[nb.ImageIndex] : "?" };
                btn.Click += (s, e) => OnButtonClick(nb);
                panel.Controls.Add(btn);
            }
            panel.ResumeLayout();
        }

        protected virtual void OnButtonClick(NavigatorButtonBase button)
        {
            // Only the event is raised; no button acts on any data, whatever Handled is, while
            // DevExpress runs the button's action unless a handler sets Handled.
            ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs(button));
        }
    }
}
