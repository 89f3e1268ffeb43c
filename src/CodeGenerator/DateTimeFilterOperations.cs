/*
 * Enum with no named values; a field of it defaults to zero.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
    public enum DateTimeFilterOperations
    {
    }
}
