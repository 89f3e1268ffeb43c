/*
 * One action, Quarantine, at value 0, which is also the default.
 */
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public enum AntispamFilterAction
    {
        Quarantine = 0
    }
}
