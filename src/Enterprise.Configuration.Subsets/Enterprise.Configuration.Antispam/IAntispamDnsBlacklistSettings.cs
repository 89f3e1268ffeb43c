/*
 * Auditable entity list of IDnsListItem entries with an Enabled flag.
 */
namespace Enterprise.Configuration.Subsets
{
    public interface IAntispamDnsBlacklistSettings : IEntityList<IDnsListItem>, IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
