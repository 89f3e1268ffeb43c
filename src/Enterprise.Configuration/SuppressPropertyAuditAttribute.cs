using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Marks a property whose changes are not audited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SuppressPropertyAuditAttribute : Attribute
    {
    }
}
