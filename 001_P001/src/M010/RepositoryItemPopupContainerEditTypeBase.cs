/*
 * Provides a DevExpress popup-container editor item whose popup, a PopupContainerTypeBase, looks
 * up records and copies the chosen values into the current row of a BindingSource. Before the
 * popup opens, the current row's SqlFiledName column plus FilterString forms the condition passed
 * to InitControl, and an empty condition cancels the popup. When a value is picked,
 * QueryResultValue maps each ResponseField in the popup's ValueList to a RequestField column of
 * that row. Typed text goes through Validating instead: it queries with a prefix LIKE on the
 * DataMember field and applies the result through SetValueList, restoring the old value when
 * nothing matches and Rollback is set.
 */
using System;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace P001.M010
{
    public class RepositoryItemPopupContainerEditTypeBase : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// 获取或设置客户端请求字段的查询字段的列表。
        /// </summary>
        public Fields[] FieldsList
        {
            // Each entry pairs a ResponseField, read from the popup's ValueList, with a
            // RequestField column of the bound row; the entry whose RequestField equals DataMember
            // also supplies the editor's own value.
            get
            {
                return fieldsList;
            }
            set
            {
                fieldsList = value;
            }
        }

        /// <summary>
        /// 获取或设置 BindingSource。
        /// </summary>
        public BindingSource DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                dataSource = value;
            }
        }

        /// <summary>
   /// 获取或设置 绑定字段名称。
        /// </summary>
        public string DataMember
        {
            get
            {
                return dataMember;
            }
            set
            {
                dataMember = value;
            }
        }

        /// <summary>
        /// 获取或设置 请求查询sql字段。
        /// </summary>
        public string SqlFiledName
        {
            get
            {
                return sqlFiledName;
            }
            set
            {
                sqlFiledName = value;
            }
        }

        /// <summary>
        /// 获取或设置 sql条件语句。
        /// </summary>
        public string FilterString
        {
            get
            {
                return filterString;
            }
            set
            {
                filterString = value;
            }
        }

        private Fields[] fieldsList;
        /// <summary>
        /// One popup control is created with the item and kept for its lifetime; its ValueList
        /// carries the selected values to the handlers below, which clear it after use.
        /// </summary>
        private PopupContainerTypeBase pccb = new PopupContainerTypeBase();

        private BindingSource dataSource = new BindingSource();
        private string dataMember = "";
        private string sqlFiledName = "";
        private string filterString = "";
        /// <summary>
        /// When true, a typed value with no match is replaced by the old value and a message is
        /// shown; when false, the typed text is kept.
        /// </summary>
        private bool rollback = true;

        /// <summary>
        /// Set while Validating runs so that a nested call during that run does nothing; it is
        /// reset both on normal exit and after an exception.
        /// </summary>
        private bool bvalidat = false;

        /// <summary>
        /// 初始化一个 RepositoryItemPopupContainerEditTypeBase 类的新实例。
        /// </summary>
        public RepositoryItemPopupContainerEditTypeBase()
        {
            this.PopupSizeable = false;
            this.ShowPopupShadow = false;
            this.ShowPopupCloseButton = false;
            // The popup opens on double-click and F9 closes it; the standard text style keeps the
            // box editable, so values can also be typed and then checked in Validating.
            this.ShowDropDown = ShowDropDown.DoubleClick;

            this.CloseUpKey= new DevExpress.Utils.KeyShortcut(Keys.F9);

            this.PopupControl = pccb;

            this.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.QueryPopUp += new System.ComponentModel.CancelEventHandler(RepositoryItemPopupContainerEditBase_QueryPopUp);
            this.QueryResultValue += new QueryResultValueEventHandler(RepositoryItemPopupContainerEditBase_QueryResultValue);
            this.Validating += new System.ComponentModel.CancelEventHandler(RepositoryItemPopupContainerEditBase_Validating);
        }

        #region 属性

        /// <summary>
        /// 获取或设置当弹出窗口不能显示数据时，绑定值是否改变，为false时值不改变。
        /// </summary>
        public bool Rollback
        {
            get
            {
                return rollback;
            }
            set
            {
                rollback = value;
            }
        }
        #endregion

        void RepositoryItemPopupContainerEditBase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (!bvalidat)
                {
                    bvalidat = true;

                    DevExpress.XtraEditors.TextEdit tx =
                        (DevExpress.XtraEditors.TextEdit)sender;

                    // Only edited text starts a lookup; an unchanged value passes validation
                    // untouched.
                    if (tx.IsModified)
                    {
                        // IsAutoQuery is turned off here because the query below is issued
                        // explicitly through GetData.
                        pccb.IsAutoQuery = false;

                        string sStrWhere = "";
                        if (dataSource.Current != null)
                        {
                            DataRowView dr = (DataRowView)dataSource.Current;
                            sStrWhere = dr[sqlFiledName].ToString() + filterString; //过滤查询条件
                        }

                        if (sStrWhere == "")
                        {
                            tx.EditValue = tx.OldEditValue; //若查询条件为空 则退回数据输入
                        }
                        else //基础表数据初始化
                        {
                            pccb.InitControl(sStrWhere);
                        }

                        string sWhere = "";
                        //设置当前选中行的值
                        for (int i = 0; i < FieldsList.Length; i++)
                        {
                            if (FieldsList[i].RequestField == DataMember)
                            {
                                // Builds a prefix match on the ResponseField mapped to DataMember,
                                // doubling single quotes; e.g. ResponseField Code and typed text
                                // O'Br give Code like 'O''Br%'. If several entries map to
                                // DataMember, the last one wins; if none does, sWhere stays empty.
                                sWhere = FieldsList[i].ResponseField + " like '" + tx.EditValue.ToString().Replace("'", "''") + "%'";
                            }
                        }

                        pccb.GetData(sWhere);
                        // SetValueList fails when GetData left no values or when copying them
                        // throws.
                        if (!SetValueList(tx))
                        {
                            if (rollback)
                            {
                                tx.EditValue = tx.OldEditValue; //若查询结果不存在 则退回数据输入
                                MessageBox.Show("查询结果不存在！");
                            }
                        }

                    }
                    bvalidat = false;
                }

            }
            catch
            {
                // Any exception, such as a null FieldsList or a missing column, ends validation
                // without a message but still releases the guard.
                bvalidat = false;
            }

        }

        /// <summary>
        /// Returns true whenever ValueList held entries, even if there was no current row to write
        /// into, and clears the list in that case; returns false for an empty list or on any
        /// exception, and the list is then left as it was.
        /// </summary>
        private bool SetValueList(DevExpress.XtraEditors.TextEdit tx)
        {
            try
            {
                if (pccb.ValueList.Count > 0)
                {
                    if (dataSource != null)
                    {
                        if (dataSource.Current != null)
                        {
                            DataRowView dataRow =
                                (DataRowView)dataSource.Current;

                            //设置当前选中行的值
                            for (int i = 0; i < FieldsList.Length; i++)
                            {
                                if (pccb.ValueList[FieldsList[i].ResponseField] != null)
                                {
                                    // Only entries with a non-null value are copied, so the other
                                    // columns keep their contents; the write goes through the
                                    // DataRowView indexer, unlike QueryResultValue, which writes
                                    // to the underlying DataRow.
                                    dataRow[FieldsList[i].RequestField] =
                                        pccb.ValueList[FieldsList[i].ResponseField];

                                    if (FieldsList[i].RequestField == DataMember)
                                    {
                                        tx.EditValue = pccb.ValueList[FieldsList[i].ResponseField];
                                    }
                                }

                            }

                        }
                    }

                    pccb.ValueList.Clear();//清空list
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

        /// <summary>
        /// Runs before the popup opens and builds the same condition as Validating; an empty
        /// condition, including the case of no current row, cancels the popup.
        /// </summary>
        private void RepositoryItemPopupContainerEditBase_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sStrWhere = "";
            if (dataSource.Current != null)
            {
                DataRowView dr = (DataRowView)dataSource.Current;
                sStrWhere = dr[sqlFiledName].ToString() + filterString; //过滤查询条件
            }
            
            if (sStrWhere == "")
            {
                e.Cancel = true;
            }
            else //基础表数据初始化
            {
                pccb.InitControl(sStrWhere);
            }

        }

        /// <summary>
        /// Runs when the popup closes; if ValueList is empty, e.Value is left as supplied,
        /// otherwise the values are copied into the current DataRow and e.Value is set from the
        /// DataMember entry.
        /// </summary>
        private void RepositoryItemPopupContainerEditBase_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (pccb.ValueList.Count > 0)
            {
                DataRowView dataRow =
                    (DataRowView)dataSource.Current;

                //设置当前选中行的值
                for (int i = 0; i < FieldsList.Length; i++)
                {
                    if (pccb.ValueList[FieldsList[i].ResponseField] != null)
                    {
                        dataRow.Row[FieldsList[i].RequestField] =
                            pccb.ValueList[FieldsList[i].ResponseField];

                        if (FieldsList[i].RequestField == DataMember)
                        {
                            //赋值当前编辑绑定的属性
                            e.Value = pccb.ValueList[FieldsList[i].ResponseField];
                        }
                    }
                }

                // Clearing the list keeps these values from being applied again by a later close
                // or validation.
                pccb.ValueList.Clear();//清空list
            }
        }
    }
}
