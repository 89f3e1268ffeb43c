/*
 * Enabled switch plus an IEntityList of IScanExcludedItem entries, the shape the
 * attachment-filtering whitelists also use.
 */
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IAntivirusItemScanExclusions : IEntityList<IScanExcludedItem>, IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
