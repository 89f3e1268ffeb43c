/*
 * Holds proxy server settings for distribution base updates: address, port, an authentication
 * flag, a local-bypass flag and an audit login. Port and address carry range and regex validators.
 * ValidateProperty is asked to check them after each setter has stored the value and fired the
 * optional change callback. The field initialisers match the DefaultPropertyValue attributes (port
 * 8080, bypass true). Compare covers the four proxy values but not the audit login, and Clone
 * copies all five fields into a fresh instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets.Miscellaneous;
using Enterprise.Configuration.Validation;
using Enterprise.Common;
namespace Configuration.SecurityForExchange.Updates
{
	#region Subset
	/// <summary>
	///  Настройки прокси-сервера для обновления баз распространения
	/// </summary>
	[PersistenceGenerated]
	[Serializable]
	public class BasesDistributionProxySettings
			: IBasesDistributionProxySettings
	{
		/// <summary>
		/// Starts empty, which the address pattern accepts through its empty-string branch.
		/// </summary>
		private string _ProxyAddress = "";
		private int _ProxyPort = 8080;
		/// <summary>
		/// No initialiser and no DefaultPropertyValue attribute, so authentication starts off
		/// (false).
		/// </summary>
		private bool _UseProxyAuthentification;
		private bool _BypassProxyForLocalAdresses = true;
		private string _AuditDataUserLogin = "";
		
		[NonSerialized] private Action SubsetAction;
		
		
		[DefaultPropertyValue(new object[0], Values=new object[] {
			true})]
		public bool BypassProxyForLocalAdresses {
			get {
				return _BypassProxyForLocalAdresses;
			}
			set {
				_BypassProxyForLocalAdresses = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "BypassProxyForLocalAdresses");
			}
		}
		
		/// <summary>
		/// The field initialiser also uses 8080. The bounds 1 and 65535 span the usable TCP/UDP
		/// port numbers, so 0 or 65536 fail validation, but only after the setter has already
		/// stored them.
		/// </summary>
		[DefaultPropertyValue(new object[0], Values=new object[] {
			8080})]
		[IntRangeValidator(LowerBound=1, UpperBound=65535)]
		public int ProxyPort {
			get {
				return _ProxyPort;
			}
			set {
				_ProxyPort = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "ProxyPort");
			}
		}
		
		[SuppressPropertyAudit]
		public string AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		[RegexValidator(Pattern = @"(^(([a-zA-Z0-9]([a-zA-Z0-9\-]*[a-zA-Z0-9])?)(\.(?=[a-zA-Z0-9]))?)+$|(([01]?\d{1,2}|2[0-4]\d|25[0-5])\.){3}([01]?\d{1,2}|2[0-4]\d|25[0-5])|^$)", MessageTemplateResourceId = "Update_ProxyServerAddressMustBeSpecified")]
		public string ProxyAddress {
			get {
				return _ProxyAddress;
			}
			set {
				_ProxyAddress = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "ProxyAddress");
			}
		}
		
		public bool UseProxyAuthentification {
			get {
				return _UseProxyAuthentification;
			}
			set {
				_UseProxyAuthentification = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "UseProxyAuthentification");
			}
		}
		
		/// <summary>
		/// Fields appear with AuditDataUserLogin first and the rest in alphabetical order, not in
		/// declaration order. ProxyAddress is not masked.
		/// </summary>
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("BasesDistributionProxySettings(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("BypassProxyForLocalAdresses=");
			sb.Append(_BypassProxyForLocalAdresses);
			sb.Append(',');
			sb.Append("ProxyAddress=");
			sb.Append(_ProxyAddress);
			sb.Append(',');
			sb.Append("ProxyPort=");
			sb.Append(_ProxyPort);
			sb.Append(',');
			sb.Append("UseProxyAuthentification=");
			sb.Append(_UseProxyAuthentification);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		public bool Compare(ISubsetBase subset) {
			BasesDistributionProxySettings other = subset as BasesDistributionProxySettings;
			if (other == null) return false;
			if (!_BypassProxyForLocalAdresses.Equals(other._BypassProxyForLocalAdresses)) return false;
			// Ordinal comparison, so changing "Proxy" to "proxy" counts as a change.
			if (!string.Equals(_ProxyAddress, other._ProxyAddress)) return false;
			if (!_ProxyPort.Equals(other._ProxyPort)) return false;
			if (!_UseProxyAuthentification.Equals(other._UseProxyAuthentification)) return false;
			return true;
		}
		
		public ISubsetBase Clone() {
			BasesDistributionProxySettings _subset = new BasesDistributionProxySettings();
			_subset._AuditDataUserLogin = _AuditDataUserLogin;
			_subset._BypassProxyForLocalAdresses = _BypassProxyForLocalAdresses;
			_subset._ProxyAddress = _ProxyAddress;
			_subset._ProxyPort = _ProxyPort;
			_subset._UseProxyAuthentification = _UseProxyAuthentification;
			return _subset;
		}
		
	}
	#endregion
}
