/*
 * Holds a KsnCloudType and three byte lists, the same four members as IKsnCloudSettingsSubset and
 * IKsnCloudSettingsSubset3.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Ksn
{
    public interface IKsnCloudSettingsSubset2 : IAuditDataHolder
    {
        KsnCloudType KsnCloudType { get; set; }
        System.Collections.Generic.IList<byte> KcPrivateXms { get; set; }
        System.Collections.Generic.IList<byte> KhPrivateXms { get; set; }
        System.Collections.Generic.IList<byte> KsncliPrivateDat { get; set; }
    }
}
