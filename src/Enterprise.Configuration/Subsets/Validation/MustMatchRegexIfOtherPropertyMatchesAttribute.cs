/*
 * Runs the regex check on a value only while another property of the same subset holds
 * OtherPropertyValue; in every other case the rule passes.
 */
using System;
using System.Text.RegularExpressions;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Validation
{
    /// <summary>
    /// The value matches RegularExpression whenever the property OtherPropertyName equals OtherPropertyValue.
    /// </summary>
    public class MustMatchRegexIfOtherPropertyMatchesAttribute : ValidatorAttribute
    {
        public string RegularExpression { get; set; }

        public string OtherPropertyName { get; set; }

        public object OtherPropertyValue { get; set; }

        public override bool IsValid(object subset, object value)
        {
            object other = subset.GetType().GetProperty(OtherPropertyName).GetValue(subset);
            // Equals needs the same type and value, so a boxed int 1 doesn't equal an enum member
            // whose value is 1, and the regex is skipped. A null value is matched as empty text.
            return !Equals(other, OtherPropertyValue) || Regex.IsMatch(Convert.ToString(value) ?? "", RegularExpression);
        }
    }
}
