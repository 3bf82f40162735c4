/*
 * Provides a lookup-only popup editor built on PopupContainerEdit with the same popup settings as
 * PopupContainerEditBase. It does no data binding and does not check typed text. Before each
 * opening, it passes the where and filter strings and the popup type to its own
 * PopupContainerControlBase. When a pick arrives, it returns the value mapped to DisplayMember as
 * the editor's result and stores every mapped value in ValueList, keyed by request field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ClientSys;

using System.Collections;
using System.Data;

namespace P001.M010
{
    public class PopupContainerEditSearchBase : PopupContainerEdit
    {
        #region 属性
        /// <summary>
        /// Each editor owns its popup control, whose ValueList holds the picked row keyed by
        /// response field.
        /// </summary>
        PopupContainerControlBase pccb = new PopupContainerControlBase();
        public bool IsQuery
        {
            get { return pccb.IsQuery; }
            set { pccb.IsQuery = value; }
        }

        PopupType popupTypeStyle;
        public PopupType PopupTypeStyle
        {
            get { return popupTypeStyle; }
            set { popupTypeStyle = value; }
        }

        Fields[] fieldsList;
        public Fields[] FieldsList
        {
            get { return fieldsList; }
            set { fieldsList = value; }
        }

        /// <summary>
        /// Replaced on each pick. Callers read the chosen values from here after the popup closes.
        /// </summary>
        Hashtable valueList = new Hashtable();
        public Hashtable ValueList
        {
            get { return valueList; }
            set { valueList = value; }
        }

        String displayMember = "";
        public String DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; }
        }

        String dataMember = "";
        public String DataMember
        {
            get { return dataMember; }
            set { dataMember = value; }
        }

        String filterString = "";
        public String FilterString
        {
            get { return filterString; }
            set { filterString = value; }
        }

        String whereString = "";
        public String WhereString
        {
            get { return whereString; }
            set { whereString = value; }
        }
        /// <summary>
        /// Read only when User.IsSyncData is true, to choose the InitControl overload that takes
        /// this set.
        /// </summary>
        DataSet initDataSet = null;
        public DataSet InitDataSet
        {
            get { return initDataSet; }
            set
            {
                initDataSet = value;
            }
        }
        #endregion

        #region 构造方法
        public PopupContainerEditSearchBase()
        {
            Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            Properties.PopupSizeable = false;
            Properties.ShowPopupShadow = false;
            Properties.ShowPopupCloseButton = false;
            Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            Properties.PopupControl = pccb;
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // No Validating handler is attached, so typed text is never looked up or rolled back.
            this.QueryPopUp += new CancelEventHandler(PopupContainerEditBase_QueryPopUp);
            this.QueryResultValue += new QueryResultValueEventHandler(PopupContainerEditBase_QueryResultValue);
            Properties.CloseOnOuterMouseClick = false;


        }
        #endregion

        #region 事件
        /// <summary>
        /// Runs before every opening, so the current WhereString, FilterString and InitDataSet are
        /// used on each popup.
        /// </summary>
        private void PopupContainerEditBase_QueryPopUp(object sender, CancelEventArgs e)
        {
            pccb.WhereString = WhereString;
            pccb.FilterString = FilterString;
            if (User.IsSyncData)
            {
                if (initDataSet != null)
                {
                    pccb.InitControl(popupTypeStyle, initDataSet);
                }
                else
                {
                    pccb.InitControl(popupTypeStyle);
                }
            }
            else
            {
                pccb.InitControl(popupTypeStyle);
            }
        }

        /// <summary>
        /// Runs as the popup closes and does nothing when no row was picked. Both loops assign
        /// e.Value from the entry whose request field equals DisplayMember, so the second loop sets
        /// it to the last such match.
        /// </summary>
        private void PopupContainerEditBase_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (pccb.ValueList.Count > 0)
            {
                for (int i = 0; i < FieldsList.Length; i++)
                {
                    if (FieldsList[i].RequestField == displayMember)
                    {
                        e.Value = pccb.ValueList[FieldsList[i].ResponseField];
                        break;
                    }
                }

                valueList.Clear();
                for (int i = 0; i < FieldsList.Length; i++)
                {
                    // Hashtable.Add throws on a repeated RequestField, which aborts the copy
                    // part-way.
                    valueList.Add(FieldsList[i].RequestField, pccb.ValueList[FieldsList[i].ResponseField]);
                    if (FieldsList[i].RequestField == displayMember)
                    {
                        e.Value = pccb.ValueList[FieldsList[i].ResponseField];
                    }
                }
                // Clearing the popup's results means a later close without a new pick leaves
                // ValueList and the text unchanged.
                pccb.ValueList.Clear();
            }
        }
        #endregion
    }
}
