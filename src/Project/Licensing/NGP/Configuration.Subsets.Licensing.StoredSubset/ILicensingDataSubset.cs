/*
 * Holds raw licensing data as an indexed list of bytes.
 */
namespace Enterprise.Configuration.Subsets.Licensing
{
    public interface ILicensingDataSubset : IAuditDataHolder
    {
        System.Collections.Generic.IList<byte> RawData { get; set; }
    }
}
