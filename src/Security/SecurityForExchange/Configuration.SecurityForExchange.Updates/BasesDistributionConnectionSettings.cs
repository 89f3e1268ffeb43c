/*
 * Holds connection settings for updating distribution bases: a connection timeout, two proxy
 * flags, and an audit login that is neither compared nor announced. Each compared setter stores
 * the value, fires the optional change callback, then calls ValidateProperty. The field
 * initialisers repeat the defaults given in DefaultPropertyValue attributes, so a new instance
 * already holds them. Compare and Clone support change detection and copying.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets.Updates;
using Enterprise.Configuration.Validation;
using Enterprise.Common;
namespace Configuration.SecurityForExchange.Updates
{
	#region Subset
	/// <summary>
	///  Настройки соединения для обновления баз распространения
	/// </summary>
	[PersistenceGenerated]
	[Serializable]
	public class BasesDistributionConnectionSettings
			: IBasesDistributionConnectionSettings
	{
		private bool _UseDefaultProxySettings = true;
		private int _ConnectionTimeout = 60;
		/// <summary>
		/// Has no initialiser and no DefaultPropertyValue attribute, so it starts false, unlike
		/// UseDefaultProxySettings.
		/// </summary>
		private bool _UseProxy;
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// NonSerialized callback, so it is null after deserialization and in clones. In that case
		/// the setters only store and validate.
		/// </summary>
		[NonSerialized] private Action SubsetAction;
		
		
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
		
		/// <summary>
		/// The field initialiser also uses 60, so a fresh instance already equals this declared
		/// default. The validator bounds values at 1 and 86400. The setter stores any int before
		/// ValidateProperty runs, so an out-of-range value such as 0 is already in the field when
		/// validation is reached.
		/// </summary>
		[DefaultPropertyValue(new object[0], Values=new object[] {
			60})]
		[IntRangeValidator(LowerBound=1, UpperBound=86400)]
		public int ConnectionTimeout {
			get {
				return _ConnectionTimeout;
			}
			set {
				_ConnectionTimeout = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "ConnectionTimeout");
			}
		}
		
		[DefaultPropertyValue(new object[0], Values=new object[] {
			true})]
		public bool UseDefaultProxySettings {
			get {
				return _UseDefaultProxySettings;
			}
			set {
				_UseDefaultProxySettings = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "UseDefaultProxySettings");
			}
		}
		
		public bool UseProxy {
			get {
				return _UseProxy;
			}
			set {
				_UseProxy = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "UseProxy");
			}
		}
		
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("BasesDistributionConnectionSettings(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("ConnectionTimeout=");
			sb.Append(_ConnectionTimeout);
			sb.Append(',');
			sb.Append("UseDefaultProxySettings=");
			sb.Append(_UseDefaultProxySettings);
			sb.Append(',');
			sb.Append("UseProxy=");
			sb.Append(_UseProxy);
			sb.Append(',');
			// With the defaults this gives
			// "BasesDistributionConnectionSettings(AuditDataUserLogin=,ConnectionTimeout=60,UseDefaultProxySettings=True,UseProxy=False,)".
			sb.Append(")");
			return sb.ToString();
		}
		
		public bool Compare(ISubsetBase subset) {
			BasesDistributionConnectionSettings other = subset as BasesDistributionConnectionSettings;
			if (other == null) return false;
			// Only the three connection values are compared. A change to the audit login alone
			// does not make two instances differ.
			if (!_ConnectionTimeout.Equals(other._ConnectionTimeout)) return false;
			if (!_UseDefaultProxySettings.Equals(other._UseDefaultProxySettings)) return false;
			if (!_UseProxy.Equals(other._UseProxy)) return false;
			return true;
		}
		
		public ISubsetBase Clone() {
			BasesDistributionConnectionSettings _subset = new BasesDistributionConnectionSettings();
			_subset._AuditDataUserLogin = _AuditDataUserLogin;
			_subset._ConnectionTimeout = _ConnectionTimeout;
			_subset._UseDefaultProxySettings = _UseDefaultProxySettings;
			_subset._UseProxy = _UseProxy;
			return _subset;
		}
		
	}
	#endregion
}
