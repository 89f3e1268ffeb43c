/*
 * Auditable subset contract for one attachment filtering rule: its identity (RuleId, RuleName,
 * IsRuleEnabled), the FilteringAction, and message handling flags for the subject prefix, backup
 * copy and confidence header. It also holds detection switches for macros and passwords, and
 * nested objects for file masks, format ids, size, senders and recipients, with separate excluded
 * masks, formats, senders and recipients.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringRule : IAuditDataHolder
    {
        System.Boolean AddSpamConfidenceLevelHeader { get; set; }
        System.Boolean DetectDocumentsWithMacros { get; set; }
        System.Boolean DetectPasswordProtected { get; set; }
        System.Boolean DoAddSubjectPrefix { get; set; }
        System.Boolean DoSaveOriginalCopyToBackup { get; set; }
        AttachmentFilteringAction FilteringAction { get; set; }
        System.Boolean IsRuleEnabled { get; set; }
        System.Guid RuleId { get; set; }
        System.String RuleName { get; set; }
        System.String SubjectPrefix { get; set; }
        IAttachmentFilteringBySizeSettings BySize { get; set; }
        IAttachmentFilteringFileMasks ExcludedFileMasks { get; set; }
        IAttachmentFilteringFormats ExcludedFormatIds { get; set; }
        IAttachmentFilteringExcludedUsers ExcludedRecipients { get; set; }
        IAttachmentFilteringExcludedUsers ExcludedSenders { get; set; }
        IAttachmentFilteringFileMasks FileMasks { get; set; }
        IAttachmentFilteringFormats FormatIds { get; set; }
        IAttachmentFilteringUsers Recipients { get; set; }
        IAttachmentFilteringUsers Senders { get; set; }
    }
}
