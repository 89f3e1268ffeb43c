/*
 * Two cloud types: Kc is 0, KsnpCloud takes the next value, 1.
 */
namespace Configuration.SecurityForExchange.Ksn
{
    public enum KsnCloudType
    {
        Kc = 0,
        KsnpCloud
    }
}
