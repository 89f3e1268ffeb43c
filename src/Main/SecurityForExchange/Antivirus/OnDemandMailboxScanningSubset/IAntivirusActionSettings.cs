/*
 * Holds the action for infected items and whether an original copy goes to backup.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IAntivirusActionSettings : IAuditDataHolder
    {
        AntivirusAction Infected { get; set; }
        bool SaveOriginalCopyToBackup { get; set; }
    }
}
