/*
 * Two names, Idle and NotActive, both carry the value 0 and compare equal.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    public enum EwsBackgroundScanTaskState
    {
        Idle = 0,
        NotActive = 0
    }
}
