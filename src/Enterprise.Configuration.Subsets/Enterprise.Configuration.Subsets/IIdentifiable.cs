/*
 * Auditable subset contract whose one member is a string Id.
 */
namespace Enterprise.Configuration.Subsets
{
    public interface IIdentifiable : IAuditDataHolder
    {
        string Id { get; set; }
    }
}
