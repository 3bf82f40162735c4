/*
 * Says where a lookup form lives: the form's type name and the name of the DLL that holds it.
 * Callers read these two values to create the form through SheetManage.CreateInstance. Both start
 * as empty strings, but the only constructor overwrites them with whatever it is given, null
 * included.
 */
namespace P001.M030
{
    /// <summary>
    /// 查询窗定义属性
    /// </summary>
    public class ModulesFormInfo
    {
        /// <summary>
        /// 窗体名称
        /// </summary>
        public string FormName
        {
            get
            {
                return formName;
            }
            set
            {
                formName = value;
            }
        }

        /// <summary>
        /// DLL名称
        /// </summary>
        public string DLLName
        {
            get
            {
                return dllName;
            }
            set
            {
                dllName = value;
            }
        }

        private string formName = "";
        private string dllName = "";

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="FormName">窗体名称</param>
        /// <param name="DLLName">DLL名称</param>
        public ModulesFormInfo(string FormName, string DLLName)
        {
            this.FormName = FormName;
            this.DLLName = DLLName;
        }
        #endregion
    }
}
