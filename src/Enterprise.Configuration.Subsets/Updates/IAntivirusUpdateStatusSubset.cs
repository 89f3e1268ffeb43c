/*
 * Declares no members beyond the IAuditDataHolder contract it extends.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IAntivirusUpdateStatusSubset : IAuditDataHolder
    {
    }
}
