/*
 * Whitelist entry with sender and mass-mail flags and an ItemType whose enum names no values.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IAntispamWhitelistItem : IAuditDataHolder
    {
        bool IsMassMailExclusionOnly { get; set; }
        bool IsSender { get; set; }
        AntispamWhitelistItemType ItemType { get; set; }
    }
}
