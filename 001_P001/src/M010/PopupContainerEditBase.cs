/*
 * Provides a DevExpress popup editor that looks up related records through a
 * PopupContainerControlBase it owns. Each Fields entry pairs a request field, meaning a column of
 * the bound row and a key of ValueList, with a response field, meaning a key in the popup
 * control's results. Before each opening, the editor passes the where string, filter string and
 * popup type to the popup control. When a pick arrives or typed text is validated, the mapped
 * values are copied into the current row of the BindingSource and into ValueList. GetDefaultValue
 * fills ValueList from a remote load instead, and closing the popup moves focus on to NextControl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using RemotingUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Data;
using System.Collections;
using System.ComponentModel;

using ClientSys;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;


namespace P001.M010
{
    public class PopupContainerEditBase : PopupContainerEdit
    {
        #region 属性
        /// <summary>
        /// Backing field for NextControl, which ClosePopup reads to move focus.
        /// </summary>
        Control nextControl;
        public Control NextControl
        {
            get
            {
                // Skips exactly one disabled editor of this exact type by reading its backing
                // field, not its property. With A → B (disabled) → C, A's NextControl returns C.
                // If C is also disabled, C is still returned, and subclasses are never skipped.
                if (nextControl != null && !nextControl.Enabled && nextControl.GetType() == typeof(P001.M010.PopupContainerEditBase))
                {
                    return (nextControl as P001.M010.PopupContainerEditBase).nextControl;
                }
                else return nextControl;
            }
            set { nextControl = value; }
        }

        /// <summary>
        /// The popup control shared by every handler here. Its ValueList holds the chosen row keyed
        /// by response field after a pick or a GetData call.
        /// </summary>
        PopupContainerControlBase pccb = new PopupContainerControlBase();
        /// <summary>
        /// Write-only setter that only forwards the flag to the popup control.
        /// </summary>
        public bool IsQuery
        {
            set
            {
                pccb.IsQuery = value;
            }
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
        /// Looked-up values keyed by request field. The pick handler, SetValueList and
        /// SetDefaultValueList each rebuild it from scratch.
        /// </summary>
        Hashtable valueList = new Hashtable();
        public Hashtable ValueList
        {
            get { return valueList; }
            set { valueList = value; }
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

        BindingSource dataSource;
        public BindingSource DataSource
        {
            get { return dataSource; }
            // DataSource and DataMember both call DataBind, so the Text binding is added once both
            // are set, in either order.
            set
            {
                dataSource = value;
                DataBind();
            }
        }
        /// <summary>
        /// Read only when User.IsSyncData is true. It then selects the InitControl and GetData
        /// overloads that take this set.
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

        String dataMember = "";
        public String DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value;
                DataBind();
            }
        }

        /// <summary>
        /// Guard against re-entry: it is true while Validating runs its lookup, so a Validating
        /// raised during that work returns at once.
        /// </summary>
        public bool bvalidat = false;

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void DataBind()
        {
            // The BindingSource's list must be a DataView. The binding is added only when
            // DataMember names one of its table's columns, with formatting enabled.
            if (dataSource != null && dataMember != "")
            {
                if ((dataSource.List as DataView).Table.Columns.Contains(dataMember))
                {

                    this.DataBindings.Add(new System.Windows.Forms.Binding("Text", dataSource, dataMember, true));
                }
            }
        }

        /// <summary>
        /// State used by GetDefaultValue. ds holds the loaded table between InitDefaultData and
        /// SetDefaultValueList. da and mi are created on the first call only, as recorded by
        /// isDefaultValue.
        /// </summary>
        DataSet ds = new DataSet();
        RemotingUtility.IRDataAccess da = null;
        ModulesInfo mi = null;
        bool isDefaultValue = false;


        /// <summary>
        /// Toggles the text box between hidden and standard style. It does not set
        /// Properties.ReadOnly.
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                if (value)
                {
                    Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                }
                else
                {
                    Properties.TextEditStyle = TextEditStyles.Standard;
                }
            }
        }

        #endregion

        #region 构造方法
        public PopupContainerEditBase()
        {
            Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            Properties.PopupSizeable = false;
            Properties.ShowPopupShadow = false;
            Properties.ShowPopupCloseButton = false;
            // The popup opens on double-click. Because outer clicks do not close it, it closes
            // through a pick or ClosePopup.
            Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            Properties.PopupControl = pccb;
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // No handler is attached for typed input other than Validating, which performs the
            // lookup for typed text.
            this.QueryPopUp += new CancelEventHandler(PopupContainerEditBase_QueryPopUp);
            this.QueryResultValue += new QueryResultValueEventHandler(PopupContainerEditBase_QueryResultValue);
            this.Validating += new CancelEventHandler(PopupContainerEditBase_Validating);
            Properties.CloseOnOuterMouseClick = false;
        }
        #endregion




        #region 事件
        /// <summary>
        /// Checks typed text against the lookup. It builds an equality condition on the response
        /// field paired with DataMember, has the popup control fetch matching data, and applies it
        /// through SetValueList. A miss or an exception restores OldEditValue.
        /// </summary>
        private void PopupContainerEditBase_Validating(object sender, CancelEventArgs e)
        {
            try
            {

                if (!bvalidat)
                {
                    if (this.IsModified)
                    {
                        bvalidat = true;

                        // Empty text skips the lookup and returns with IsModified still set.
                        if (this.Text.Trim() == "")
                        {
                            bvalidat = false;
                            return;
                        }
                        pccb.WhereString = WhereString;
                        pccb.FilterString = FilterString;
                        // The popup control is initialised the same way as in QueryPopUp.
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

                        String query = "";
                        // The last entry whose request field equals DataMember sets the condition.
                        // If none matches, query stays empty. Example: RequestField "DeptCode"
                        // with ResponseField "Code" and text O'Neil gives Code='O''Neil'.
                        for (int i = 0; i < FieldsList.Length; i++)
                        {
                            if (FieldsList[i].RequestField == DataMember)
                            {
                                // Single quotes are doubled so the typed value stays inside the
                                // quoted SQL literal.
                                query = FieldsList[i].ResponseField + "='" + EditValue.ToString().Replace("'", "''") + "'";
                            }
                        }

                        if (User.IsSyncData)
                        {
                            if (initDataSet != null)
                            {
                                pccb.GetData(query, "");
                            }
                            else
                            {
                                pccb.GetData(query);
                            }
                        }
                        else
                        {
                            pccb.GetData(query);
                        }
                        // False means no row came back or copying the values threw, so both cases
                        // show the same not-found message.
                        if (!SetValueList())
                        {
                            this.EditValue = this.OldEditValue;
                            MessageBox.Show("查询结果不存在！");
                        }
                        // Cleared so later Validating events skip the lookup until the text is
                        // edited again.
                        this.IsModified = false;
                    }

                    bvalidat = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception rolls the edit back, clears the flags and shows the exception
                // text.
                this.EditValue = this.OldEditValue;
                this.IsModified = false;
                bvalidat = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs before every opening, so changes to WhereString, FilterString or InitDataSet take
        /// effect on the next popup.
        /// </summary>
        public void PopupContainerEditBase_QueryPopUp(object sender, CancelEventArgs e)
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
        /// Runs as the popup closes. With no pick, pccb.ValueList is empty and e.Value is left as
        /// it is.
        /// </summary>
        private void PopupContainerEditBase_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (pccb.ValueList.Count > 0)
            {
                if (dataSource != null)
                {
                    if (dataSource.Current != null)
                    {
                        DataRowView drv = (DataRowView)dataSource.Current;
                        // Each mapped response value is written into the current row's request
                        // column, and the DataMember value becomes the editor's result. Current
                        // must be a DataRowView.
                        for (int i = 0; i < FieldsList.Length; i++)
                        {
                            drv[FieldsList[i].RequestField] = pccb.ValueList[FieldsList[i].ResponseField];
                            if (FieldsList[i].RequestField == dataMember)
                            {
                                e.Value = pccb.ValueList[FieldsList[i].ResponseField];
                            }
                        }
                        // Shows the written values in the other bound boxes too (under Mono they miss a changed column).
                        dataSource.ResetBindings(false);
                    }
                }
                // Hashtable.Add throws on a repeated key, so every RequestField in FieldsList must
                // be distinct.
                valueList.Clear();
                if (FieldsList != null)
                {
                    for (int i = 0; i < FieldsList.Length; i++)
                    {
                        valueList.Add(FieldsList[i].RequestField, pccb.ValueList[FieldsList[i].ResponseField]);
                        if (FieldsList[i].RequestField == dataMember)
                        {
                            e.Value = pccb.ValueList[FieldsList[i].ResponseField];
                        }
                    }
                    // Clearing the popup's results means a later close without a new pick changes
                    // nothing.
                    pccb.ValueList.Clear();
                }
                this.IsModified = false;
            }
        }

        /// <summary>
        /// Does the same copy as the pick handler but sets EditValue directly for the validation
        /// path. It returns false when the lookup was empty or any step threw.
        /// </summary>
        private bool SetValueList()
        {
            try
            {
                if (pccb.ValueList.Count > 0)
                {
                    if (dataSource != null)
                    {
                        if (dataSource.Current != null)
                        {
                            DataRowView drv = (DataRowView)dataSource.Current;
                            for (int i = 0; i < FieldsList.Length; i++)
                            {
                                drv[FieldsList[i].RequestField] = pccb.ValueList[FieldsList[i].ResponseField];
                                if (FieldsList[i].RequestField == dataMember)
                                {
                                    this.EditValue = pccb.ValueList[FieldsList[i].ResponseField];
                                }
                            }
                            dataSource.ResetBindings(false);
                        }
                    }

                    valueList.Clear();
                    for (int i = 0; i < FieldsList.Length; i++)
                    {
                        valueList.Add(FieldsList[i].RequestField, pccb.ValueList[FieldsList[i].ResponseField]);
                        if (FieldsList[i].RequestField == dataMember)
                        {
                            this.EditValue = pccb.ValueList[FieldsList[i].ResponseField];
                        }
                    }
                    pccb.ValueList.Clear();
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 获取当前登陆的用户的默认部组职员
        /// <summary>
        /// Fills ValueList with the first row that the module registered for pt returns, or with
        /// placeholders when no row exists. pt is read on the first call only, and later calls
        /// reuse that call's module info. Errors are swallowed, leaving ValueList empty or partly
        /// filled.
        /// </summary>
        public void GetDefaultValue(PopupType pt)
        {
            try
            {
                ValueList.Clear();
                if (!isDefaultValue)
                {
                    da = User.RemotingFactory.CreatePDataAccess();
                    ModulesRegister.Register();
                    mi = (ModulesInfo)ModulesRegister.ModulesInfoList[pt];
                    InitDefaultData();
                    isDefaultValue = true;
                }
                else
                {
                    InitDefaultData();
                }
                SetDefaultValueList();
                // The tables are dropped after use, so each call reloads from the server.
                ds.Tables.Clear();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads the module's Sql plus WhereSql through the remote data access object and merges it
        /// into ds. An existing table is emptied first so that the merge does not keep old rows.
        /// Load errors are swallowed.
        /// </summary>
        private void InitDefaultData()
        {
            try
            {
                if (ds.Tables.Contains(mi.TableName))
                {
                    ds.Tables[mi.TableName].Clear();
                    ds.Merge(da.DataSetLoad(User.HostName, mi.TableName, mi.Sql + mi.WhereSql));
                }
                else
                {
                    ds.Merge(da.DataSetLoad(User.HostName, mi.TableName, mi.Sql + mi.WhereSql));
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds ValueList from ds. If ds has no tables, ValueList stays empty.
        /// </summary>
        private void SetDefaultValueList()
        {
            valueList.Clear();
            if (ds.Tables.Count != 0)
            {
                if (ds.Tables[mi.TableName].Rows.Count != 0)
                {
                    for (int i = 0; i < FieldsList.Length; i++)
                    {
                        string dv = FieldsList[i].ResponseField;
                        object obj = ds.Tables[mi.TableName].Rows[0][dv];
                        valueList.Add(FieldsList[i].RequestField, obj);
                    }
                }
                else
                {
                    // With no rows, the placeholder depends on the response-field name: -1 when it
                    // contains "ID", otherwise an empty string. For example, "DeptID" gives -1 and
                    // "DeptName" gives "". The check is case-sensitive, so "DeptId" gives "".
                    for (int i = 0; i < FieldsList.Length; i++)
                    {
                        string dv = FieldsList[i].ResponseField;
                        object obj = "";
                        if (dv.Contains("ID"))
                        {
                            obj = -1;
                        }
                        else if (dv.Contains("Code") || dv.Contains("Name"))
                        {
                            obj = "";
                        }
                        valueList.Add(FieldsList[i].RequestField, obj);
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// After the base close, focus moves to NextControl, which may skip one disabled editor of
        /// this type.
        /// </summary>
        public override void ClosePopup()
        {
            base.ClosePopup();
            if (NextControl != null)
                NextControl.Focus();
        }
    }
}
