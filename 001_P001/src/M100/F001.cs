/*
 * A borderless dialog for picking a warehouse (仓库) from a popup selector, which exposes the chosen
 * ID, name and code. The constructor builds the controls, then InitData sets which fields the
 * popup returns. OK copies those fields from the popup's ValueList and closes with
 * DialogResult.OK; with nothing picked it shows a message and stays open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using P001.M010;

namespace P001.M100
{
    /// <summary>
    /// 选择仓库
    /// </summary>
    public partial class F001 : XtraForm
    {
        /// <summary>
        /// Stays -1 unless OK succeeds or a caller assigns StoID.
        /// </summary>
        private int stoid = -1;
        private string stoname = "";
        private string stoCode = "";

        public string Caption
        {
            set { group.Text = value; }
        }

        public int StoID
        {
            get { return stoid; }
            set { stoid = value; }
        }

        public string StoName
        {
            get { return stoname; }
            set { stoname = value; }
        }

        public string StoCode
        {
            get { return stoCode; }
            set { stoCode = value; }
        }

        public F001()
        {
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            pceb_Storage.DataMember = "StoName";
            // btn_OK_Click reads these exact keys from ValueList, so renaming one here must be
            // matched there.
            pceb_Storage.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoName", "StoName"), new Fields("StoCode", "StoCode") };
            pceb_Storage.PopupTypeStyle = PopupType.仓库;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (pceb_Storage.ValueList.Count > 0)
            {
                stoid = Convert.ToInt32(pceb_Storage.ValueList["StoID"]);
                stoname = pceb_Storage.ValueList["StoName"].ToString();
                stoCode = pceb_Storage.ValueList["StoCode"].ToString();
            }
            else
            {
                MessageBox.Show("请选择一个仓库");
                return;
            }
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // this value.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves StoID, StoName and StoCode as they were.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
