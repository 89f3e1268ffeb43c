using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Names the engine option that a property stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DynamicOptionNameAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
