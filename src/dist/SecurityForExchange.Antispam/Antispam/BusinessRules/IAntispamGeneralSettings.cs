/*
 * Gathers the main antispam switches, a severity level, and flags for parsing Office, RTF and PDF
 * content.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamGeneralSettings : IAuditDataHolder
    {
        bool ProtectionEnabled { get; set; }
        /// <summary>
        /// True turns the engine off, the reverse sense of the other flags.
        /// </summary>
        bool JalsanorEngineDisabled { get; set; }
        FiltrationSeverity Severity { get; set; }
        bool MarkProbableSpam { get; set; }
        bool ParseMsoffice { get; set; }
        bool ParseRtf { get; set; }
        bool ParsePdf { get; set; }
        bool OutboundMailProtectionEnabled { get; set; }
    }
}
