using System;
using Configuration.SecurityForExchange.Antispam.BusinessRules;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using System.Text;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	/// <summary>Defines the action to perform when message is identified as spam.</summary>
	[PersistenceGenerated]
	[Serializable]
	public class AntispamAction : ISubsetBase , IAuditDataHolder , IAntispamAction
	{
		private AntispamFilterAction _Action;
		private bool _BackupMessage;
		private bool _AddSpamConfidenceLevelHeader = true ;
		private bool _AddSubjectPrefix = true ;
		private String _SubjectPrefix = "" ;
		private String _AuditDataUserLogin = "" ;
		
		/// <summary>
		/// Not serialized, so a deserialized instance has no change hook until one is attached. A
		/// Clone copy also starts without one. Every notifying setter checks for null before
		/// calling it.
		/// </summary>
		[NonSerialized]
		private System.Action SubsetAction;
		
		/// <summary>Defines the action to perform when message is identified as spam.</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {AntispamFilterAction.Quarantine})]
		public AntispamFilterAction Action {
			get {
				return _Action;
			}
			// Each notifying setter stores the value, then runs the change hook, then validates.
			// The hook therefore always sees the new value.
			set {
				_Action = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "Action");
			}
		} 
		
		/// <summary>If TRUE, the spam confindence level header will be appended to a message that has been delivered.  This header is always added to messages that are quarantined, for the administrators' benefit.</summary>
		[PropertyUserFriendlyName("", UserFriendlyName = "AddSCLValue")]
		[DefaultPropertyValue(new object[] { }, Values = new object[] {true})]
		public bool AddSpamConfidenceLevelHeader {
			get {
				return _AddSpamConfidenceLevelHeader;
			}
			set {
				_AddSpamConfidenceLevelHeader = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "AddSpamConfidenceLevelHeader");
			}
		} 
		
		/// <summary>If TRUE, the subject prefix will be prepended to the spam message that has been delivered.  The subject in the archive is not changed.</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {true})]
		public bool AddSubjectPrefix {
			get {
				return _AddSubjectPrefix;
			}
			set {
				_AddSubjectPrefix = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "AddSubjectPrefix");
			}
		} 
		
		/// <summary>Login of the user making the modification in the form of domain\login</summary>
		[SuppressPropertyAudit]
		public String AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			// The audit login is not a tracked setting. Its setter skips the change hook and
			// Compare ignores it, but Clone and ToString keep it.
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		} 
		
		/// <summary>If TRUE, the spam message is saved into the backup folder.  The main use of this setting is to save messages for analysis by the research department.  Increases security risk.</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {false})]
		public bool BackupMessage {
			get {
				return _BackupMessage;
			}
			set {
				_BackupMessage = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "BackupMessage");
			}
		} 
		
		/// <summary>The text to be prepended to the subject when a message is identified as spam.</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {""})]
		public String SubjectPrefix {
			get {
				return _SubjectPrefix;
			}
			set {
				_SubjectPrefix = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "SubjectPrefix");
			}
		} 
		
		/// <summary>
		/// Fields are written in order with a comma after each one, including the last. For
		/// example:
		/// AntispamAction(Action=Quarantine,AddSpamConfidenceLevelHeader=True,...,SubjectPrefix=,).
		/// </summary>
		public override String ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("AntispamAction(");
			builder.Append("Action=");
			builder.Append(_Action);
			builder.Append(',');
			builder.Append("AddSpamConfidenceLevelHeader=");
			builder.Append(_AddSpamConfidenceLevelHeader);
			builder.Append(',');
			builder.Append("AddSubjectPrefix=");
			builder.Append(_AddSubjectPrefix);
			builder.Append(',');
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("BackupMessage=");
			builder.Append(_BackupMessage);
			builder.Append(',');
			builder.Append("SubjectPrefix=");
			builder.Append(_SubjectPrefix);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		
		/// <summary>
		/// Returns false for null or any other type. Only the configurable settings are compared.
		/// AuditDataUserLogin is left out, so two copies that differ only in who edited them count
		/// as equal.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			AntispamAction casted = subset as AntispamAction;
			if ( casted == null )
			{
				return false;
			}
			if ( ! _Action.Equals(casted._Action) )
			{
				return false;
			}
			if ( ! _AddSpamConfidenceLevelHeader.Equals(casted._AddSpamConfidenceLevelHeader) )
			{
				return false;
			}
			if ( ! _AddSubjectPrefix.Equals(casted._AddSubjectPrefix) )
			{
				return false;
			}
			if ( ! _BackupMessage.Equals(casted._BackupMessage) )
			{
				return false;
			}
			// The static string.Equals accepts null on either side and compares ordinally.
			// Prefixes that differ only in case count as different.
			if ( ! string.Equals(_SubjectPrefix, casted._SubjectPrefix) )
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Strings are immutable, so copying the references is enough.
		/// </summary>
		public ISubsetBase Clone()
		{
			AntispamAction clone = new AntispamAction();
			clone._Action = _Action;
			clone._AddSpamConfidenceLevelHeader = _AddSpamConfidenceLevelHeader;
			clone._AddSubjectPrefix = _AddSubjectPrefix;
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._BackupMessage = _BackupMessage;
			clone._SubjectPrefix = _SubjectPrefix;
			return clone;
		}
	}
}
