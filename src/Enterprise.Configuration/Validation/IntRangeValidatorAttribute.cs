using System;

namespace Enterprise.Configuration.Validation
{
    /// <summary>
    /// The value lies between LowerBound and UpperBound, both inclusive.
    /// </summary>
    public class IntRangeValidatorAttribute : ValidatorAttribute
    {
        public int LowerBound { get; set; }

        public int UpperBound { get; set; }

        public override bool IsValid(object subset, object value)
        {
            long number = Convert.ToInt64(value);
            return number >= LowerBound && number <= UpperBound;
        }
    }
}
