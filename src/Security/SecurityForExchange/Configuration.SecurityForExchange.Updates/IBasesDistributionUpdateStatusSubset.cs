/*
 * Reuses IUpdateStatus unchanged; declares no members of its own.
 */
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionUpdateStatusSubset : IUpdateStatus
    {
    }
}
