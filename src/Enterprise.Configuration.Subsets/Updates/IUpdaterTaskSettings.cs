/*
 * An IAuditDataHolder with no further members declared here.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IUpdaterTaskSettings : IAuditDataHolder
    {
    }
}
