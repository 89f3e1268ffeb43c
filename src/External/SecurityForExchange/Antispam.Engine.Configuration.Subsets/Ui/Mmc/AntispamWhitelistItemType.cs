/*
 * Empty enum: no members, so the default value 0 has no name.
 */
namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public enum AntispamWhitelistItemType
    {
    }
}
