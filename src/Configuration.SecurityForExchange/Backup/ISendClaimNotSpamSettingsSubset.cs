/*
 * An audited subset holding one SenderAddress string and nothing more.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface ISendClaimNotSpamSettingsSubset : IAuditDataHolder
    {
        string SenderAddress { get; set; }
    }
}
