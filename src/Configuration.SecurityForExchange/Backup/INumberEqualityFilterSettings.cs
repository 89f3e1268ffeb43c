/*
 * Pairs a number comparison operation with its operand, which is kept as a string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface INumberEqualityFilterSettings : IAuditDataHolder
    {
        NumberEqualityFilterExpressionOperations NumberEqualityFilterOperation { get; set; }
        string NumberEqualityFilterValue { get; set; }
    }
}
