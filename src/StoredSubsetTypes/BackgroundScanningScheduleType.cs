/*
 * One member, EveryDay, equal to 0 and thus the default.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    public enum BackgroundScanningScheduleType
    {
        EveryDay = 0
    }
}
