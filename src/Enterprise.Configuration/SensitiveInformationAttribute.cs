using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Marks a property that holds sensitive information.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SensitiveInformationAttribute : Attribute
    {
    }
}
