/*
 * Holds switches for the standard and Wmuf phishing checkers and the action taken on phishing.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntiphishingSettings2 : IAuditDataHolder
    {
        bool UseStandardChecker { get; set; }
        bool UseWmufChecker { get; set; }
        IAntispamAction PhishingAction { get; set; }
    }
}
