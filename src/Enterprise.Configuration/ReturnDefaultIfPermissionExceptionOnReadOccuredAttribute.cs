using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Marks a property that reads as its default when reading it is not permitted.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class ReturnDefaultIfPermissionExceptionOnReadOccuredAttribute : Attribute
    {
    }
}
