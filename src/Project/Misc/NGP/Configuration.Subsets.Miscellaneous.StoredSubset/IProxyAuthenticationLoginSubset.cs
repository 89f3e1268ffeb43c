using System;
using System.Text;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Validation;
namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    /// <summary>
    /// Represents a IStoredSubset protected from unexpected changes.
    /// </summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class ProxyAuthenticationLoginSubset : IProxyAuthenticationLoginSubset, IAuditDataHolder, ISubsetBase
    {
    
        /// <summary>
        /// Name of the user that wrote the value in objectstore.
        /// </summary>
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            set
            {
                // The login setter stores and validates without notifying through SubsetAction.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// Gets or Sets Value
        /// </summary>
            [SensitiveInformation()]
            public string Value
            {
            get
            {
                return this._Value;
            }
            set
            {
                    // The value is stored and announced before validation, so a value that
                    // ValidateProperty rejects is still kept.
                    this._Value = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "Value");
                }
            }
        [NonSerialized()]
        private System.Action SubsetAction;
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append("ProxyAuthenticationLoginSubset(");
                    strBuilder.Append("AuditDataUserLogin=");
                    strBuilder.Append(this._AuditDataUserLogin);strBuilder.Append(',');
                 strBuilder.Append("Value=");
                 // Null or empty values print as they are, so an empty one gives "Value=,". Any
                 // other value, for example "abc", prints as "Value=***," and never reaches the
                 // output.
                 strBuilder.Append(string.IsNullOrEmpty(this._Value) ? this._Value : "***");strBuilder.Append(',');
                     strBuilder.Append(")");
            return strBuilder.ToString();
        }
    
        /// <summary>
        /// Starting at the empty string means a new instance prints "Value=," rather than the mask.
        /// </summary>
        private System.String _Value = "";
        private System.String _AuditDataUserLogin = "";
    
                /// <summary>
                /// Compares the values of two subsets.
                /// </summary>
                /// <param name="subset">The ISubsetBase instance to compare this instance to.</param>
                /// <remarks>
                /// <para>Only properties are examined and if there are differences in the properties that are stored in the mounted subobject trees, the objects are considered different.  Method, event and field values are not compared.</para>
                /// <para>Note that an instance of <see cref="Enterprise.Configuration.Subsets.Miscellaneous.ProxyAuthenticationLoginSubset"/> can only be compared
                /// to another <see cref="Enterprise.Configuration.Subsets.Miscellaneous.ProxyAuthenticationLoginSubset"/> instance.
                /// </para>
                /// <para>The method does not compare property values that are marked with the SuppressPropertyAudit attribute.</para>
                /// <para>If subset is null or not an instance of the same class as this instance, false is returned.</para>
                /// </remarks>
                /// <returns>True if the values in subset are the same as those stored in this instance.</returns>
                public bool Compare(ISubsetBase subset)
                {
                    ProxyAuthenticationLoginSubset sub = subset as ProxyAuthenticationLoginSubset;
                    if(sub == null)
                    {
                        return false;
                    }
                    // string.Equals is ordinal and case-sensitive. Null and "" are treated as
                    // different values.
                    if(!string.Equals(this._Value, sub._Value)) return false;
                    return true;
                }
    
        /// <summary>
        /// Creates a new <see cref="Enterprise.Configuration.Subsets.Miscellaneous.ProxyAuthenticationLoginSubset"/> containing the identical tree of subobjects as this <see cref="Enterprise.Configuration.Subsets.Miscellaneous.ProxyAuthenticationLoginSubset"/>.
        /// </summary>
        public ISubsetBase Clone()
        {
            ProxyAuthenticationLoginSubset cloned = new ProxyAuthenticationLoginSubset();
                cloned._AuditDataUserLogin = this._AuditDataUserLogin;
                // Strings are immutable, so sharing the reference with the clone is enough for an
                // independent copy.
                cloned._Value = this._Value;
            return cloned;
        }
    }
}

namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    public interface IProxyAuthenticationLoginSubset : IAuditDataHolder
    {
        string Value { get; set; }
    }
}
