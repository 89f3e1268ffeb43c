/*
 * Auditable subset contract whose one member is a Name string.
 */
namespace Enterprise.Configuration.Subsets
{
    public interface ITaskName : IAuditDataHolder
    {
        string Name { get; set; }
    }
}
