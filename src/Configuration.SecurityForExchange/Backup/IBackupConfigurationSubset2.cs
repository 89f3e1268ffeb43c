/*
 * Pairs each backup storage limit, days kept and size in megabytes, with a bool flag of its own.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface IBackupConfigurationSubset2 : IAuditDataHolder
    {
        int MaxDaysSpentInStorage { get; set; }
        int MaxStorageSizeInMegaBytes { get; set; }
        bool UseMaxDaysSpentInStorage { get; set; }
        bool UseMaxStorageSizeInMegaBytes { get; set; }
    }
}
