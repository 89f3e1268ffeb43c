/*
 * Auditable subset contract for a text filter: a TextFilterExpressionOperations operation plus a
 * TextFilterValue string.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
    public interface ITextFilterSettings : IAuditDataHolder
    {
        global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.TextFilterExpressionOperations TextFilterOperations { get; set; }
        global::System.String TextFilterValue { get; set; }
    }
}
