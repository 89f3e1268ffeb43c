using System;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.CodeGenerationHelpers;

namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    /// <summary>
    /// Proxy settings. Compare covers the four proxy fields but not AuditDataUserLogin.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class ProxySettings: IProxySettings, IAuditDataHolder
    {
        private string _ProxyAddress = "";
		/// <summary>
		/// 8080 here and true below must match the DefaultPropertyValue attributes on ProxyPort and
		/// BypassProxyForLocalAdresses.
		/// </summary>
		private int _ProxyPort = 8080;
		private bool _BypassProxyForLocalAdresses = true;
		private bool _UseProxyAuthentification = false;
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Not serialized, so this is null after deserialization. The setters guard every call
        /// against that.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

        #region interface IProxySettings

        /// <summary>
        /// Specifies the DNS or IP address for the proxy server.
        /// </summary>
        [RegexValidator(Pattern=@"(^(([a-zA-Z0-9]([a-zA-Z0-9\-]*[a-zA-Z0-9])?)(\.(?=[a-zA-Z0-9]))?)+$|(([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5])|^$)", MessageTemplateResourceId="Update_ProxyServerAddressMustBeSpecified", Negated=false, Ruleset="")]
        public string ProxyAddress
        {
            get { return _ProxyAddress; }
            set
            {
                _ProxyAddress = value;
                if(SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ProxyAddress");
            }
        }

        /// <summary>
        /// Specifies the port of the proxy server.
        /// </summary>
        [IntRangeValidator(LowerBound=1, UpperBound=65535, Negated=false, Ruleset="")]
        [DefaultPropertyValue(Values=new object[] { 8080 })]
        public int ProxyPort
        {
            get { return _ProxyPort; }
            set
            {
                _ProxyPort = value;
                if(SubsetAction != null) SubsetAction();
                // Allowed range is 1 to 65535 inclusive, so 0 and negative ports fail. The value
                // is already stored and reported before this check runs.
                CodeGenerationHelper.ValidateProperty(this, "ProxyPort");
            }
        }

        /// <summary>
        /// Specifies whether the settings for computer's local Internet settings or else defined ProxyAddress and ProxyPort are respected for local adresses.
        /// If the value is false then all connections are handled over proxy server. 
        /// </summary>
        [DefaultPropertyValue(Values=new object[] { true })]
        public bool BypassProxyForLocalAdresses
        {
            get { return _BypassProxyForLocalAdresses; }
            set
            {
                _BypassProxyForLocalAdresses = value;
                if(SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "BypassProxyForLocalAdresses");
            }
        }
        
        /// <summary>
        /// Describes if authentification information for proxy server should be used.
        /// </summary>
        public bool UseProxyAuthentification
        {
            get { return _UseProxyAuthentification; }
            set
            {
                _UseProxyAuthentification = value;
                if(SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "UseProxyAuthentification");
            }
        }

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return _AuditDataUserLogin; }
            set
            {
                _AuditDataUserLogin = value;
                // Raises no SubsetAction, so only the four proxy fields report changes.
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        #endregion

        #region ISubset Members

        /// <summary>
        /// Just a helper method, not mandantory fo the framework
        /// </summary>
        public override string ToString()
        {
            // A new instance prints as
            // "ProxySettings(AuditDataUserLogin=,BypassProxyForLocalAdresses=True,ProxyAddress=,ProxyPort=8080,UseProxyAuthentification=False,)".
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.Append("ProxySettings(");
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("BypassProxyForLocalAdresses=");
            b.Append(_BypassProxyForLocalAdresses);
            b.Append(',');
            b.Append("ProxyAddress=");
            b.Append(_ProxyAddress);
            b.Append(',');
            b.Append("ProxyPort=");
            b.Append(_ProxyPort);
            b.Append(',');
            b.Append("UseProxyAuthentification=");
            b.Append(_UseProxyAuthentification);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            ProxySettings obj = subset as ProxySettings;
             
            // A null argument or any other subset type gives false.
            if (obj == null)
                return false;

            if (!this._BypassProxyForLocalAdresses.Equals(obj._BypassProxyForLocalAdresses))
            {
                return false;
            }
            if (!string.Equals(this._ProxyAddress, obj._ProxyAddress))
            {
                return false;
            }
            if (!this._ProxyPort.Equals(obj._ProxyPort))
            {
                return false;
            }
            if (!this._UseProxyAuthentification.Equals(obj._UseProxyAuthentification))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clone is implemented not quite correctly in .NET, so lets do it this way.
        /// </summary>
        public ISubsetBase Clone()
        {
            // Copies the backing fields without notification or validation, so the copy keeps even
            // a value that failed validation. Its SubsetAction stays unset.
            ProxySettings obj = new ProxySettings();

            obj._AuditDataUserLogin = _AuditDataUserLogin;
            obj._BypassProxyForLocalAdresses = _BypassProxyForLocalAdresses;
            obj._ProxyAddress = _ProxyAddress;
            obj._ProxyPort = _ProxyPort;
            obj._UseProxyAuthentification = _UseProxyAuthentification;

            return obj;
        }

        #endregion

    }

    /// <summary>
    /// A single file mask, written by XmlSerializer as the text content of its element rather than
    /// as a child element.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class FileMask : IFileMask, IAuditDataHolder
    {
        private string _Item = "";
        private string _AuditDataUserLogin = "";

        [NonSerialized]
        private Action SubsetAction;

        #region interface IFileMask

        /// <summary>
        /// The the content of the xml tag
        /// </summary>
        [RegexValidator(Pattern=@"^[^\\/:""<>\|]+$|^$", MessageTemplateResourceId="Common_NotAValidFileMask", Negated=false, Ruleset="")]
        [System.Xml.Serialization.XmlText(DataType="")]
        public string Item
        {
            get { return _Item; }
            set
            {
                _Item = value;
                if(SubsetAction != null) SubsetAction();
                // The pattern rejects any of \ / : " < > |, so "*.tmp" passes and "temp\*.tmp"
                // fails. An empty string also passes.
                CodeGenerationHelper.ValidateProperty(this, "Item");
            }
        }

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return _AuditDataUserLogin; }
            set
            {
                // Raises no SubsetAction, so a login change is not reported.
                _AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        #endregion

        #region ISubset Members

        /// <summary>
        /// Just a helper method, not mandantory fo the framework
        /// </summary>
        public override string ToString()
        {
            // A new instance prints as "FileMask(AuditDataUserLogin=,Item=,)".
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.Append("FileMask(");
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("Item=");
            b.Append(_Item);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            FileMask obj = subset as FileMask;
             
            // A null argument or any other subset type gives false.
            if (obj == null)
                return false;

            if (!string.Equals(this._Item, obj._Item))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clone is implemented not quite correctly in .NET, so lets do it this way.
        /// </summary>
        public ISubsetBase Clone()
        {
            // Copies the backing fields without notification or validation. The copy's
            // SubsetAction stays unset.
            FileMask obj = new FileMask();

            obj._AuditDataUserLogin = _AuditDataUserLogin;
            obj._Item = _Item;

            return obj;
        }

        #endregion
    }

}
