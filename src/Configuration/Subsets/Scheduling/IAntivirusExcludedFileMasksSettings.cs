/*
 * Auditable entity list of IFileMask items that also carries an Enabled flag.
 */
using Enterprise.Configuration.Subsets.Miscellaneous;

namespace Enterprise.Configuration.Subsets.Antivirus
{
    public interface IAntivirusExcludedFileMasksSettings : IEntityList<IFileMask>, IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
