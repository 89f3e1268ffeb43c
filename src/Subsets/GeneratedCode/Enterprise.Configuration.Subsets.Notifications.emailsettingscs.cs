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
	/// <summary>Generated implementation for IEmailSendingSettings</summary>
	[global::System.Serializable, Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class EmailSendingSettings : IEmailSendingSettings
	{
		#region Private fields
		private bool _SendToAdditionalEmailAddresses;
		/// <summary>
		/// SubsetAction is NonSerialized, so setters on a deserialized instance run validation
		/// only.
		/// </summary>
		[NonSerialized]
		private global::System.Action SubsetAction;
		#endregion


		#region Property definitions

		/// <summary>
		/// When SendToAdditionalEmailAddresses is true, this value must contain at least one
		/// character. The default empty string then fails, while a single space passes. When the
		/// flag is false, any value is accepted.
		/// </summary>
		[global::Enterprise.Configuration.Subsets.Validation.MustMatchRegexIfOtherPropertyMatchesAttribute(RegularExpression="^.+$", OtherPropertyName="SendToAdditionalEmailAddresses", OtherPropertyValue=true, MessageTemplateResourceId="Reports_EmptyAdditionalEmailAddresses", Negated=false, Ruleset="")]
		public string AdditionalEmailAddresses
		{
			get { return this._AdditionalEmailAddresses; }
			set
			{
				// The new value is stored first, so the action and ValidateProperty both work on
				// it.
				this._AdditionalEmailAddresses = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "AdditionalEmailAddresses");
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

		public bool SendToAdditionalEmailAddresses
		{
			get { return this._SendToAdditionalEmailAddresses; }
			set
			{
				this._SendToAdditionalEmailAddresses = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "SendToAdditionalEmailAddresses");
			}
		}

		
		/// <summary>
		/// The default of true declared here must stay in step with the initializer of
		/// _SendToAdministrator. A new instance sends to the administrator until this is set to
		/// false.
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[]{}, Values=new object[]{true})]
		public bool SendToAdministrator
		{
			get { return this._SendToAdministrator; }
			set
			{
				this._SendToAdministrator = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "SendToAdministrator");
			}
		}
		#endregion


		/// <summary>
		/// Starts true to match the DefaultPropertyValue declared on SendToAdministrator.
		/// </summary>
		private bool _SendToAdministrator = (bool)true;
		private string _AdditionalEmailAddresses = "";

		#region Private variables
		private string _AuditDataUserLogin = "";
		
		#endregion


		#region Constructors
		public EmailSendingSettings()
		{
		}
		
		#endregion


		#region Interface implementations

		#region Object overrides

		/// <summary>Shows a textual representation of the Subset for debugging purposes</summary>
		public override string ToString()
		{
			XSystem.Text.StringBuilder builder = new XSystem.Text.StringBuilder();
			// Booleans are appended as True or False, and each value ends with a comma. Defaults
			// give
			// "EmailSendingSettings(AdditionalEmailAddresses=,AuditDataUserLogin=,SendToAdditionalEmailAddresses=False,SendToAdministrator=True,)".
			builder.Append("EmailSendingSettings(");
			builder.Append("AdditionalEmailAddresses=");
			builder.Append(this._AdditionalEmailAddresses);
			builder.Append(',');
			builder.Append("AuditDataUserLogin=");
			builder.Append(this._AuditDataUserLogin);
			builder.Append(',');
			builder.Append("SendToAdditionalEmailAddresses=");
			builder.Append(this._SendToAdditionalEmailAddresses);
			builder.Append(',');
			builder.Append("SendToAdministrator=");
			builder.Append(this._SendToAdministrator);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		#endregion
		/// <summary>Method that can compare two IEmailSendingSettings objects and return true if all their properties have the same value</summary>
		/// <param name="subset">Subset that is being compared to this instance.</param>
		/// <returns>True if the two Subset instances have a matching structure, i.e. implement the same interface, and have the same property values</returns>
		/// <remarks>This method is only valid if the Subset being compared to is generated based on the same schema. If the Subsets have the same property values, but are not of the same Subset type, this method will return false.</remarks>
		public bool Compare(ISubsetBase subset)
		{
			// Returns false for null or for any object that is not an EmailSendingSettings.
			EmailSendingSettings subsetToCompare = subset as EmailSendingSettings;
			if (subsetToCompare == null)
			{
				return false;
			}


			// AuditDataUserLogin is not compared, so subsets differing only in it are equal.
			if (!string.Equals(this._AdditionalEmailAddresses, subsetToCompare._AdditionalEmailAddresses))
			{
				return false;
			}
			if (!this._SendToAdditionalEmailAddresses.Equals(subsetToCompare._SendToAdditionalEmailAddresses))
			{
				return false;
			}
			if (!this._SendToAdministrator.Equals(subsetToCompare._SendToAdministrator))
			{
				return false;
			}
	

			return true;
		}

		/// <summary>Method that clones this Subset instances and returns the cloned Subset</summary>
		/// <returns>Cloned Subset instance</returns>
		public ISubsetBase Clone()
		{ 
			// The fields are assigned directly, bypassing actions and validation, and the clone
			// has no SubsetAction set.
			EmailSendingSettings clonedSubset = new EmailSendingSettings();
			clonedSubset._AdditionalEmailAddresses = this._AdditionalEmailAddresses;
			clonedSubset._AuditDataUserLogin = this._AuditDataUserLogin;
			clonedSubset._SendToAdditionalEmailAddresses = this._SendToAdditionalEmailAddresses;
			clonedSubset._SendToAdministrator = this._SendToAdministrator;

			return clonedSubset;
		}

		#endregion
	}


	/// <summary>Generated implementation for IAdditionalEmailAddressesSettings</summary>
	[global::System.Serializable, Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class AdditionalEmailAddressesSettings : IAdditionalEmailAddressesSettings
	{
		#region Private fields
		/// <summary>
		/// This class carries the same rule on AdditionalEmailAddresses as EmailSendingSettings but
		/// has no SendToAdministrator. A change to one class's rule leaves the other unchanged.
		/// </summary>
		private bool _SendToAdditionalEmailAddresses;
		/// <summary>
		/// SubsetAction is NonSerialized and is therefore null after deserialization.
		/// </summary>
		[NonSerialized]
		private global::System.Action SubsetAction;
		#endregion


		#region Property definitions

		/// <summary>
		/// A new instance whose flag is set to true while AdditionalEmailAddresses is still empty
		/// fails this rule. A value of at least one character is needed.
		/// </summary>
		[global::Enterprise.Configuration.Subsets.Validation.MustMatchRegexIfOtherPropertyMatchesAttribute(RegularExpression="^.+$", OtherPropertyName="SendToAdditionalEmailAddresses", OtherPropertyValue=true, MessageTemplateResourceId="Reports_EmptyAdditionalEmailAddresses", Negated=false, Ruleset="")]
		public string AdditionalEmailAddresses
		{
			get { return this._AdditionalEmailAddresses; }
			set
			{
				// The field is updated before the action fires and before validation.
				this._AdditionalEmailAddresses = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "AdditionalEmailAddresses");
			}
		}

		/// <summary>
		/// This property is not audited, fires no action and is left out of Compare.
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

		public bool SendToAdditionalEmailAddresses
		{
			get { return this._SendToAdditionalEmailAddresses; }
			set
			{
				this._SendToAdditionalEmailAddresses = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "SendToAdditionalEmailAddresses");
			}
		}
		#endregion


		private string _AdditionalEmailAddresses = "";

		#region Private variables
		private string _AuditDataUserLogin = "";
		
		#endregion


		#region Constructors
		public AdditionalEmailAddressesSettings()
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
			// "AdditionalEmailAddressesSettings(AdditionalEmailAddresses=,AuditDataUserLogin=,SendToAdditionalEmailAddresses=False,)".
			builder.Append("AdditionalEmailAddressesSettings(");
			builder.Append("AdditionalEmailAddresses=");
			builder.Append(this._AdditionalEmailAddresses);
			builder.Append(',');
			builder.Append("AuditDataUserLogin=");
			builder.Append(this._AuditDataUserLogin);
			builder.Append(',');
			builder.Append("SendToAdditionalEmailAddresses=");
			builder.Append(this._SendToAdditionalEmailAddresses);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		#endregion
		/// <summary>Method that can compare two IAdditionalEmailAddressesSettings objects and return true if all their properties have the same value</summary>
		/// <param name="subset">Subset that is being compared to this instance.</param>
		/// <returns>True if the two Subset instances have a matching structure, i.e. implement the same interface, and have the same property values</returns>
		/// <remarks>This method is only valid if the Subset being compared to is generated based on the same schema. If the Subsets have the same property values, but are not of the same Subset type, this method will return false.</remarks>
		public bool Compare(ISubsetBase subset)
		{
			// Null or another type returns false.
			AdditionalEmailAddressesSettings subsetToCompare = subset as AdditionalEmailAddressesSettings;
			if (subsetToCompare == null)
			{
				return false;
			}


			// AuditDataUserLogin is not compared.
			if (!string.Equals(this._AdditionalEmailAddresses, subsetToCompare._AdditionalEmailAddresses))
			{
				return false;
			}
			if (!this._SendToAdditionalEmailAddresses.Equals(subsetToCompare._SendToAdditionalEmailAddresses))
			{
				return false;
			}
	

			return true;
		}

		/// <summary>Method that clones this Subset instances and returns the cloned Subset</summary>
		/// <returns>Cloned Subset instance</returns>
		public ISubsetBase Clone()
		{ 
			// Direct field copies mean no action or validation runs for the clone.
			AdditionalEmailAddressesSettings clonedSubset = new AdditionalEmailAddressesSettings();
			clonedSubset._AdditionalEmailAddresses = this._AdditionalEmailAddresses;
			clonedSubset._AuditDataUserLogin = this._AuditDataUserLogin;
			clonedSubset._SendToAdditionalEmailAddresses = this._SendToAdditionalEmailAddresses;

			return clonedSubset;
		}

		#endregion
	}
}
