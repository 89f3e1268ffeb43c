/*
 * Holds a day count and the flag that enables this age limit.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IVsapiBackgroundScanningLowerAgeLimitSettings : IAuditDataHolder
    {
        int DayCount { get; set; }
        bool Enabled { get; set; }
    }
}
