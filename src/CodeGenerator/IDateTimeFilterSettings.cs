/*
 * Auditable subset contract for a date filter: an operation from DateTimeFilterOperations, one
 * DateTimeFilterValue, and From and To dates.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
    public interface IDateTimeFilterSettings : IAuditDataHolder
    {
        global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterOperations DateTimeFilterOperations { get; set; }
        global::System.DateTime DateTimeFilterValue { get; set; }
        global::System.DateTime From { get; set; }
        global::System.DateTime To { get; set; }
    }
}
