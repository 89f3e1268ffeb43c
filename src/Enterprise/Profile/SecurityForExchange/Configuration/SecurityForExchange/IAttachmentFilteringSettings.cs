/*
 * Collects attachment-filtering options: nested format and name lists, a size limit, a subject
 * prefix, a FilteringAction choice and one enable flag per criterion.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringSettings : IAuditDataHolder
    {
        IAttachmentFilteringFormats FormatIds { get; set; }
        IAttachmentNamePatterns NamePatterns { get; set; }
        string SubjectPrefix { get; set; }
        /// <summary>
        /// The limit is in bytes, so 10 MB is 10485760; as an int it can't exceed 2147483647.
        /// </summary>
        int MaximumSizeInBytes { get; set; }
        bool IsFilteringBySizeEnabled { get; set; }
        bool IsFilteringByDocumentsWithMacrosEnabled { get; set; }
        bool DoSaveOriginalCopyToBackup { get; set; }
        bool DoAddSubjectPrefix { get; set; }
        AttachmentFilteringAction FilteringAction { get; set; }
        bool IsFilteringByFormatEnabled { get; set; }
        bool IsFilteringByNameEnabled { get; set; }
        bool IsAttachmentFilteringEnabled { get; set; }
    }
}
