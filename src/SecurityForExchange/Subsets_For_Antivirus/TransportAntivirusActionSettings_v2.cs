/*
 * Stores the action for infected attachments, defaulting to Quarantine, and whether an original
 * copy goes to backup, as a serializable configuration subset. Each of these two setters stores
 * the value, fires the SubsetAction callback when set, then calls ValidateProperty; the audit
 * login setter only validates. Compare checks the two action fields, and Clone copies all three
 * values into a new instance.
 */
using System;
using Configuration.SecurityForExchange.Antivirus;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Antivirus;
using System.Text;

namespace Configuration.SecurityForExchange.Antivirus
{
	/// <summary>The actions to take on Exchange Messages with Antivirus for Exchange</summary>
	[PersistenceGenerated]
	[Serializable]
	public class TransportAntivirusActionSettings2 : ITransportAntivirusActionSettings2, IAuditDataHolder, IAntivirusActionSettings
	{
		/// <summary>
		/// Initialized to Quarantine and true so a new instance matches the DefaultPropertyValue
		/// attributes on the properties.
		/// </summary>
		private AntivirusAction _Infected = AntivirusAction.Quarantine ;
		private bool _SaveOriginalCopyToBackup = true ;
		private String _AuditDataUserLogin = "" ;
		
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
		
		/// <summary>The action to take when attachments are infected.</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {AntivirusAction.Quarantine})]
		public AntivirusAction Infected {
			get {
				return _Infected;
			}
			// The callback fires after the store and before ValidateProperty, so a listener
			// already sees the new value in place.
			set {
				_Infected = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "Infected");
			}
		} 
		
		
		///<summary> If TRUE, original copies of the attachments will be stored in quarantine before removal.</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {true})]
		public bool SaveOriginalCopyToBackup {
			get {
				return _SaveOriginalCopyToBackup;
			}
			set {
				_SaveOriginalCopyToBackup = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "SaveOriginalCopyToBackup");
			}
		} 
		
		public override String ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("TransportAntivirusActionSettings2(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("Infected=");
			builder.Append(_Infected);
			builder.Append(',');
			builder.Append("SaveOriginalCopyToBackup=");
			builder.Append(_SaveOriginalCopyToBackup);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		
		/// <summary>
		/// Returns false for null or a different type; AuditDataUserLogin is not compared, so it
		/// never makes two instances unequal.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			TransportAntivirusActionSettings2 casted = subset as TransportAntivirusActionSettings2;
			if ( casted == null )
			{
				return false;
			}
			if ( ! _Infected.Equals(casted._Infected) )
			{
				return false;
			}
			if ( ! _SaveOriginalCopyToBackup.Equals(casted._SaveOriginalCopyToBackup) )
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// SubsetAction is not carried over, so the clone's setters fire no callback.
		/// </summary>
		public ISubsetBase Clone()
		{
			TransportAntivirusActionSettings2 clone = new TransportAntivirusActionSettings2();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._Infected = _Infected;
			clone._SaveOriginalCopyToBackup = _SaveOriginalCopyToBackup;
			return clone;
		}
	}
}
