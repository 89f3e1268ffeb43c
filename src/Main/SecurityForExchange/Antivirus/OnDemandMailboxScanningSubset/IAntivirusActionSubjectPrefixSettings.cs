/*
 * Holds a subject prefix string and a separate flag for adding it.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IAntivirusActionSubjectPrefixSettings : IAuditDataHolder
    {
        bool AddSubjectPrefix { get; set; }
        string SubjectPrefix { get; set; }
    }
}
