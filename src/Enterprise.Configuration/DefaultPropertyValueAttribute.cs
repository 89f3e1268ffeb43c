using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Names the default value of a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DefaultPropertyValueAttribute : Attribute
    {
        public DefaultPropertyValueAttribute(params object[] values)
        {
            Values = values;
        }

        public object[] Values { get; set; }
    }
}
