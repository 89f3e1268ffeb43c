/*
 * Holds one persisted flag saying whether an update transaction is running, using the same store,
 * notify and validate order in its setter and the same comparison, cloning and text dump as the
 * other subsets.
 */
using System;
using Enterprise.Configuration.CodeGenerationHelpers;
using System.Text;

namespace Enterprise.Configuration.Subsets.Updates
{
	/// <summary>
	/// Subset properties class, used for automatic storing and verifying properties against database
	/// </summary>
	[global::System.Serializable]
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	public class UpdaterTransactionSubset : IUpdaterTransactionSubset, IAuditDataHolder, ISubsetBase
	{
		#region Private fields

		[global::System.NonSerialized]
		private System.Action SubsetAction;
		
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// No initializer, so the flag starts false.
		/// </summary>
		private bool _UpdateTransactionIsInProgress;
		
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
				
		public bool UpdateTransactionIsInProgress
		{
			get 
			{				
				return _UpdateTransactionIsInProgress;
			}
			set
			{
				_UpdateTransactionIsInProgress = value;
				// The callback fires before validation and only for this flag; setting
				// AuditDataUserLogin never raises it.
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "UpdateTransactionIsInProgress");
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
			builder.Append( "UpdaterTransactionSubset(" );
			builder.Append( "AuditDataUserLogin=" );
			builder.Append( this._AuditDataUserLogin  );
			builder.Append( ',' );
			builder.Append( "UpdateTransactionIsInProgress=" );
			builder.Append( this._UpdateTransactionIsInProgress  );
			builder.Append( ',' );
			// A fresh instance renders as
			// UpdaterTransactionSubset(AuditDataUserLogin=,UpdateTransactionIsInProgress=False,),
			// since bool.ToString gives False and a comma follows every value.
			builder.Append( ")" );
			return builder.ToString();
		}

		/// <summary>
		/// Compare method
		/// </summary>
		/// <param name="subset">Subset to compare</param>
		public bool Compare(ISubsetBase subset)
		{
			UpdaterTransactionSubset compareSubset = subset as UpdaterTransactionSubset;
			if(compareSubset==null)
				return false;
			// Only the flag decides equality. The audit login is ignored, and any argument that is
			// not an UpdaterTransactionSubset, null included, has already returned false above.
			if(!this._UpdateTransactionIsInProgress.Equals(compareSubset._UpdateTransactionIsInProgress))
				return false;
			return true;
		}

		/// <summary>
		/// Clone method
		/// </summary>
		/// <returns>Copy of subset</returns>
		public ISubsetBase Clone()
		{
			// The copy keeps the flag and the audit login but not SubsetAction, which stays null
			// on the new instance.
			UpdaterTransactionSubset subset = new UpdaterTransactionSubset();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._UpdateTransactionIsInProgress = this._UpdateTransactionIsInProgress;
			return subset;
		}
		
		#endregion
	}
}
