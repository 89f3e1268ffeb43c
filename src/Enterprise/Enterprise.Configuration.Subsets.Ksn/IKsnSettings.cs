/*
 * Subset pairing the UseCloud switch with CloudTimeout, a plain integer.
 */
namespace Enterprise.Configuration.Subsets.Ksn
{
    public interface IKsnSettings : IAuditDataHolder
    {
        int CloudTimeout { get; set; }
        bool UseCloud { get; set; }
    }
}
