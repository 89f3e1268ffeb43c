/*
 * Holds a module's working flag and an error message, set independently of each other.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Diagnostics
{
    public interface IModuleDiagnosticsSubset : IAuditDataHolder
    {
        string ErrorMessage { get; set; }
        bool IsModuleWorkingCorrectly { get; set; }
    }
}
