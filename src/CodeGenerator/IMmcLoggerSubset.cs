/*
 * Auditable subset contract with one Enabled flag and nothing else.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Presentation
{
    public interface IMmcLoggerSubset : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
