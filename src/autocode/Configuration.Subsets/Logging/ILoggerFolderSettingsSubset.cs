/*
 * An audited subset holding one logs folder path as a string.
 */
namespace Enterprise.Configuration.Subsets.Logging
{
    public interface ILoggerFolderSettingsSubset : IAuditDataHolder
    {
        string LogsFolderPath { get; set; }
    }
}
