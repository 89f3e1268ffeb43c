/*
 * Keeps stored reports as a collection of ReportDescriptor2 values, which are structs.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IReportStorageRegistrySubset3 : IAuditDataHolder
    {
        System.Collections.Generic.ICollection<ReportDescriptor2> Reports { get; set; }
    }
}
