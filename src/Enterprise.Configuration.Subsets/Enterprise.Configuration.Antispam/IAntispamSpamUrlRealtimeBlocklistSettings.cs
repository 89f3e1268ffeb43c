/*
 * Same shape as the DNS blacklist: IDnsListItem entries plus Enabled.
 */
namespace Enterprise.Configuration.Subsets
{
    public interface IAntispamSpamUrlRealtimeBlocklistSettings : IEntityList<IDnsListItem>, IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
