/*
 * Auditable subset contract naming the filtered field by its FieldName string.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
    public interface IFilterItemSettings : IAuditDataHolder
    {
        string FieldName { get; set; }
    }
}
