/*
 * Declares nothing beyond IAntispamPerformanceSettings2, so its contract is exactly that one's.
 */
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamPerformanceSettings3 : IAntispamPerformanceSettings2
    {
    }
}
