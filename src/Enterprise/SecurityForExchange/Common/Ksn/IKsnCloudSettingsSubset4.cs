/*
 * Holds the cloud type choice and three byte lists, each typed as IList<byte>.
 */
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Ksn
{
    public interface IKsnCloudSettingsSubset4 : IAuditDataHolder
    {
        KsnCloudType KsnCloudType { get; set; }
        IList<byte> KcPrivateXms { get; set; }
        IList<byte> KhPrivateXms { get; set; }
        IList<byte> KsncliPrivateDat { get; set; }
    }
}
