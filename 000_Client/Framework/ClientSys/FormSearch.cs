using System;
using System.Collections;
using System.Data;
using RemotingUtility;

namespace ClientSys
{
    /// <summary>
    /// Base of the lookup dialogs (P001.M030.F00n). The subclass fills ValueList / the picked table and
    /// raises sendEvent / sendTableEvent itself; LoadForm runs once, when the form is first shown.
    /// </summary>
    public class FormSearch : DevExpress.XtraEditors.XtraForm
    {
        public delegate void SetValueSend(Hashtable valueList);
        public delegate void SetTableSend(DataTable dt);

        public SetValueSend sendEvent;
        public SetTableSend sendTableEvent;
        public IRDataAccess da;
        public DataSet ds = new DataSet();
        // Created here so the subclass's InitializeComponent can BeginInit/EndInit them.
        protected DataSet dsEvent = new DataSet("dsEvent");
        protected DataSet dsImport = new DataSet("dsImport");
        // Found whatever the case of the field name, as DataRow columns are.
        private readonly Hashtable valueList = new Hashtable(StringComparer.OrdinalIgnoreCase);

        public Hashtable ValueList
        {
            get { return valueList; }
        }

        public string SheetName
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            LoadForm();
            base.OnLoad(e);
        }

        // Shown again after a Hide, Mono makes the MDI child active and first in its list but leaves its window under the
        // others (it raised it before mapping it): raise the window as well.
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value) UpdateZOrder();
        }

        public virtual void LoadForm() { }
        public virtual void InitData() { }
        public virtual void Search() { }
        public virtual void SearchData(string helpCode) { }
        public virtual void GetData(string where) { }

        public virtual void Exit()
        {
            Close();
        }
    }
}
