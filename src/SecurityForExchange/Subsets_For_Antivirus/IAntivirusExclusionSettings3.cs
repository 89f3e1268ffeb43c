/*
 * Groups exclusion options: archive skipping, a maximum depth with its own enable flag, and nested
 * subsets for excluded addresses and file masks.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Antivirus;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IAntivirusExclusionSettings3 : IAuditDataHolder
    {
        bool ExcludeArchives { get; set; }
        int MaximumDepth { get; set; }
        bool UseMaximumDepth { get; set; }
        IAntivirusItemScanExclusions ExcludedEmailAddresses { get; set; }
        IAntivirusExcludedFileMasksSettings ExcludedFileMasks { get; set; }
    }
}
