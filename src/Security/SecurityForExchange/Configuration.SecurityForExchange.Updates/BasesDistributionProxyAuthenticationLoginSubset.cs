/*
 * Holds the proxy authentication login as a single string Value, plus an audit login. Value
 * carries SensitiveInformation, and ToString masks it. Compare checks Value only. Clone copies
 * both strings into a new instance that has no change callback.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets.Miscellaneous;
using Enterprise.Common;
namespace Configuration.SecurityForExchange.Updates
{
	#region Subset
	/// <summary>
	///  Логин аутентификации на прокси-сервере
	/// </summary>
	[PersistenceGenerated]
	[Serializable]
	public class BasesDistributionProxyAuthenticationLoginSubset
			: IBasesDistributionProxyAuthenticationLoginSubset
	{
		private string _Value = "";
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// NonSerialized and never copied by Clone, so deserialized and cloned instances store and
		/// validate without notifying anyone.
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
		
		[SensitiveInformation]
		public string Value {
			get {
				return _Value;
			}
			set {
				_Value = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "Value");
			}
		}
		
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("BasesDistributionProxyAuthenticationLoginSubset(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("Value=");
			// Masking rule: a null or empty Value is written as is, which adds nothing; anything
			// else becomes "***". For example, "user1" gives "Value=***," and "" gives "Value=,".
			sb.Append(string.IsNullOrEmpty(_Value) ? _Value : "***");
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		public bool Compare(ISubsetBase subset) {
			BasesDistributionProxyAuthenticationLoginSubset other = subset as BasesDistributionProxyAuthenticationLoginSubset;
			if (other == null) return false;
			// Ordinal, case-sensitive comparison, so "User" and "user" differ, and so do null and
			// "".
			if (!string.Equals(_Value, other._Value)) return false;
			return true;
		}
		
		public ISubsetBase Clone() {
			BasesDistributionProxyAuthenticationLoginSubset _subset = new BasesDistributionProxyAuthenticationLoginSubset();
			_subset._AuditDataUserLogin = _AuditDataUserLogin;
			_subset._Value = _Value;
			return _subset;
		}
		
	}
	#endregion
}
