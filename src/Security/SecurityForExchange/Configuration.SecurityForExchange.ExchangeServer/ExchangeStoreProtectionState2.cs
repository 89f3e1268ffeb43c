/*
 * Holds one configuration record that pairs an identifier with a virus-scan flag, plus an audit
 * login that is not compared. The setters for Id and VirusScanEnabled store the value, run the
 * optional change callback, then call ValidateProperty. The audit login setter skips the callback.
 * Compare and Clone let the configuration layer detect changes and take separate copies, and
 * Compare looks only at Id and VirusScanEnabled.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
namespace Configuration.SecurityForExchange.ExchangeServer
{
	#region Subset
	/// <summary>
	///  Состояние защиты хранилища Exchange
	/// </summary>
	[PersistenceGenerated]
	[Serializable]
	public class ExchangeStoreProtectionState2
			: IExchangeStoreProtectionState2
	{
		private bool _VirusScanEnabled = true;
		
		/// <summary>
		/// Change callback marked NonSerialized, so it is null after deserialization. Clone never
		/// assigns it either, so copies also start with no callback and their setters notify
		/// nobody.
		/// </summary>
		[NonSerialized] private Action SubsetAction;
		
		private string _Id = "";
		private string _AuditDataUserLogin = "";
		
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
		
		public string Id {
			get {
				return _Id;
			}
			set {
				_Id = value;
				// By the time ValidateProperty runs, the new value is already stored and the
				// callback has already fired, whatever validation then reports.
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "Id");
			}
		}
		
		[DefaultPropertyValue(new object[0], Values=new object[] {
			true})]
		public bool VirusScanEnabled {
			get {
				return _VirusScanEnabled;
			}
			set {
				_VirusScanEnabled = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "VirusScanEnabled");
			}
		}
		
		/// <summary>
		/// The output keeps a comma before the closing parenthesis, e.g.
		/// "ExchangeStoreProtectionState2(AuditDataUserLogin=,Id=a,VirusScanEnabled=True,)".
		/// </summary>
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("ExchangeStoreProtectionState2(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("Id=");
			sb.Append(_Id);
			sb.Append(',');
			sb.Append("VirusScanEnabled=");
			sb.Append(_VirusScanEnabled);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		public bool Compare(Enterprise.Configuration.ISubsetBase subset) {
			ExchangeStoreProtectionState2 other = subset as ExchangeStoreProtectionState2;
			if (other == null) return false;
			// string.Equals is ordinal and case-sensitive, and it treats null and "" as different.
			// The audit login is skipped, so records that differ only in who changed them compare
			// equal.
			if (!string.Equals(_Id, other._Id)) return false;
			if (!_VirusScanEnabled.Equals(other._VirusScanEnabled)) return false;
			return true;
		}
		
		public Enterprise.Configuration.ISubsetBase Clone() {
			ExchangeStoreProtectionState2 _subset = new ExchangeStoreProtectionState2();
			_subset._AuditDataUserLogin = _AuditDataUserLogin;
			_subset._Id = _Id;
			_subset._VirusScanEnabled = _VirusScanEnabled;
			return _subset;
		}
		
	}
	#endregion
}
