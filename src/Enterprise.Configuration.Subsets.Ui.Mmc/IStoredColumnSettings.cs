/*
 * Auditable subset contract for one stored column: display position, visibility, name, and a
 * nested IDataGridLength width.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc
{
    public interface IStoredColumnSettings : IAuditDataHolder
    {
        System.Int32 DisplayIndex { get; set; }
        System.Boolean IsVisible { get; set; }
        System.String Name { get; set; }
        Enterprise.Configuration.Subsets.Ui.Mmc.IDataGridLength Width { get; set; }
    }
}
