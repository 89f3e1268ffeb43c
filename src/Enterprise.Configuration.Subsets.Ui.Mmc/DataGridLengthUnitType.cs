/*
 * Enum with no named values; an unset UnitType is zero.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc
{
    public enum DataGridLengthUnitType
    {
    }
}
