using System;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    /// <summary>
    /// Stands on a schedule class: its PeriodType must be 0, the value that every schedule starts with, or a defined member of its enum.
    /// </summary>
    public class PeriodicalScheduleValidatorAttribute : ValidatorAttribute
    {
        public override bool IsValid(object subset, object value)
        {
            object periodType = subset.GetType().GetProperty("PeriodType").GetValue(subset);
            return Convert.ToInt64(periodType) == 0 || Enum.IsDefined(periodType.GetType(), periodType);
        }
    }
}
