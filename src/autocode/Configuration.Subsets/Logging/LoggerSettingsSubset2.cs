/*
 * Holds log retention settings: how many days to keep logs, bounded by a 1 to 365 range attribute,
 * and a list of component names kept in an ObjectList<string>. Scalar setters store the value,
 * call SubsetAction when it is set, then validate. The list is reachable as a string array through
 * the public property and as a live ICollection through the interface, and both read the same
 * field. Compare and Clone cover the retention days and the list but not the audit login.
 */
using System;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.CodeGenerationHelpers;
using System.Text;

namespace Enterprise.Configuration.Subsets.Logging
{
	/// <summary>
	/// Subset properties class, used for automatic storing and verifying properties against database
	/// </summary>
	[global::System.Serializable]
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	public class LoggerSettingsSubset2 : ILoggerSettingsSubset2, IAuditDataHolder, ISubsetBase
	{
		#region Private fields

		[global::System.NonSerialized]
		private System.Action SubsetAction;
		
		/// <summary>
		/// The default of 14 lies inside the 1 to 365 bounds declared on DaysToKeepLog and matches
		/// its DefaultPropertyValue.
		/// </summary>
		private int _DaysToKeepLog = 14; 
		
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// Starts as an empty list rather than null, so the getters, ToString, Compare and Clone
		/// have a list from construction.
		/// </summary>
		private ObjectList<string> _MaximumLoggingEnabledComponents = new ObjectList<string>();
		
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
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
				
		[global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { 14 })]
		[global::Enterprise.Configuration.Validation.IntRangeValidatorAttribute(
			LowerBound = 1,
			UpperBound = 365,
			Negated = false,
			Ruleset = "")]
		public int DaysToKeepLog
		{
			get 
			{				
				return _DaysToKeepLog;
			}
			set
			{
				_DaysToKeepLog = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "DaysToKeepLog");
			}
		}
				
		public string[] MaximumLoggingEnabledComponents
		{
			get 
			{				
				// The public view returns the result of ToArray over the stored list; callers that
				// need the stored list itself use the interface property.
				return CodeGenerationHelper.ToArray<string>( _MaximumLoggingEnabledComponents );
			}
			set
			{			
				// Unlike the scalar setters, this one neither calls SubsetAction nor
				// ValidateProperty itself; the callback is only handed to ToList together with the
				// list type to build.
				_MaximumLoggingEnabledComponents = CodeGenerationHelper.ToList<string>( typeof(ObjectList<string>),value,SubsetAction );
			}
		}
		
		System.Collections.Generic.ICollection<string> ILoggerSettingsSubset2.MaximumLoggingEnabledComponents
		{
			get 
			{				
				// Returns the field itself, so edits made through this collection change the
				// subset's stored list directly.
				return _MaximumLoggingEnabledComponents;
			}
			set
			{
				// CheckValue runs before the cast, which would throw InvalidCastException for any
				// ICollection<string> that is not an ObjectList<string>.
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<string>));
				_MaximumLoggingEnabledComponents = (ObjectList<string>)value;
				if( SubsetAction != null )
				{
					// SetActionOnModify is given the new list and the callback before the callback
					// fires for the replacement itself.
					CodeGenerationHelper.SetActionOnModify(_MaximumLoggingEnabledComponents, SubsetAction);
					SubsetAction();
				}
				// Validation is keyed by the interface-qualified property name, not the short name
				// used by the scalar setters.
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Logging.ILoggerSettingsSubset2.MaximumLoggingEnabledComponents");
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
			builder.Append( "LoggerSettingsSubset2(" );
			builder.Append( "AuditDataUserLogin=" );
			builder.Append( this._AuditDataUserLogin  );
			builder.Append( ',' );
			builder.Append( "DaysToKeepLog=" );
			builder.Append( this._DaysToKeepLog  );
			builder.Append( ',' );
			builder.Append( "MaximumLoggingEnabledComponents=" );
			CodeGenerationHelper.CollectionToString(builder, this._MaximumLoggingEnabledComponents);
			builder.Append( ',' );
			builder.Append( ")" );
			return builder.ToString();
		}

		/// <summary>
		/// Compare method
		/// </summary>
		/// <param name="subset">Subset to compare</param>
		public bool Compare(ISubsetBase subset)
		{
			LoggerSettingsSubset2 compareSubset = subset as LoggerSettingsSubset2;
			if(compareSubset==null)
				return false;
			if(!this._DaysToKeepLog.Equals(compareSubset._DaysToKeepLog))
				return false;
			// The list is compared last, after the integer check has had the chance to return
			// false.
			if(!CodeGenerationHelper.SequenceOfRegularsEqual<string>( this._MaximumLoggingEnabledComponents , compareSubset._MaximumLoggingEnabledComponents ) ) return false;
			return true;
		}

		/// <summary>
		/// Clone method
		/// </summary>
		/// <returns>Copy of subset</returns>
		public ISubsetBase Clone()
		{
			LoggerSettingsSubset2 subset = new LoggerSettingsSubset2();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._DaysToKeepLog = this._DaysToKeepLog;
			// CloneList receives this subset's SubsetAction, while the new subset's own
			// SubsetAction field stays null.
			subset._MaximumLoggingEnabledComponents = CodeGenerationHelper.CloneList<string>(this._MaximumLoggingEnabledComponents, SubsetAction);
			return subset;
		}
		
		#endregion
	}
}
