/*
 * Holds the attachment filtering settings as flat properties. There is a master switch, one switch
 * each for filtering by name, format, size and macro documents, and a FilteringAction. A subject
 * prefix and its flag, a backup copy flag, and the format id and name pattern sets complete it.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringSettings2 : IAuditDataHolder
    {
        bool DoAddSubjectPrefix { get; set; }
        bool DoSaveOriginalCopyToBackup { get; set; }
        AttachmentFilteringAction FilteringAction { get; set; }
        bool IsAttachmentFilteringEnabled { get; set; }
        bool IsFilteringByDocumentsWithMacrosEnabled { get; set; }
        bool IsFilteringByFormatEnabled { get; set; }
        bool IsFilteringByNameEnabled { get; set; }
        bool IsFilteringBySizeEnabled { get; set; }
        /// <summary>
        /// An int, so the limit can be at most int.MaxValue, 2,147,483,647 bytes.
        /// </summary>
        int MaximumSizeInBytes { get; set; }
        string SubjectPrefix { get; set; }
        IAttachmentFilteringFormats FormatIds { get; set; }
        IAttachmentNamePatterns NamePatterns { get; set; }
    }
}
