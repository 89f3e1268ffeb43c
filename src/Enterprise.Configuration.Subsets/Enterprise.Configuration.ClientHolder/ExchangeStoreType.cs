/*
 * Enum with no named values; an unset StoreType is zero.
 */
namespace Enterprise.Configuration.ClientHolder.Helpers
{
    public enum ExchangeStoreType
    {
    }
}
