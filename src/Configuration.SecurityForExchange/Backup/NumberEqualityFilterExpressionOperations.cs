/*
 * Declares no named values, so its default is 0 and others need a cast.
 */
namespace Configuration.SecurityForExchange.Backup
{
    public enum NumberEqualityFilterExpressionOperations
    {
    }
}
