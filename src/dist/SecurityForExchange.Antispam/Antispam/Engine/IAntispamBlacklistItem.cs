/*
 * A blacklist entry that records only its ItemType, an enum without named values.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IAntispamBlacklistItem : IAuditDataHolder
    {
        AntispamBlacklistItemType ItemType { get; set; }
    }
}
