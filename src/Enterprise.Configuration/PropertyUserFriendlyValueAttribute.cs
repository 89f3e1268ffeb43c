using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Marks a property whose value is shown to people as it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyUserFriendlyValueAttribute : Attribute
    {
    }
}
