/*
 * Holds the filter action plus header, subject-prefix and backup flags; the prefix text itself
 * sits in SubjectPrefix.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamAction : IAuditDataHolder
    {
        AntispamFilterAction Action { get; set; }
        bool AddSpamConfidenceLevelHeader { get; set; }
        bool AddSubjectPrefix { get; set; }
        bool BackupMessage { get; set; }
        String SubjectPrefix { get; set; }
    }
}
