// Replaces DevExpress.XtraEditors TextEdit, ButtonEdit and SpinEdit (text box editors with masks and buttons).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox();
        bool syncing;

        public TextEdit()
        {
            Box.Dock = DockStyle.Fill;
            Box.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(Box);
            HookInner(Box);
            Box.KeyPress += (s, e) => { if (!e.Handled && !Properties.Mask.Accepts(e.KeyChar)) e.Handled = true; };
            Box.KeyDown += (s, e) => { if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && e.Modifiers == Keys.None && Properties.Mask.IsNumeric) { DoSpin(e.KeyCode == Keys.Up); e.Handled = true; } };
            Box.TextChanged += (s, e) => { if (!syncing) SetEditValue(ParseText(Box.Text), true); OnTextChanged(e); };
            Box.Leave += (s, e) => UpdateDisplay();
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Value of typed text (through the mask).</summary>
        protected virtual object ParseText(string text) { return Properties.Mask.Parse(text); }
        /// <summary>Text shown for a value.</summary>
        protected virtual string FormatText(object value) { return Properties.FormatValue(value); }

        public override string Text
        {
            get { return Box.Text; }
            set { SetEditValue(ParseText(value ?? ""), false); }
        }

        protected override void UpdateDisplay()
        {
            string t = FormatText(EditValue);
            if (Box.Text == t) return;
            syncing = true;
            try { Box.Text = t; Box.SelectionStart = t.Length; } finally { syncing = false; }
        }

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            Box.ReadOnly = p.ReadOnly || !TextEditable;
            Box.Enabled = p.Enabled;
            var a = p.Appearance;
            Box.TextAlign = !a.Options.UseTextOptions ? HorizontalAlignment.Left
                : a.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : a.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (a.Options.UseFont && a.Font != null) Box.Font = a.Font;
            base.OnPropertiesChanged();
        }

        internal virtual bool TextEditable { get { return true; } }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (Box.Focused && Properties.Mask.IsNumeric && e.Delta != 0) DoSpin(e.Delta > 0);
        }

        /// <summary>Raises Spin; when no handler takes it, the editor steps its value.</summary>
        internal void DoSpin(bool up)
        {
            if (Properties.ReadOnly) return;
            var e = new SpinEventArgs(up);
            Properties.RaiseSpin(this, e);
            if (!e.Handled) OnSpin(up);
        }
        protected virtual void OnSpin(bool up) { }

        public event SpinEventHandler Spin
        {
            add { Properties.Spin += value; }
            remove { Properties.Spin -= value; }
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttonControls = new List<Button>();
        EditorButton[] shown = new EditorButton[0];

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        internal override bool TextEditable { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            var list = Properties.Buttons.ToArray();
            bool same = list.Length == shown.Length;
            for (int i = 0; same && i < list.Length; i++) same = list[i] == shown[i] && buttonControls[i].Visible == list[i].Visible;
            if (!same) RebuildButtons(list);
            for (int i = 0; i < buttonControls.Count; i++) buttonControls[i].Enabled = shown[i].Enabled && Properties.Enabled;
        }

        void RebuildButtons(EditorButton[] list)
        {
            foreach (var b in buttonControls) { Controls.Remove(b); b.Dispose(); }
            buttonControls.Clear();
            shown = list;
            foreach (var eb in list)
            {
                var b = new Button { Text = eb.Face, TabStop = false, Dock = eb.IsLeft ? DockStyle.Left : DockStyle.Right, Visible = eb.Visible, Image = eb.Image };
                b.Width = eb.Width > 0 ? eb.Width : Math.Max(18, TextRenderer.MeasureText(b.Text, b.Font).Width + 8);
                var hit = eb;
                b.Click += (s, e) => { PerformClick(hit); OnClick(e); };
                buttonControls.Add(b);
                Controls.Add(b);
            }
            Box.BringToFront();
        }

        /// <summary>Presses an editor button (as a click on it does).</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null) return;
            OnEditorButtonClick(button);
        }

        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }
    }

    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (Exception) { return 0m; } }
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinDown) DoSpin(button.Kind == ButtonPredefines.SpinUp);
            else base.OnEditorButtonClick(button);
        }

        /// <summary>
        /// Each spin step adds or subtracts exactly one and is capped only by a positive MaxValue,
        /// with MinValue never applied. DevExpress SpinEdit instead steps by Properties.Increment
        /// and keeps the value between MinValue and MaxValue.
        /// </summary>
        protected override void OnSpin(bool up)
        {
            var p = Properties;
            decimal v = Value + (up ? 1m : -1m);
            if (p.MaxValue > 0) v = Math.Min(p.MaxValue, v);
            SetEditValue(v, true);
            UpdateDisplay();
        }
    }
}
