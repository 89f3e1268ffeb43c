/*
 * Lists filtration severity levels; only medium is declared.
 */
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public enum FiltrationSeverity
    {
        medium
    }
}
