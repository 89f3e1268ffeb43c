/*
 * Auditable subset contract of flat antispam options: a postmaster address exclusion, which
 * message traits to consider (undisclosed recipients, digits or no domain in addresses, long
 * subjects, whitespace, dots, ids or timestamps in subjects), DNS, sender IP, SPF and Gsg checks,
 * blocklist defaults, dynamic sender resolving, connection trust, four per-language spam switches,
 * and two integer timeouts.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamAdvancedSettings2 : IAuditDataHolder
    {
        bool EnablePostmasterAddressExclusion { get; set; }
        bool ConsiderUndisclosedRecipients { get; set; }
        bool ConsiderDigitsInAddresses { get; set; }
        bool ConsiderDomainPartAbsenceInAddress { get; set; }
        bool ConsiderTooLongSubject { get; set; }
        bool ConsiderWhitespacesOrDotsInSubject { get; set; }
        bool ConsiderDigitIdOrTimestampInSubject { get; set; }
        bool UseDns { get; set; }
        int DnsTimeout { get; set; }
        bool CheckSenderIpInDns { get; set; }
        bool UseSpf { get; set; }
        int UrgentDetectionSystemTimeout { get; set; }
        bool UseGsg { get; set; }
        bool UseDnsBlacklistDefault { get; set; }
        bool UseSpamUrlRealtimeBlocklistsDefault { get; set; }
        bool UseSenderDnsDynamicResolving { get; set; }
        bool IgnoreConnectionTrust { get; set; }
        bool TreatChineseAsSpam { get; set; }
        bool TreatJapaneseAsSpam { get; set; }
        bool TreatKoreanAsSpam { get; set; }
        bool TreatThaiAsSpam { get; set; }
    }
}
