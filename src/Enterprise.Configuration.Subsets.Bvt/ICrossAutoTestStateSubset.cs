/*
 * Auditable subset contract holding an administrator email, login and password strings, a web
 * service address, a FunctionalityLevel, a licensing date, and raw licensing data as an IList of
 * byte.
 */
using Enterprise.Eka.Interfaces.Licensing;

namespace Enterprise.Configuration.Subsets.Bvt
{
    public interface ICrossAutoTestStateSubset : IAuditDataHolder
    {
        string AdministratorEmailAddress { get; set; }
        string ExchangeAuthenticationLogin { get; set; }
        string ExchangeAuthenticationPassword { get; set; }
        FunctionalityLevel FunctionalityLevel { get; set; }
        System.DateTime LicensingDate { get; set; }
        string WebServiceAddress { get; set; }
        System.Collections.Generic.IList<byte> BaseLicensingRawData { get; set; }
    }
}
