/*
 * Opens the lookup form registered for PopupTypeStyle, passing obj to SheetManage.CreateInstance.
 * Any DataTable the form sends back through sendTableEvent is relayed to the SendSearchEvent
 * delegate. Each ShowSearchForm call creates a new form, and the shared register is filled first
 * if it is still empty.
 */
using ClientUtility;
using ClientSys;
using HX.PublicModule;


namespace P001.M030
{
    /// <summary>
    /// 查询窗体管理器
    /// </summary>
    public class SearchManage
    {
        /// <summary>
        /// 查询发送事件
        /// </summary>
        public SearchEvent SendSearchEvent;

        public delegate void SearchEvent(System.Data.DataTable dt);
        private PopupFormType popupTypeStyle;

        /// <summary>
        /// 查询窗类型
        /// </summary>
        public PopupFormType PopupTypeStyle
        {
            get { return popupTypeStyle; }
            set { popupTypeStyle = value; }
        }

        #region 方法
        /// <summary>
        /// 打开查询窗
        /// </summary>
        /// <param name="obj"></param>
        public void ShowSearchForm(object[] obj)
        {
            if (ModulesFormRegister.ModulesFormInfoList.Count == 0)
            {
                ModulesFormRegister.Register();
            }
            // PopupTypeStyle must be registered; otherwise this lookup yields null and the next
            // line throws NullReferenceException.
            ModulesFormInfo modulesFormInfo = (ModulesFormInfo)ModulesFormRegister.ModulesFormInfoList[popupTypeStyle];

            string dllName = modulesFormInfo.DLLName;
            string formName = modulesFormInfo.FormName;

            FormSearch frm = (FormSearch)SheetManage.CreateInstance(dllName, formName, obj);
            if (frm != null)
            {
                frm.sendTableEvent += new FormSearch.SetTableSend(setvalue);
                frm.MdiParent = User.ParentForm;
                frm.Show();
            }
        }

        /// <summary>
        /// 赋值到dt
        /// </summary>
        /// <param name="dt"></param>
        private void setvalue(System.Data.DataTable dt)
        {
            // A null table is dropped, and nothing is raised while no handler is attached to
            // SendSearchEvent.
            if (dt != null)
            {
                if (SendSearchEvent != null)
                {
                    SendSearchEvent(dt);
                }
            }
        }
        #endregion
    }
}
