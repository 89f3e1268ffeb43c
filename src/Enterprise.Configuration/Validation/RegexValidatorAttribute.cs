/*
 * Passes when the value's text contains a match for Pattern.
 */
using System;
using System.Text.RegularExpressions;

namespace Enterprise.Configuration.Validation
{
    /// <summary>
    /// The value matches Pattern.
    /// </summary>
    public class RegexValidatorAttribute : ValidatorAttribute
    {
        public string Pattern { get; set; }

        public override bool IsValid(object subset, object value)
        {
            // IsMatch searches anywhere in the text, so Pattern "\d" passes "a1b"; add ^ and $ for
            // a whole-text match.
            return Regex.IsMatch(Convert.ToString(value) ?? "", Pattern);
        }
    }
}
