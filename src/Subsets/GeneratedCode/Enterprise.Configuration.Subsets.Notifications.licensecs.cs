namespace Enterprise.Configuration.Subsets.Notifications
{
	using System;
	using System.Data.Common;
	using System.Text;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Validation;
	using Enterprise.Common;
	using Enterprise.Configuration.CodeGenerationHelpers;
	using XSystem = System;
	/// <summary>Generated implementation for ICommonLicenseNotificationsSettings</summary>
	[global::System.Serializable, Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class CommonLicenseNotificationsSettings : ICommonLicenseNotificationsSettings
	{
		#region Private fields
		/// <summary>
		/// _ExpirationDays starts at 0, below the 1 to 30 range, so a new instance fails that rule
		/// until ExpirationDays is set. Both booleans start false.
		/// </summary>
		private int _ExpirationDays;
		private bool _DoSendToAdministrator;
		private bool _DoSendToAdditionalAddresses;
		/// <summary>
		/// SubsetAction is NonSerialized, so a deserialized instance fires no change action.
		/// </summary>
		[NonSerialized]
		private global::System.Action SubsetAction;
		#endregion


		#region Property definitions

		
		public string AdditionalAddresses
		{
			get { return this._AdditionalAddresses; }
			set
			{
				// The value is stored first, so the action and validation see the new value.
				this._AdditionalAddresses = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "AdditionalAddresses");
			}
		}

		/// <summary>
		/// This property is not audited, does not fire SubsetAction and is not compared.
		/// </summary>
		[SuppressPropertyAudit]
		public string AuditDataUserLogin
		{
			get { return this._AuditDataUserLogin; }
			set
			{
				this._AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		
		public bool DoSendToAdditionalAddresses
		{
			get { return this._DoSendToAdditionalAddresses; }
			set
			{
				this._DoSendToAdditionalAddresses = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "DoSendToAdditionalAddresses");
			}
		}

		
		public bool DoSendToAdministrator
		{
			get { return this._DoSendToAdministrator; }
			set
			{
				this._DoSendToAdministrator = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "DoSendToAdministrator");
			}
		}

		/// <summary>
		/// The validator bounds are 1 and 30. The field default of 0 lies outside them.
		/// </summary>
		[global::Enterprise.Configuration.Validation.IntRangeValidatorAttribute(LowerBound=1, UpperBound=30, Negated=false, Ruleset="")]
		public int ExpirationDays
		{
			get { return this._ExpirationDays; }
			set
			{
				// An out-of-range number such as 45 is already in the field, and the action has
				// already fired, by the time ValidateProperty runs.
				this._ExpirationDays = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ExpirationDays");
			}
		}
		#endregion


		private string _AdditionalAddresses = "";

		#region Private variables
		private string _AuditDataUserLogin = "";
		
		#endregion


		#region Constructors
		public CommonLicenseNotificationsSettings()
		{
		}
		
		#endregion


		#region Interface implementations

		#region Object overrides
		/// <summary>Shows a textual representation of the Subset for debugging purposes</summary>
		public override string ToString()
		{
			XSystem.Text.StringBuilder builder = new XSystem.Text.StringBuilder();
			// Each value ends with a comma. Defaults give
			// "CommonLicenseNotificationsSettings(AdditionalAddresses=,AuditDataUserLogin=,DoSendToAdditionalAddresses=False,DoSendToAdministrator=False,ExpirationDays=0,)".
			builder.Append("CommonLicenseNotificationsSettings(");
			builder.Append("AdditionalAddresses=");
			builder.Append(this._AdditionalAddresses);
			builder.Append(',');
			builder.Append("AuditDataUserLogin=");
			builder.Append(this._AuditDataUserLogin);
			builder.Append(',');
			builder.Append("DoSendToAdditionalAddresses=");
			builder.Append(this._DoSendToAdditionalAddresses);
			builder.Append(',');
			builder.Append("DoSendToAdministrator=");
			builder.Append(this._DoSendToAdministrator);
			builder.Append(',');
			builder.Append("ExpirationDays=");
			builder.Append(this._ExpirationDays);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		#endregion
		/// <summary>Method that can compare two ICommonLicenseNotificationsSettings objects and return true if all their properties have the same value</summary>
		/// <param name="subset">Subset that is being compared to this instance.</param>
		/// <returns>True if the two Subset instances have a matching structure, i.e. implement the same interface, and have the same property values</returns>
		/// <remarks>This method is only valid if the Subset being compared to is generated based on the same schema. If the Subsets have the same property values, but are not of the same Subset type, this method will return false.</remarks>
		public bool Compare(ISubsetBase subset)
		{
			// Null or a different type returns false.
			CommonLicenseNotificationsSettings subsetToCompare = subset as CommonLicenseNotificationsSettings;
			if (subsetToCompare == null)
			{
				return false;
			}


			// AuditDataUserLogin is excluded from equality.
			if (!string.Equals(this._AdditionalAddresses, subsetToCompare._AdditionalAddresses))
			{
				return false;
			}
			if (!this._DoSendToAdditionalAddresses.Equals(subsetToCompare._DoSendToAdditionalAddresses))
			{
				return false;
			}
			if (!this._DoSendToAdministrator.Equals(subsetToCompare._DoSendToAdministrator))
			{
				return false;
			}
			if (!this._ExpirationDays.Equals(subsetToCompare._ExpirationDays))
			{
				return false;
			}
	

			return true;
		}

		/// <summary>Method that clones this Subset instances and returns the cloned Subset</summary>
		/// <returns>Cloned Subset instance</returns>
		public ISubsetBase Clone()
		{ 
			// Fields are copied without setters, so no action or validation runs.
			CommonLicenseNotificationsSettings clonedSubset = new CommonLicenseNotificationsSettings();
			clonedSubset._AdditionalAddresses = this._AdditionalAddresses;
			clonedSubset._AuditDataUserLogin = this._AuditDataUserLogin;
			clonedSubset._DoSendToAdditionalAddresses = this._DoSendToAdditionalAddresses;
			clonedSubset._DoSendToAdministrator = this._DoSendToAdministrator;
			clonedSubset._ExpirationDays = this._ExpirationDays;

			return clonedSubset;
		}

		#endregion
	}
}
