/*
 * Auditable subset contract holding the filter's EnumerationFilterValue as one string.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
    public interface IEnumerationFilterSettings : IAuditDataHolder
    {
        global::System.String EnumerationFilterValue { get; set; }
    }
}
