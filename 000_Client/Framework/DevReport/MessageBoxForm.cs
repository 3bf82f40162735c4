using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevReport
{
    /// <summary>Choice of the print dialog. The forms name their "do nothing" value differently; all mean Cancel.</summary>
    public enum MyDialogResult
    {
        Print = 0,
        Preview = 1,
        Cancel = 2,
        Edit = Cancel,
        Delete = Cancel,
        No = Cancel,
        rbCancle = Cancel
    }

    /// <summary>Operation of DevPrint: Print writes the report out, Preview and pPreview show it.</summary>
    public enum PrintOperateType
    {
        Print = 0,
        Preview = 1,
        pPreview = 2
    }

    /// <summary>Print / preview / cancel dialog: a button sets _DialogResult, raises PrintEvents and closes.</summary>
    public class MessageBoxForm : Form
    {
        public delegate void PrintEvent();

        public PrintEvent PrintEvents;
        private MyDialogResult result = MyDialogResult.Cancel;

        public MyDialogResult _DialogResult
        {
            get { return result; }
        }

        public MessageBoxForm()
        {
            Text = "打印";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 50);
            AddButton("btn_Print", "打印", MyDialogResult.Print, 10);
            AddButton("btn_Preview", "预览", MyDialogResult.Preview, 100);
            CancelButton = AddButton("btn_Cancel", "取消", MyDialogResult.Cancel, 190);
        }

        private Button AddButton(string name, string text, MyDialogResult value, int x)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.SetBounds(x, 12, 80, 26);
            button.Click += delegate
            {
                result = value;
                if (PrintEvents != null) PrintEvents();
                Close();
            };
            Controls.Add(button);
            return button;
        }
    }
}
