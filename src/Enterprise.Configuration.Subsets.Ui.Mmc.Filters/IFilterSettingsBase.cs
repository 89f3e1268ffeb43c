/*
 * Auditable subset contract that gathers, flat, the same property names as the field-name, date,
 * enumeration, number and text filter contracts, without inheriting any of them.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
    public interface IFilterSettingsBase : IAuditDataHolder
    {
        Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterOperations DateTimeFilterOperations { get; set; }
        System.DateTime DateTimeFilterValue { get; set; }
        string EnumerationFilterValue { get; set; }
        string FieldName { get; set; }
        System.DateTime From { get; set; }
        TextFilterExpressionOperations TextFilterOperations { get; set; }
        string TextFilterValue { get; set; }
        System.DateTime To { get; set; }
        string ValueText { get; set; }
    }
}
