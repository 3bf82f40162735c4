using System;
using System.Data;
using System.Windows.Forms;
using P001.M010;
using P001.M040;

namespace HIS_BaseConfig
{
    /// <summary>
    /// Help-code dialog of RepositoryItemPopupContainerHelpCode: the lookup of the item's PopupType,
    /// searched by the code typed in the edited column. A pick writes the item's FieldsList values
    /// (RequestField ← ResponseField) into the current row of its DataSource and into its ValueList.
    /// </summary>
    public class FormHelpCodeSel : Form
    {
        private RepositoryItemPopupContainerHelpCode owner;
        private PopupContainerControlBase pccb = new PopupContainerControlBase();

        public FormHelpCodeSel(RepositoryItemPopupContainerHelpCode owner)
        {
            this.owner = owner;
            this.Text = "帮助";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.KeyPreview = true;
            this.ClientSize = pccb.Size;
            pccb.Dock = DockStyle.Fill;
            this.Controls.Add(pccb);
            this.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            this.FormClosed += new FormClosedEventHandler(FormHelpCodeSel_FormClosed);
        }

        /// <summary>Selects the lookup and searches it for the value of the edited column.</summary>
        public void InitControl(PopupType type)
        {
            pccb.InitControl(type);
            DataRowView drv = owner.DataSource == null ? null : owner.DataSource.Current as DataRowView;
            string code = "";
            if (drv != null && owner.DataMember != "" && drv.Row.Table.Columns.Contains(owner.DataMember))
                code = Convert.ToString(drv[owner.DataMember]);
            pccb.Search(code);
        }

        private void FormHelpCodeSel_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK || pccb.ValueList.Count == 0 || owner.FieldsList == null) return;
            owner.ValueList.Clear();
            DataRowView drv = owner.DataSource == null ? null : owner.DataSource.Current as DataRowView;
            foreach (Fields f in owner.FieldsList)
            {
                if (!pccb.ValueList.ContainsKey(f.ResponseField)) continue;
                object value = pccb.ValueList[f.ResponseField];
                owner.ValueList[f.RequestField] = value;
                if (drv != null) drv[f.RequestField] = value;
            }
            if (drv != null) drv.EndEdit();
            pccb.ValueList.Clear();
        }
    }
}
