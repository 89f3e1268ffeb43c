/*
 * Holds one backup filter. It has a field name, text, number, enumeration and date-time operations
 * with their values, a From and To date pair, and a display text. The number operand is kept as a
 * string rather than a number.
 */
using System;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Ui.Mmc.Filters;

namespace Configuration.SecurityForExchange.Backup
{
    public interface IBackupFilterSettings : IAuditDataHolder
    {
        DateTimeFilterOperations DateTimeFilterOperations { get; set; }
        DateTime DateTimeFilterValue { get; set; }
        string EnumerationFilterValue { get; set; }
        string FieldName { get; set; }
        DateTime From { get; set; }
        NumberEqualityFilterExpressionOperations NumberEqualityFilterOperation { get; set; }
        string NumberEqualityFilterValue { get; set; }
        TextFilterExpressionOperations TextFilterOperations { get; set; }
        string TextFilterValue { get; set; }
        DateTime To { get; set; }
        string ValueText { get; set; }
    }
}
