using System;

namespace Enterprise.Configuration.Persistence
{
    /// <summary>
    /// Marks a subset class that was generated for persistence.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PersistenceGeneratedAttribute : Attribute
    {
    }
}
