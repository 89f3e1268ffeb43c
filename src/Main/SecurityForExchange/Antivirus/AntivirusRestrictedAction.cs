/*
 * None and Skip both equal 0; Remove follows as 1.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    public enum AntivirusRestrictedAction
    {
        None = 0,
        Skip = 0,
        Remove
    }
}
