/*
 * Auditable subset contract with Value, DesiredValue and DisplayValue doubles and a
 * DataGridLengthUnitType.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc
{
    public interface IDataGridLength : IAuditDataHolder
    {
        System.Double DesiredValue { get; set; }
        System.Double DisplayValue { get; set; }
        DataGridLengthUnitType UnitType { get; set; }
        System.Double Value { get; set; }
    }
}
