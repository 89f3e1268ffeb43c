/*
 * Auditable subset contract holding a settable collection of IConnectedServerDetails entries as
 * ConnectedServers.
 */
namespace Enterprise.Configuration.Subsets.Subsets
{
    public interface IConnectedServerDetailsList : IAuditDataHolder
    {
        global::System.Collections.Generic.ICollection<global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails> ConnectedServers { get; set; }
    }
}
