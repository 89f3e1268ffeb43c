/*
 * An audited subset holding one web service address string.
 */
namespace Enterprise.Configuration.Subsets.EmailSendingSettings
{
    public interface IExchangeWebServicesSettings : IAuditDataHolder
    {
        string WebServiceAddress { get; set; }
    }
}
