/*
 * Subset with a single IsMoebiusEnabled on/off switch.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IMoebiusSettings : IAuditDataHolder
    {
        bool IsMoebiusEnabled { get; set; }
    }
}
