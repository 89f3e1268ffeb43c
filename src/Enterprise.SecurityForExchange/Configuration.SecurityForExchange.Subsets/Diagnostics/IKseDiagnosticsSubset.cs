/*
 * Groups four module entries, each its own IModuleDiagnosticsSubset with a working flag and error
 * text.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Diagnostics
{
    public interface IKseDiagnosticsSubset : IAuditDataHolder
    {
        /// <summary>
        /// Each module property holds a separate nested subset instance.
        /// </summary>
        IModuleDiagnosticsSubset AntispamScanner { get; set; }
        IModuleDiagnosticsSubset AntivirusScanner { get; set; }
        IModuleDiagnosticsSubset AttachmentFiltering { get; set; }
        IModuleDiagnosticsSubset SqlServer { get; set; }
    }
}
