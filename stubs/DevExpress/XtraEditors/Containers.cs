// Replaces DevExpress.XtraEditors containers and simple controls: XtraForm, XtraUserControl, PanelControl, GroupControl, LabelControl, SimpleButton, SplitterControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// Kept only as values and never painted here; DevExpress paints the panel with it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 22, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, 20);
            e.Graphics.FillRectangle(SystemBrushes.Control, r);
            var a = AppearanceCaption;
            var flags = TextFormatFlags.VerticalCenter | (a.Options.UseTextOptions && a.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            // Only the caption font and centering are applied; DevExpress also applies the
            // caption's colors.
            TextRenderer.DrawText(e.Graphics, Text, a.Options.UseFont && a.Font != null ? a.Font : Font, r, ForeColor, flags);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        ToolTip tip;
        string toolTip = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value ?? ""; if (tip == null && toolTip != "") tip = new ToolTip(); if (tip != null) tip.SetToolTip(this, toolTip); }
        }
        protected override void Dispose(bool disposing) { if (disposing && tip != null) tip.Dispose(); base.Dispose(disposing); }
    }

    public class SplitterControl : Splitter { }
}
