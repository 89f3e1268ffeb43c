/*
 * Auditable items subset whose elements are IStoredColumnSettings column entries.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc
{
    public interface IStoredColumnSettingsListSubset : IItemsSubset<IStoredColumnSettings>, IAuditDataHolder
    {
    }
}
