// Replaces DevExpress.Data enums SummaryItemType and ColumnSortOrder.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum ColumnSortOrder { None, Ascending, Descending }
}
