/*
 * Holds the folder path where logs are written as one persisted configuration subset, with change
 * notification, validation, comparison, cloning and a text dump. Setting LogsFolderPath stores the
 * value, calls SubsetAction if one is set, then validates, while the audit login is stored and
 * validated without any notification.
 */
using System;
using Enterprise.Configuration.CodeGenerationHelpers;
using System.Text;

namespace Enterprise.Configuration.Subsets.Logging
{
	/// <summary>
	/// Subset properties class, used for automatic storing and verifying properties against database
	/// </summary>
	[global::System.Serializable]
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	public class LoggerFolderSettingsSubset : ILoggerFolderSettingsSubset, IAuditDataHolder, ISubsetBase
	{
		#region Private fields

		/// <summary>
		/// NonSerialized, so a deserialized instance starts with this callback null, and setters
		/// skip notification while it is null.
		/// </summary>
		[global::System.NonSerialized]
		private System.Action SubsetAction;
		
		/// <summary>
		/// Matches the DefaultPropertyValue attribute on LogsFolderPath; nothing in this class
		/// expands the %Program Folder% token.
		/// </summary>
		private string _LogsFolderPath = "%Program Folder%\\logs\\"; 
		
		private string _AuditDataUserLogin = "";
		
		#endregion

		#region Public properties

		[global::Enterprise.Configuration.SuppressPropertyAudit]
		public string AuditDataUserLogin
		{
			get 
			{				
				return _AuditDataUserLogin;
			}
			set
			{					
				// No SubsetAction call here, so changing only the audit login never raises the
				// change callback.
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
				
		[global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { "%Program Folder%\\logs\\" })]
		public string LogsFolderPath
		{
			get 
			{				
				return _LogsFolderPath;
			}
			set
			{
				_LogsFolderPath = value;
				// The callback fires before ValidateProperty, so it sees the newly stored value
				// whatever validation then decides.
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "LogsFolderPath");
			}
		}
		
		#endregion
		
		#region Methods

		/// <summary>
		/// ToString method
		/// </summary>
		/// <returns>Compound string</returns>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append( "LoggerFolderSettingsSubset(" );
			builder.Append( "AuditDataUserLogin=" );
			builder.Append( this._AuditDataUserLogin  );
			builder.Append( ',' );
			builder.Append( "LogsFolderPath=" );
			builder.Append( this._LogsFolderPath  );
			builder.Append( ',' );
			// A fresh instance renders as
			// LoggerFolderSettingsSubset(AuditDataUserLogin=,LogsFolderPath=%Program
			// Folder%\logs\,), with a trailing comma before the parenthesis.
			builder.Append( ")" );
			return builder.ToString();
		}

		/// <summary>
		/// Compare method
		/// </summary>
		/// <param name="subset">Subset to compare</param>
		public bool Compare(ISubsetBase subset)
		{
			LoggerFolderSettingsSubset compareSubset = subset as LoggerFolderSettingsSubset;
			if(compareSubset==null)
				return false;
			// AuditDataUserLogin is left out, so two subsets that differ only in audit login
			// compare equal.
			if(!string.Equals(this._LogsFolderPath, compareSubset._LogsFolderPath))
				return false;
			return true;
		}

		/// <summary>
		/// Clone method
		/// </summary>
		/// <returns>Copy of subset</returns>
		public ISubsetBase Clone()
		{
			// The copy gets the values but not SubsetAction, which stays null on the new instance.
			LoggerFolderSettingsSubset subset = new LoggerFolderSettingsSubset();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._LogsFolderPath = this._LogsFolderPath;
			return subset;
		}
		
		#endregion
	}
}
