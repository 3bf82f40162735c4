namespace P001.M040
{
    /// <summary>
    /// Size-view kinds opened by SizeViewManage: Diff (stock count) → F002, 盘点调整单 (stock adjust) → F003,
    /// Repeat (cost adjust) → F001.
    /// </summary>
    public enum PopupFormType
    {
        Diff,
        Repeat,
        盘点调整单
    }
}
