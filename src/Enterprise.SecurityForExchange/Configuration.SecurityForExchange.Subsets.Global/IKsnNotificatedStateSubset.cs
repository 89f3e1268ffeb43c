/*
 * Subset carrying one settable flag, IsKsnInLimitedState, with the audit-holder contract.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IKsnNotificatedStateSubset : IAuditDataHolder
    {
        bool IsKsnInLimitedState { get; set; }
    }
}
