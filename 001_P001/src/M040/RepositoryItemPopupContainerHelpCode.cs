/*
 * Holds the settings for a help-code selection dialog on a DevExpress popup-container editor item:
 * a data member name, a value hashtable, a Fields array, a BindingSource and a popup type.
 * ShowForm creates or reuses a FormHelpCodeSel that is given this item, sets it up for the popup
 * type and shows it modally.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using P001.M010;
using DevExpress.XtraEditors.Controls;
using HIS_BaseConfig;

namespace P001.M040
{
    public class RepositoryItemPopupContainerHelpCode : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Cached dialog, rebuilt only when it is null or has been disposed.
        /// </summary>
        FormHelpCodeSel pccb = null;

        private string dataMember = "";
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; }
        }

        private Hashtable valueList = new Hashtable();
        public Hashtable ValueList
        {
            get { return valueList; }
            set { valueList = value; }
        }

        public Fields[] fieldsList;
        public Fields[] FieldsList
        {
            get { return fieldsList; }
            set { fieldsList = value; }
        }

        private System.Windows.Forms.BindingSource dataSource = new System.Windows.Forms.BindingSource();
        public System.Windows.Forms.BindingSource DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        private P001.M010.PopupType popupTypeStyle;
        public P001.M010.PopupType PopupTypeStyle
        {
            get { return popupTypeStyle; }
            set { popupTypeStyle = value; }
        }
        //
        // 建構函式
        // 
        public RepositoryItemPopupContainerHelpCode()
        {
        }
        //
        // 開啟視窗
        // 
        public bool ShowForm()
        {
            if (pccb == null || pccb.IsDisposed)
                pccb = new FormHelpCodeSel(this);
            // Runs on every call, even for a reused dialog, so a changed PopupTypeStyle applies.
            pccb.InitControl(PopupTypeStyle);
            pccb.ShowDialog();
            // The dialog result is not checked, so callers always get true.
            return true;
        }
    }
}
