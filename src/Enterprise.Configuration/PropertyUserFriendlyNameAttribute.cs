using System;

namespace Enterprise.Configuration
{
    /// <summary>
    /// Names a property for people; with ResourceType, UserFriendlyName is the name of a resource.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyUserFriendlyNameAttribute : Attribute
    {
        public PropertyUserFriendlyNameAttribute(string userFriendlyName = "")
        {
            UserFriendlyName = userFriendlyName;
        }

        public string UserFriendlyName { get; set; }

        public Type ResourceType { get; set; }
    }
}
