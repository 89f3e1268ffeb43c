/*
 * Holds the logs folder path as one string.
 */
namespace Enterprise.Configuration.Subsets.Logging
{
    public interface IExternalComponentsLoggerFolderSettingsSubset : IAuditDataHolder
    {
        string LogsFolderPath { get; set; }
    }
}
