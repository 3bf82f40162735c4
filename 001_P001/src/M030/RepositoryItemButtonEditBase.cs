/*
 * Provides a grid in-place button editor that fills the current row of its BindingSource from a
 * lookup form. Each instance holds one FormSearch in frm, which CreateFormSearch creates from the
 * form registered for PopupTypeStyle; the button, F9, validation and the Search methods all go
 * through it. A lookup passes frm.GetData a condition built from the FieldsList entry whose
 * RequestField equals DataMember, and SetValueList then copies frm.ValueList into the row. Values
 * the form raises through sendEvent reach setvalue, which copies them the same way.
 */
using System;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Collections;
using ClientSys;
using ClientUtility;
using HX.PublicModule;

namespace P001.M030
{
    /// <summary>
    /// 内联控件按钮编辑类
    /// </summary>
    public class RepositoryItemButtonEditBase : RepositoryItemButtonEdit
    {
        #region 字段
        /// <summary>
        /// Starts as an empty BindingSource, so Current stays null until a caller binds DataSource,
        /// and with no current row nothing is copied.
        /// </summary>
        private BindingSource dataSource = new BindingSource();
        #endregion

        #region 属性
        private PopupFormType popupTypeStyle;
        /// <summary>
        /// 弹出窗体类型
        /// </summary>
        public PopupFormType PopupTypeStyle
        {
            set { popupTypeStyle = value; }
            get { return popupTypeStyle; }
        }

        /// <summary>
        /// Must be set before any lookup, since every method reads its Length. Every entry is
        /// copied on a hit, but only the entry matching DataMember forms the condition.
        /// </summary>
        private P001.M010.Fields[] fieldsList;
        /// <summary>
        /// 数据字段数组
        /// </summary>
        public P001.M010.Fields[] FieldsList
        {
            set { fieldsList = value; }
            get { return fieldsList; }
        }
        /// <summary>
        /// 数据集
        /// </summary>
        public BindingSource DataSource
        {
            set { dataSource = value; }
            get { return dataSource; }
        }

        /// <summary>
        /// If no FieldsList entry has this name as its RequestField, no condition is built and
        /// GetData receives an empty string.
        /// </summary>
        private string dataMember = "";
        /// <summary>
        /// 当前列字段名
        /// </summary>
        public string DataMember
        {
            set { dataMember = value; }
            get { return dataMember; }
        }
        #endregion

        /// <summary>
        /// When true, CreateFormSearch builds a new form on every call instead of reusing a live
        /// one.
        /// </summary>
        public bool IsQusery = false;


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public RepositoryItemButtonEditBase()
        {
            // The handlers receive the in-place editor as sender, which is why they cast sender to
            // TextEdit or ButtonEdit.
            this.KeyDown += new KeyEventHandler(RepositoryItemButtonEditBase_KeyDown);
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(RepositoryItemButtonEditBase_ButtonClick);
            this.Validating += new System.ComponentModel.CancelEventHandler(RepositoryItemButtonEditBase_Validating);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 弹出验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RepositoryItemButtonEditBase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region 过程代码
            // The form is created before the values are compared, so even an unchanged cell
            // creates it on the first validation.
            CreateFormSearch();
            DevExpress.XtraEditors.TextEdit EditTextBox = (DevExpress.XtraEditors.TextEdit)sender;

            string str = "";
            if (EditTextBox.OldEditValue != null)
            {
                str = EditTextBox.OldEditValue.ToString();
            }
            // Only a changed value triggers a lookup; a null EditValue compares as an empty string.
            if (str != Convert.ToString(EditTextBox.EditValue))
            {
                string where = "";

                // Takes the first matching entry. For example, RequestField GCode with
                // ResponseField GoodsCode and a typed value O'Neil gives the condition
                // GoodsCode='O''Neil'.
                for (int i = 0; i < this.FieldsList.Length; i++)
                {
                    if (this.FieldsList[i].RequestField == this.DataMember)
                    {
                        where = this.FieldsList[i].ResponseField + "='" + EscapeSqlValue(EditTextBox.EditValue) + "'";
                        break;
                    }
                }

                frm.GetData(where);
                // False means the form returned no values or the copy threw. In that case the
                // previous value is put back.
                if (!SetValueList())
                {
                    MessageBox.Show("查询结果不存在！");
                    EditTextBox.EditValue = EditTextBox.OldEditValue;
                    // Cancel stays false, so focus can leave the cell carrying the restored value.
                    e.Cancel = false;
                }
            }
            #endregion
        }
        /// <summary>
        /// 根据单号查询获取详细信息
        /// </summary>
        /// <param name="code"></param>
        public void Search(string code)
        {
            CreateFormSearch();

            string where = "";

            // This loop has no break, so when several entries share DataMember, the last one's
            // ResponseField forms the condition.
            for (int i = 0; i < this.FieldsList.Length; i++)
            {
                if (this.FieldsList[i].RequestField == this.DataMember)
                {
                    where = this.FieldsList[i].ResponseField + "='" + EscapeSqlValue(code) + "'";
                }
            }

            frm.GetData(where);
            if (!SetValueList())
            {
                MessageBox.Show("查询结果不存在！", "系统提示");
            }
        }

        /// <summary>
        /// 根据单号查询获取详细信息(不报错)
        /// </summary>
        /// <param name="code"></param>
        public bool SearchNoMsg(string code)
        {
            CreateFormSearch();

            string where = "";

            for (int i = 0; i < this.FieldsList.Length; i++)
            {
                if (this.FieldsList[i].RequestField == this.DataMember)
                {
                    where = this.FieldsList[i].ResponseField + "='" + EscapeSqlValue(code) + "'";
                }
            }

            // Returns SetValueList's result without any message, leaving the caller to decide how
            // to report a miss.
            frm.GetData(where);
            return SetValueList();
        }
        /// <summary>
        /// 根据单号查询获取详细信息(不报错,需传递quantity，columnName)
        /// </summary>
        /// <param name="code"></param>
        public bool Search(string code, string quantity, string columnName)
        {
            CreateFormSearch();
            // code goes to GetData as it is, not wrapped in a column condition, so it must already
            // be a complete condition.
            frm.GetData(code);
            return SetValueList(quantity, columnName);
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        private static string EscapeSqlValue(object value)
        {
            // Null becomes an empty string; otherwise each single quote is doubled so it stays
            // inside the quoted literal, e.g. a'b becomes a''b.
            if (value == null)
            {
                return "";
            }
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 赋值数据到当前dataSource
        /// </summary>
        private bool SetValueList(string quantity, string columnName)
        {
            try
            {
                // Only an empty ValueList gives false. A missing data source or current row skips
                // the copy but still returns true.
                if (frm.ValueList.Count > 0)
                {
                    if (dataSource != null)
                    {
                        if (dataSource.Current != null)
                        {
                            System.Data.DataRowView dr = (System.Data.DataRowView)dataSource.Current;

                            for (int i = 0; i < this.FieldsList.Length; i++)
                            {
                                dr[this.FieldsList[i].RequestField] = frm.ValueList[this.FieldsList[i].ResponseField];
                                // This runs inside the loop, so an empty FieldsList leaves the
                                // quantity column unwritten.
                                dr[columnName] = quantity;
                            }
                            if (dr[0] == null)
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch
            {
                // Any exception during the copy, such as a column name the row lacks, turns into
                // false instead of reaching the caller.
                return false;
            }
        }

        /// <summary>
        /// 赋值数据到当前dataSource
        /// </summary>
        private bool SetValueList()
        {
            try
            {
                // Same contract as the overload above without the quantity column.
                if (frm.ValueList.Count > 0)
                {
                    if (dataSource != null)
                    {
                        if (dataSource.Current != null)
                        {
                            System.Data.DataRowView dr = (System.Data.DataRowView)dataSource.Current;

                            for (int i = 0; i < this.FieldsList.Length; i++)
                            {
                                dr[this.FieldsList[i].RequestField] = frm.ValueList[this.FieldsList[i].ResponseField];
                            }
                        }
                    }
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
        /// 快捷键更新字段值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEditBase_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 with text in the box searches the form for that text as a help code; with an
            // empty box it just shows the form.
            if (e.KeyCode == Keys.F9)
            {
                DevExpress.XtraEditors.ButtonEdit BtnEdit = (DevExpress.XtraEditors.ButtonEdit)sender;
                if (BtnEdit.Text != "")
                    ShowPopUpForm(BtnEdit.Text);
                else
                    ShowPopUpForm();
            }
        }

        /// <summary>
        /// 单击事件处理执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemButtonEditBase_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowPopUpForm();
        }

        /// <summary>
        /// 显示查询窗体
        /// </summary>
        private void ShowPopUpForm()
        {
            // A read-only item opens no form, for the button and F9 alike.
            if (this.ReadOnly == true) return;
            CreateFormSearch();
            if (frm != null)
            {
                frm.Show();
            }
        }

        /// <summary>
        /// 显示查询窗体并带出帮助码对应数据
        /// </summary>
        /// <param name="helpcode"></param>
        public void ShowPopUpForm(string helpcode)
        {
            if (this.ReadOnly == true) return;
            CreateFormSearch();
            if (frm != null)
            {
                frm.SearchData(helpcode);
            }
        }
        /// <summary>
        /// 创建查询窗体
        /// </summary>
        private void CreateFormSearch()
        {
            #region 过程代码
            if (ModulesFormRegister.ModulesFormInfoList.Count == 0)
            {
                ModulesFormRegister.Register();
            }
            ModulesFormInfo modulesFormInfo;
            // In query mode every call creates and wires a new form and replaces the reference to
            // the previous one. Otherwise one form is reused until it is disposed.
            if (IsQusery)
            {
                modulesFormInfo = (ModulesFormInfo)ModulesFormRegister.ModulesFormInfoList[popupTypeStyle];
                string dllName = modulesFormInfo.DLLName;
                string formName = modulesFormInfo.FormName;

                frm = (FormSearch)SheetManage.CreateInstance(dllName, formName, null);
                frm.sendEvent += new FormSearch.SetValueSend(setvalue);
                frm.MdiParent = User.ParentForm;
            }
            else
            {
                if (frm == null || frm.IsDisposed)
                {
                    modulesFormInfo = (ModulesFormInfo)ModulesFormRegister.ModulesFormInfoList[popupTypeStyle];
                    string dllName = modulesFormInfo.DLLName;
                    string formName = modulesFormInfo.FormName;

                    frm = (FormSearch)SheetManage.CreateInstance(dllName, formName, null);
                    frm.sendEvent += new FormSearch.SetValueSend(setvalue);
                    frm.MdiParent = User.ParentForm;
                }
            }
            #endregion
        }

        /// <summary>
        /// Shared by every call on this item, so lookups from different rows use the same form
        /// unless IsQusery is set.
        /// </summary>
        private FormSearch frm = null;

        /// <summary>
        /// 赋值到dataSource的Current
        /// </summary>
        /// <param name="valueList"></param>
        private void setvalue(Hashtable valueList)
        {
            // Values go into the row that is current when they arrive, which may not be the row
            // that opened the form. An empty table changes nothing.
            if (valueList.Count > 0)
            {
                if (dataSource.Current != null)
                {
                    System.Data.DataRowView dr = (System.Data.DataRowView)dataSource.Current;

                    for (int i = 0; i < this.FieldsList.Length; i++)
                    {
                        dr[this.FieldsList[i].RequestField] = valueList[this.FieldsList[i].ResponseField];
                    }
                }
            }
        }
        #endregion
    }
}
