using System;
using System.Text;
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
    public class ProxySettings2 : IProxySettings2, IAuditDataHolder, ISubsetBase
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
                // The login is stored and validated without invoking SubsetAction.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// Gets or Sets BypassProxyForLocalAddresses
        /// </summary>
        [DefaultPropertyValue(Values = new object[] { true })]
            public bool BypassProxyForLocalAddresses
            {
            get
            {
                return this._BypassProxyForLocalAddresses;
            }
            set
            {
                    this._BypassProxyForLocalAddresses = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "BypassProxyForLocalAddresses");
                }
            }
        /// <summary>
        /// Gets or Sets ProxyAddress
        /// </summary>
        [RegexValidator(Pattern="(^(([a-zA-Z0-9]([a-zA-Z0-9\\-]*[a-zA-Z0-9])?)(\\.(?=[a-zA-Z0-9]))?)+$|(([01]?\\d{1,2}|2[0-4]\\d|25[0-5])\\.){3}([01]?\\d{1,2}|2[0-4]\\d|25[0-5])|^$)",MessageTemplateResourceId="Update_ProxyServerAddressMustBeSpecified",Negated=false,Ruleset="")]
            public string ProxyAddress
            {
            get
            {
                return this._ProxyAddress;
            }
            set
            {
                    // The address is stored and announced before the RegexValidator runs. An
                    // invalid host is therefore kept if validation throws.
                    this._ProxyAddress = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "ProxyAddress");
                }
            }
        /// <summary>
        /// Gets or Sets ProxyPort
        /// </summary>
        [IntRangeValidator(LowerBound=1,UpperBound=65535,Negated=false,Ruleset="")]
        [DefaultPropertyValue(Values = new object[] { 8080 })]
            public int ProxyPort
            {
            get
            {
                return this._ProxyPort;
            }
            set
            {
                    // The IntRangeValidator allows 1 to 65535. Assigning 0 or 65536 still stores
                    // the value and notifies before validation fails.
                    this._ProxyPort = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "ProxyPort");
                }
            }
        /// <summary>
        /// Gets or Sets UseProxy
        /// </summary>
            public bool UseProxy
            {
            get
            {
                return this._UseProxy;
            }
            set
            {
                    this._UseProxy = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "UseProxy");
                }
            }
        /// <summary>
        /// Gets or Sets UseProxyAuthentication
        /// </summary>
            public bool UseProxyAuthentication
            {
            get
            {
                return this._UseProxyAuthentication;
            }
            set
            {
                    this._UseProxyAuthentication = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "UseProxyAuthentication");
                }
            }
        [NonSerialized()]
        private System.Action SubsetAction;
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append("ProxySettings2(");
                    strBuilder.Append("AuditDataUserLogin=");
                    strBuilder.Append(this._AuditDataUserLogin);strBuilder.Append(',');
                strBuilder.Append("BypassProxyForLocalAddresses=");
                strBuilder.Append(this._BypassProxyForLocalAddresses);
                strBuilder.Append(',');
                 strBuilder.Append("ProxyAddress=");
                 strBuilder.Append(this._ProxyAddress);strBuilder.Append(',');
                strBuilder.Append("ProxyPort=");
                strBuilder.Append(this._ProxyPort);
                strBuilder.Append(',');
                strBuilder.Append("UseProxy=");
                strBuilder.Append(this._UseProxy);
                strBuilder.Append(',');
            strBuilder.Append("UseProxyAuthentication=");
            strBuilder.Append(this._UseProxyAuthentication);
            strBuilder.Append(',');
                     strBuilder.Append(")");
            return strBuilder.ToString();
        }
    
        private System.Boolean _UseProxy;
        private System.Boolean _UseProxyAuthentication;
        /// <summary>
        /// This initializer must match the DefaultPropertyValue of true on
        /// BypassProxyForLocalAddresses.
        /// </summary>
        private System.Boolean _BypassProxyForLocalAddresses = true;
        /// <summary>
        /// The empty default satisfies the "^$" branch of the address pattern, so a new instance
        /// validates.
        /// </summary>
        private System.String _ProxyAddress = "";
        /// <summary>
        /// 8080 matches the DefaultPropertyValue attribute and lies inside the 1–65535 range. Both
        /// must change together.
        /// </summary>
        private System.Int32 _ProxyPort = 8080;
        private System.String _AuditDataUserLogin = "";
    
                /// <summary>
                /// Compares the values of two subsets.
                /// </summary>
                /// <param name="subset">The ISubsetBase instance to compare this instance to.</param>
                /// <remarks>
                /// <para>Only properties are examined and if there are differences in the properties that are stored in the mounted subobject trees, the objects are considered different.  Method, event and field values are not compared.</para>
                /// <para>Note that an instance of <see cref="Enterprise.Configuration.Subsets.Miscellaneous.ProxySettings2"/> can only be compared
                /// to another <see cref="Enterprise.Configuration.Subsets.Miscellaneous.ProxySettings2"/> instance.
                /// </para>
                /// <para>The method does not compare property values that are marked with the SuppressPropertyAudit attribute.</para>
                /// <para>If subset is null or not an instance of the same class as this instance, false is returned.</para>
                /// </remarks>
                /// <returns>True if the values in subset are the same as those stored in this instance.</returns>
                public bool Compare(ISubsetBase subset)
                {
                    // All five proxy settings are compared, while the audit login is skipped. The
                    // first mismatch returns false.
                    ProxySettings2 sub = subset as ProxySettings2;
                    if(sub == null)
                    {
                        return false;
                    }
                    if(!this._BypassProxyForLocalAddresses.Equals(sub._BypassProxyForLocalAddresses)) return false;
                    // The comparison is ordinal and case-sensitive, so "Proxy.local" and
                    // "proxy.local" are treated as different addresses.
                    if(!string.Equals(this._ProxyAddress, sub._ProxyAddress)) return false;
                    if(!this._ProxyPort.Equals(sub._ProxyPort)) return false;
                    if(!this._UseProxy.Equals(sub._UseProxy)) return false;
                    if(!this._UseProxyAuthentication.Equals(sub._UseProxyAuthentication)) return false;
                    return true;
                }
    
        /// <summary>
        /// Creates a new <see cref="Enterprise.Configuration.Subsets.Miscellaneous.ProxySettings2"/> containing the identical tree of subobjects as this <see cref="Enterprise.Configuration.Subsets.Miscellaneous.ProxySettings2"/>.
        /// </summary>
        public ISubsetBase Clone()
        {
            // The clone starts with a null SubsetAction. Editing it does not notify the observer
            // of this instance.
            ProxySettings2 cloned = new ProxySettings2();
                cloned._AuditDataUserLogin = this._AuditDataUserLogin;
                cloned._BypassProxyForLocalAddresses = this._BypassProxyForLocalAddresses;
                cloned._ProxyAddress = this._ProxyAddress;
                cloned._ProxyPort = this._ProxyPort;
                cloned._UseProxy = this._UseProxy;
                cloned._UseProxyAuthentication = this._UseProxyAuthentication;
            return cloned;
        }
    }
}

namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    /// <summary>
    /// Members here must match the class properties and their entries in ToString, Compare and
    /// Clone.
    /// </summary>
    public interface IProxySettings2 : IAuditDataHolder
    {
        bool BypassProxyForLocalAddresses { get; set; }
        string ProxyAddress { get; set; }
        int ProxyPort { get; set; }
        bool UseProxy { get; set; }
        bool UseProxyAuthentication { get; set; }
    }
}
