/*
 * Chooses where updates come from: UpdateSource picks a policy, and two string properties hold the
 * source address used by the Distributed and UserSpecified policies. Each address carries a regex
 * rule whose attribute ties it to one UpdateSource value, so each string is linked to its own
 * policy. Setters store the value, call SubsetAction when it is set, then validate. Compare checks
 * the three settings and skips the audit login, and Clone copies them field by field.
 */
using System;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.CodeGenerationHelpers;
using System.Text;

namespace Enterprise.Configuration.Subsets.Updates
{
	/// <summary>
	/// Subset properties class, used for automatic storing and verifying properties against database
	/// </summary>
	[global::System.Serializable]
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	public class UpdateSourceSettings : IUpdateSourceSettings, IAuditDataHolder, ISubsetBase
	{
		#region Private fields

		[global::System.NonSerialized]
		private System.Action SubsetAction;
		
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// Matches the DefaultPropertyValue attribute on UpdateSource.
		/// </summary>
		private UpdateSourceUsagePolicy _UpdateSource = UpdateSourceUsagePolicy.Default; 
		
		/// <summary>
		/// Both sources start empty, which neither attached regex matches, so a caller choosing
		/// Distributed or UserSpecified must also fill in the matching source.
		/// </summary>
		private string _UserSpecifiedSource = "";
		
		private string _DistributedStorageSource = "";
		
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
				
		/// <summary>
		/// ^.+$ needs at least one character, so an empty string does not match; the attribute
		/// links this rule to UpdateSource being Distributed.
		/// </summary>
		[global::Enterprise.Configuration.Subsets.Validation.MustMatchRegexIfOtherPropertyMatchesAttribute(
			RegularExpression="^.+$",
			OtherPropertyName="UpdateSource",
			OtherPropertyValue=UpdateSourceUsagePolicy.Distributed,
			Negated=false,
			MessageTemplateResourceId="Update_SourceIncorrect",
			Ruleset="")]
		public string DistributedStorageSource
		{
			get 
			{				
				return _DistributedStorageSource;
			}
			set
			{
				_DistributedStorageSource = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "DistributedStorageSource");
			}
		}
				
		[global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { UpdateSourceUsagePolicy.Default })]
		public UpdateSourceUsagePolicy UpdateSource
		{
			get 
			{				
				return _UpdateSource;
			}
			set
			{
				_UpdateSource = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "UpdateSource");
			}
		}
				
		[global::Enterprise.Configuration.Subsets.Validation.MustMatchRegexIfOtherPropertyMatchesAttribute(
			RegularExpression="^((https?|ftp)://)|\\\\\\\\\\w*|([a-zA-Z]:(\\\\|/))",
			OtherPropertyName="UpdateSource",
			OtherPropertyValue=UpdateSourceUsagePolicy.UserSpecified,
			Negated=false,
			MessageTemplateResourceId="Update_SourceIncorrect",
			Ruleset="")]
		public string UserSpecifiedSource
		{
			get 
			{				
				return _UserSpecifiedSource;
			}
			set
			{
				_UserSpecifiedSource = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "UserSpecifiedSource");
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
			// A default instance renders as
			// UpdateSourceSettings(AuditDataUserLogin=,DistributedStorageSource=,UpdateSource=Default,UserSpecifiedSource=,).
			builder.Append( "UpdateSourceSettings(" );
			builder.Append( "AuditDataUserLogin=" );
			builder.Append( this._AuditDataUserLogin  );
			builder.Append( ',' );
			builder.Append( "DistributedStorageSource=" );
			builder.Append( this._DistributedStorageSource  );
			builder.Append( ',' );
			builder.Append( "UpdateSource=" );
			builder.Append( this._UpdateSource  );
			builder.Append( ',' );
			builder.Append( "UserSpecifiedSource=" );
			builder.Append( this._UserSpecifiedSource  );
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
			UpdateSourceSettings compareSubset = subset as UpdateSourceSettings;
			if(compareSubset==null)
				return false;
			// Both source strings are compared even when their policy is not selected, so a
			// leftover address for the unused policy still makes two subsets unequal.
			if(!string.Equals(this._DistributedStorageSource, compareSubset._DistributedStorageSource))
				return false;
			if(!this._UpdateSource.Equals(compareSubset._UpdateSource))
				return false;
			if(!string.Equals(this._UserSpecifiedSource, compareSubset._UserSpecifiedSource))
				return false;
			return true;
		}

		/// <summary>
		/// Clone method
		/// </summary>
		/// <returns>Copy of subset</returns>
		public ISubsetBase Clone()
		{
			// Strings are immutable and the enum is a value, so plain assignment is enough here;
			// the copy's SubsetAction stays null.
			UpdateSourceSettings subset = new UpdateSourceSettings();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._DistributedStorageSource = this._DistributedStorageSource;
			subset._UpdateSource = this._UpdateSource;
			subset._UserSpecifiedSource = this._UserSpecifiedSource;
			return subset;
		}
		
		#endregion
	}
}
