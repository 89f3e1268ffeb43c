/*
 * Subset with a single UseProxy switch for the connection.
 */
namespace Enterprise.Configuration.Subsets.Ksn
{
    public interface IKsnConnectionSettings : IAuditDataHolder
    {
        bool UseProxy { get; set; }
    }
}
