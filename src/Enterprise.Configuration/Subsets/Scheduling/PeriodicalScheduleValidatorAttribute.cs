using System;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    /// <summary>
    /// Stands on a schedule class: its PeriodType must be a defined member of its enum.
    /// </summary>
    public class PeriodicalScheduleValidatorAttribute : ValidatorAttribute
    {
        public override bool IsValid(object subset, object value)
        {
            object periodType = subset.GetType().GetProperty("PeriodType").GetValue(subset);
            return Enum.IsDefined(periodType.GetType(), periodType);
        }
    }
}
