/*
 * Three subject-prefix settings, each a prefix string with its own flag, for infected, externally
 * infected and protected items.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface ITransportAntivirusActionSubjectPrefixSubset2 : IAuditDataHolder
    {
        IAntivirusActionSubjectPrefixSettings Infected { get; set; }
        IAntivirusActionSubjectPrefixSettings InfectedForExternal { get; set; }
        IAntivirusActionSubjectPrefixSettings Protected { get; set; }
    }
}
