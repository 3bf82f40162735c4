/*
 * Fills one process-wide static Hashtable that maps each PopupFormType to the lookup form and DLL
 * that serve it. Both the button editor base and SearchManage check for Count == 0 and then call
 * Register, so the table is filled lazily by whichever runs first. Many keys share a form: F001
 * serves seven keys and F002 five, so those keys open the same form class.
 */
using System.Collections;
using HX.PublicModule;


namespace P001.M030
{
    /// <summary>
    /// 查询窗注册
    /// </summary>
    public class ModulesFormRegister
    {
        /// <summary>
        /// 查询窗口信息集合
        /// </summary>
        public static Hashtable ModulesFormInfoList = new System.Collections.Hashtable();

        #region 注册查询窗体
        /// <summary>
        /// 注册查询窗体
        /// </summary>
        public static void Register()
        {
            // Hashtable.Add throws ArgumentException for a key already present, so calling
            // Register on a filled table fails at this first entry. That is why callers run it
            // only while Count is zero.
            ModulesFormInfoList.Add(PopupFormType.商品组, new ModulesFormInfo("P001.M030.F007", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.优惠券, new ModulesFormInfo("P001.M030.F008", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.商品条码, new ModulesFormInfo("P001.M030.F001", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.存货主数据, new ModulesFormInfo("P001.M030.F002", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.库存, new ModulesFormInfo("P001.M030.F003", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.虚拟商品, new ModulesFormInfo("P001.M030.F004", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.虚拟商品_传送, new ModulesFormInfo("P001.M030.F005", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.会员_传送, new ModulesFormInfo("P001.M030.F006", "P001.DLL"));
            // Pickers of the 002_P020 sheets, served by the forms above: F001 single pick of a
            // SKU, F002 multi pick of SKUs, F003 multi pick from stock, F007 single pick of a style.
            ModulesFormInfoList.Add(PopupFormType.GoodsStockPop, new ModulesFormInfo("P001.M030.F001", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.GoodsStockMoreSelectPop, new ModulesFormInfo("P001.M030.F002", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.商品资料_原商品, new ModulesFormInfo("P001.M030.F001", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.NotRepeat, new ModulesFormInfo("P001.M030.F001", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.Repeat, new ModulesFormInfo("P001.M030.F002", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.SimplePopUp, new ModulesFormInfo("P001.M030.F001", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.ListPreTreeNodePopUp, new ModulesFormInfo("P001.M030.F002", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.FrmSheetPreTreeNodePopUp, new ModulesFormInfo("P001.M030.F003", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.UC_GoodsGroup1_Search_110, new ModulesFormInfo("P001.M030.F007", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.UC_Goods__GoodsSize_GCode_Search_210, new ModulesFormInfo("P001.M030.F002", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.UC_GCodeFromSto_GCode_Search_210, new ModulesFormInfo("P001.M030.F003", "P001.DLL"));
            ModulesFormInfoList.Add(PopupFormType.PopupGrid_H, new ModulesFormInfo("P001.M030.F001", "P001.DLL"));
            // A type not added here has no entry, and looking it up returns null instead of a
            // ModulesFormInfo.
            ModulesFormInfoList.Add(PopupFormType.GridList, new ModulesFormInfo("P001.M030.F001", "P001.DLL"));
        }
        #endregion
    }
}
