/*
 * Names the popup search forms as enum members numbered 0 to 20 in declaration order, so inserting
 * a member shifts the value of every later one.
 */
namespace P001.M030
{
    /// <summary>
    /// Search-form kinds, the keys of ModulesFormRegister.ModulesFormInfoList, in registration order.
    /// </summary>
    public enum PopupFormType
    {
        /// <summary>
        /// 商品组 has the value 0, so it is also the default of an unset PopupFormType field.
        /// </summary>
        商品组,
        优惠券,
        商品条码,
        存货主数据,
        库存,
        虚拟商品,
        虚拟商品_传送,
        会员_传送,
        GoodsStockPop,
        GoodsStockMoreSelectPop,
        商品资料_原商品,
        NotRepeat,
        Repeat,
        SimplePopUp,
        ListPreTreeNodePopUp,
        FrmSheetPreTreeNodePopUp,
        UC_GoodsGroup1_Search_110,
        UC_Goods__GoodsSize_GCode_Search_210,
        UC_GCodeFromSto_GCode_Search_210,
        PopupGrid_H,
        GridList
    }
}
