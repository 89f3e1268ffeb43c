/*
 * Passes when the value, read as text, builds a Regex; a pattern that Regex rejects fails the
 * rule.
 */
using System;
using System.Text.RegularExpressions;

namespace Enterprise.Configuration.Validation
{
    /// <summary>
    /// The value is a valid regular expression.
    /// </summary>
    public class IsRegexValidatorAttribute : ValidatorAttribute
    {
        public override bool IsValid(object subset, object value)
        {
            try
            {
                // A malformed pattern such as "(" with no closing bracket throws ArgumentException
                // here, the only exception caught.
                new Regex(Convert.ToString(value) ?? "");
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
