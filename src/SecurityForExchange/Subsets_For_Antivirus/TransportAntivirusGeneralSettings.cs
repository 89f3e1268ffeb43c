/*
 * Holds the single ProtectionEnabled switch, off by default, plus the audit login as a
 * serializable configuration subset. The switch setter stores the value, fires SubsetAction if set
 * and validates; Compare looks only at the switch, and Clone copies both fields.
 */
using System;
using Configuration.SecurityForExchange.Antivirus;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets.Antivirus;
using Enterprise.Configuration.Validation;
using System.Text;

namespace Configuration.SecurityForExchange.Antivirus
{
	/// <summary>Contains data for the Transport-based Antivirus.</summary>
	[PersistenceGenerated]
	[Serializable]
	public class TransportAntivirusGeneralSettings : ITransportAntivirusGeneralSettings, IAuditDataHolder, IAntivirusGeneralSettings
	{
		private String _AuditDataUserLogin = "" ;
		private bool _ProtectionEnabled = false ;
		
		[NonSerialized]
		private System.Action SubsetAction;
		
		/// <summary>Login of the user making the modification in the form of domain\login</summary>
		[SuppressPropertyAudit]
		public String AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		} 
		
		/// <summary>Enable or disable protection against infected and potentially infected items for the service.</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {false})]
		public bool ProtectionEnabled {
			get {
				return _ProtectionEnabled;
			}
			// The callback runs before ValidateProperty, so listeners observe the new value first.
			set {
				_ProtectionEnabled = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "ProtectionEnabled");
			}
		} 
		
		/// <summary>
		/// With defaults this yields
		/// TransportAntivirusGeneralSettings(AuditDataUserLogin=,ProtectionEnabled=False,) since
		/// StringBuilder appends a bool as False or True and the list keeps a trailing comma.
		/// </summary>
		public override String ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("TransportAntivirusGeneralSettings(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("ProtectionEnabled=");
			builder.Append(_ProtectionEnabled);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		
		/// <summary>
		/// Two instances with the same switch but different logins compare equal; null or another
		/// type gives false.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			TransportAntivirusGeneralSettings casted = subset as TransportAntivirusGeneralSettings;
			if ( casted == null )
			{
				return false;
			}
			if ( ! _ProtectionEnabled.Equals(casted._ProtectionEnabled) )
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// SubsetAction isn't copied, so the clone starts without a callback.
		/// </summary>
		public ISubsetBase Clone()
		{
			TransportAntivirusGeneralSettings clone = new TransportAntivirusGeneralSettings();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._ProtectionEnabled = _ProtectionEnabled;
			return clone;
		}
	}
}
