using System;
using System.Data;
using System.Windows.Forms;
using RemotingUtility;

namespace StyleCore.StyleView
{
    /// <summary>
    /// Base of the size-view dialogs (P001.M040.F00n): a toolbar whose entries SetButton shows
    /// (Save, Add, Delete and Exit act; other names have no action here), form-level keys (KeyPreview)
    /// and LoadForm once the form is laid out.
    /// </summary>
    public class FormSizeView : DevExpress.XtraEditors.XtraForm
    {
        public delegate void SetTableSend(DataTable dt);

        public SetTableSend sendEvent;
        public SetTableSend SaveDateEvent;
        public IRDataAccess da;
        public DataSet ds = new DataSet();
        protected DataSet dsEvent = new DataSet("dsEvent");
        protected DataSet dsImport = new DataSet("dsImport");
        protected ToolStrip barTool = new ToolStrip();

        public FormSizeView()
        {
            KeyPreview = true;
            barTool.Name = "barTool";
            barTool.Dock = DockStyle.Top;
            AddButton("Save", "保存", delegate { Save(); });
            AddButton("Add", "新增", delegate { Add(); });
            AddButton("Delete", "删除", delegate { Delete(); });
            AddButton("Exit", "退出", delegate { Close(); });
            Controls.Add(barTool);
        }

        public string SheetName
        {
            get { return Text; }
            set { Text = value; }
        }

        private void AddButton(string name, string text, EventHandler click)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            button.Available = false;
            button.Click += click;
            barTool.Items.Add(button);
        }

        /// <summary>Shows exactly the toolbar entries named in the comma list.</summary>
        public void SetButton(string buttons)
        {
            string list = "," + buttons + ",";
            foreach (ToolStripItem item in barTool.Items)
                item.Available = list.Contains("," + item.Name + ",");
        }

        protected override void OnLoad(EventArgs e)
        {
            barTool.SendToBack();
            LoadForm();
            base.OnLoad(e);
        }

        public virtual void InitData() { }
        public virtual void LoadForm() { }
        public virtual void SetBarTool() { }
        public virtual void Add() { }
        public virtual void Delete() { }
        public virtual bool Save() { return true; }
    }
}
