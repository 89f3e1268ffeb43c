using System;

namespace Enterprise.Configuration.Validation
{
    /// <summary>
    /// A rule that CodeGenerationHelper.ValidateProperty checks on a property, or on a whole subset when it stands on a class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public abstract class ValidatorAttribute : Attribute
    {
        /// <summary>Inverts the rule.</summary>
        public bool Negated { get; set; }

        public string Ruleset { get; set; }

        /// <summary>The validation message that the error carries, when set.</summary>
        public string MessageTemplateResourceId { get; set; }

        /// <summary>Whether the rule holds for the value of the subset's property, before negation.</summary>
        public abstract bool IsValid(object subset, object value);
    }
}
