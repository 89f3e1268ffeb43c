/*
 * Auditable subset contract of one list entry: a Zone string and an integer Weight.
 */
namespace Enterprise.Configuration.Subsets
{
    public interface IDnsListItem : IAuditDataHolder
    {
        int Weight { get; set; }
        string Zone { get; set; }
    }
}
