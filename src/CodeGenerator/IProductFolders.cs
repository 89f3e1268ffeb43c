/*
 * Auditable subset contract holding one DataFolderPath string setting.
 */
namespace Enterprise.Configuration.Subsets.Subsets
{
    public interface IProductFolders : IAuditDataHolder
    {
        global::System.String DataFolderPath { get; set; }
    }
}
