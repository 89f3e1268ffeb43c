/*
 * Records the outcome of the last update run: when it ran, an issue date, a result code, a state,
 * a report text, a consistency flag and a list of blacklisted file names. Scalar setters store the
 * value, call SubsetAction when it is set, then validate. The file list is exposed as an array
 * publicly and as the live ObjectList through IUpdateStatus. Compare covers every field except the
 * audit login, and Clone copies the scalars directly and the list through CloneList.
 */
using System;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using System.Text;

namespace Enterprise.Configuration.Subsets.Updates
{
	/// <summary>
	/// Subset properties class, used for automatic storing and verifying properties against database
	/// </summary>
	[global::System.Serializable]
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	public class UpdateStatus : IUpdateStatus, IAuditDataHolder, ISubsetBase
	{
		#region Private fields

		[global::System.NonSerialized]
		private System.Action SubsetAction;
		
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// No initializer, so the last-update date, the issue date and the result code start null
		/// until a setter assigns them.
		/// </summary>
		private DateTime? _DateOfLastUpdate;
		
		/// <summary>
		/// Starts true, matching the DefaultPropertyValue on IsConsistent.
		/// </summary>
		private bool _IsConsistent = true;
		
		private DateTime? _IssueDate;
		
		private UpdateResultCode? _ResultCode;
		
		/// <summary>
		/// Starts NotUpdated, matching the DefaultPropertyValue on Status.
		/// </summary>
		private LastUpdateState _Status = LastUpdateState.NotUpdated; 
		
		private string _UpdateReport = "";
		
		/// <summary>
		/// Starts as an empty list so ToString, Compare and Clone have one from construction.
		/// </summary>
		private ObjectList<string> _BlackListFileNames = new ObjectList<string>();
		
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
		
		public DateTime? DateOfLastUpdate
		{
			get 
			{				
				return _DateOfLastUpdate;
			}
			set
			{
				_DateOfLastUpdate = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "DateOfLastUpdate");
			}
		}
				
		[global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { true })]
		public bool IsConsistent
		{
			get 
			{				
				return _IsConsistent;
			}
			set
			{
				_IsConsistent = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "IsConsistent");
			}
		}
		
		public DateTime? IssueDate
		{
			get 
			{				
				return _IssueDate;
			}
			set
			{
				_IssueDate = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "IssueDate");
			}
		}
		
		public UpdateResultCode? ResultCode
		{
			get 
			{				
				return _ResultCode;
			}
			set
			{
				_ResultCode = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "ResultCode");
			}
		}
				
		[global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { LastUpdateState.NotUpdated })]
		public LastUpdateState Status
		{
			get 
			{				
				return _Status;
			}
			set
			{
				_Status = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "Status");
			}
		}
				
		public string UpdateReport
		{
			get 
			{				
				return _UpdateReport;
			}
			set
			{
				_UpdateReport = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "UpdateReport");
			}
		}
				
		public string[] BlackListFileNames
		{
			get 
			{				
				// The public getter returns the result of ToArray; edits to the stored list go
				// through IUpdateStatus.BlackListFileNames.
				return CodeGenerationHelper.ToArray<string>( _BlackListFileNames );
			}
			set
			{			
				// No direct SubsetAction call and no ValidateProperty here; the callback is only
				// passed to ToList with the list type to build.
				_BlackListFileNames = CodeGenerationHelper.ToList<string>( typeof(ObjectList<string>),value,SubsetAction );
			}
		}
		
		System.Collections.Generic.ICollection<string> IUpdateStatus.BlackListFileNames
		{
			get 
			{				
				// Returns the stored ObjectList itself, so changes made through this collection
				// land in the subset.
				return _BlackListFileNames;
			}
			set
			{
				// CheckValue runs before the cast, which would otherwise throw
				// InvalidCastException for any ICollection<string> that is not an
				// ObjectList<string>.
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<string>));
				_BlackListFileNames = (ObjectList<string>)value;
				if( SubsetAction != null )
				{
					// SetActionOnModify gets the new list before the callback fires for the
					// replacement.
					CodeGenerationHelper.SetActionOnModify(_BlackListFileNames, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IUpdateStatus.BlackListFileNames");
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
			builder.Append( "UpdateStatus(" );
			builder.Append( "AuditDataUserLogin=" );
			builder.Append( this._AuditDataUserLogin  );
			builder.Append( ',' );
			builder.Append( "DateOfLastUpdate=" );
			// An unset nullable boxes to null and StringBuilder.Append appends nothing for null,
			// so an unset date renders as DateOfLastUpdate=, with no text; the same holds for
			// IssueDate and ResultCode.
			builder.Append( this._DateOfLastUpdate  );
			builder.Append( ',' );
			builder.Append( "IsConsistent=" );
			builder.Append( this._IsConsistent  );
			builder.Append( ',' );
			builder.Append( "IssueDate=" );
			builder.Append( this._IssueDate  );
			builder.Append( ',' );
			builder.Append( "ResultCode=" );
			builder.Append( this._ResultCode  );
			builder.Append( ',' );
			builder.Append( "Status=" );
			builder.Append( this._Status  );
			builder.Append( ',' );
			builder.Append( "UpdateReport=" );
			builder.Append( this._UpdateReport  );
			builder.Append( ',' );
			builder.Append( "BlackListFileNames=" );
			CodeGenerationHelper.CollectionToString(builder, this._BlackListFileNames);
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
			UpdateStatus compareSubset = subset as UpdateStatus;
			if(compareSubset==null)
				return false;
			// Nullable Equals treats two nulls as equal, null against a value as different, and
			// otherwise compares the values.
			if(!this._DateOfLastUpdate.Equals(compareSubset._DateOfLastUpdate))
				return false;
			if(!this._IsConsistent.Equals(compareSubset._IsConsistent))
				return false;
			if(!this._IssueDate.Equals(compareSubset._IssueDate))
				return false;
			if(!this._ResultCode.Equals(compareSubset._ResultCode))
				return false;
			if(!this._Status.Equals(compareSubset._Status))
				return false;
			if(!string.Equals(this._UpdateReport, compareSubset._UpdateReport))
				return false;
			// The list is compared last, after every scalar check has had the chance to return
			// false.
			if(!CodeGenerationHelper.SequenceOfRegularsEqual<string>( this._BlackListFileNames , compareSubset._BlackListFileNames ) ) return false;
			return true;
		}

		/// <summary>
		/// Clone method
		/// </summary>
		/// <returns>Copy of subset</returns>
		public ISubsetBase Clone()
		{
			UpdateStatus subset = new UpdateStatus();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._DateOfLastUpdate = this._DateOfLastUpdate;
			subset._IsConsistent = this._IsConsistent;
			subset._IssueDate = this._IssueDate;
			subset._ResultCode = this._ResultCode;
			subset._Status = this._Status;
			subset._UpdateReport = this._UpdateReport;
			// The list goes through CloneList with this subset's SubsetAction, while scalars and
			// strings are assigned directly; the copy's own SubsetAction stays null.
			subset._BlackListFileNames = CodeGenerationHelper.CloneList<string>(this._BlackListFileNames, SubsetAction);
			return subset;
		}
		
		#endregion
	}
}
