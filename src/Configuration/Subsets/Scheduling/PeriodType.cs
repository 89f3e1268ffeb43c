/*
 * Enum with no named values; fields of it default to zero.
 */
namespace Enterprise.Common.Scheduling
{
    public enum PeriodType
    {
    }
}
