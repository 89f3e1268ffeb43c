/*
 * Holds a logs folder path and an audit login as a serializable configuration subset. The path
 * setter stores the value, raises the change callback when one is attached, then validates the
 * property through CodeGenerationHelper. Compare looks only at the path, while ToString and Clone
 * also carry the login.
 */
namespace Enterprise.Configuration.Subsets.Logging
{
	using System;
	using System.Text;
	using Enterprise.Configuration.CodeGenerationHelpers;

	/// <summary>
	/// Subset
	/// </summary>
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class ExternalComponentsLoggerFolderSettingsSubset : IExternalComponentsLoggerFolderSettingsSubset
	{
		#region [ Fields ]

		
		private string _LogsFolderPath = "";

		
		private string _AuditDataUserLogin = "";

		#endregion [ Fields ]

		#region [ Public interface ]

		
		[SuppressPropertyAudit()]
		public string AuditDataUserLogin
		{
			get
			{
				return _AuditDataUserLogin;
			}
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		
		public string LogsFolderPath
		{
			get
			{
				return _LogsFolderPath;
			}
			set
			{
				_LogsFolderPath = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "LogsFolderPath");
			}
		}

		#region [ ISubsetBase implementation ]
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("ExternalComponentsLoggerFolderSettingsSubset(");
			strBuilder.Append("AuditDataUserLogin=");
			strBuilder.Append(_AuditDataUserLogin);
			strBuilder.Append(',');
			strBuilder.Append("LogsFolderPath=");
			strBuilder.Append(_LogsFolderPath);
			strBuilder.Append(',');
			strBuilder.Append(")");

			return strBuilder.ToString();
		}
		
		public Boolean Compare(ISubsetBase subset)
		{
			ExternalComponentsLoggerFolderSettingsSubset tmp = subset as ExternalComponentsLoggerFolderSettingsSubset;
			if (tmp == null)
			{
				return false;
			}



			// Static string.Equals is an ordinal, case-sensitive match, so "C:\Logs" and "c:\logs"
			// differ. A null path equals only another null, not an empty string.
			if (!string.Equals(_LogsFolderPath, tmp._LogsFolderPath))
			{
				return false;
			}
			return true;
		}
		[field: NonSerializedAttribute()]
		private System.Action SubsetAction;

		public ISubsetBase Clone()
		{
			// Fields are assigned without the setters, so cloning fires no callback and runs no
			// validation.
			ExternalComponentsLoggerFolderSettingsSubset clone = new ExternalComponentsLoggerFolderSettingsSubset();
			clone._AuditDataUserLogin = _AuditDataUserLogin;

			clone._LogsFolderPath = _LogsFolderPath;
			return clone;
		}

		#endregion [ ISubsetBase implementation ]

		#endregion [ Public interface ]
	}
}
