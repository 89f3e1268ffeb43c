/*
 * Combines an Enabled switch with an IEntityList of IFileMask entries, the excluded file masks.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringExcludedFileMasksSettings : IEntityList<IFileMask>, IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
