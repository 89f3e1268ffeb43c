using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Marks a class whose user-friendly property names replace the ones that it inherits.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class OverrideInheritedPropertyUserFriendlyNameAttribute : Attribute
    {
    }
}
