/*
 * Auditable subset contract keeping the number filter's value as a ValueText string.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
    public interface INumberFilterSettings : IAuditDataHolder
    {
        global::System.String ValueText { get; set; }
    }
}
