/*
 * Like IAntivirusActionSettings but adds Protected, which takes the narrower
 * AntivirusRestrictedAction enum.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface ITransportAntivirusActionSettings : IAuditDataHolder
    {
        AntivirusAction Infected { get; set; }
        AntivirusRestrictedAction Protected { get; set; }
        bool SaveOriginalCopyToBackup { get; set; }
    }
}
