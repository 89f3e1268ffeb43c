/*
 * Holds one FunctionalityLevel value, a type from Enterprise.Eka.Interfaces.Licensing.
 */
using Enterprise.Configuration;
using Enterprise.Eka.Interfaces.Licensing;

namespace Configuration.SecurityForExchange.Licensing
{
    public interface ILicensingStatusSubset : IAuditDataHolder
    {
        FunctionalityLevel FunctionalityLevel { get; set; }
    }
}
