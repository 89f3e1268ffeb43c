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
	/// <summary>Generated implementation for INotificationToAdditionalAddressesSettings</summary>
	[global::System.Serializable, Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class NotificationToAdditionalAddressesSettings : INotificationToAdditionalAddressesSettings
	{
		#region Private fields
		private bool _DoSendToAdditionalAddresses;
		/// <summary>
		/// SubsetAction is NonSerialized, so a deserialized instance changes values without firing
		/// an action.
		/// </summary>
		[NonSerialized]
		private global::System.Action SubsetAction;
		#endregion


		#region Property definitions

		
		/// <summary>
		/// No validator is attached here. AdditionalAddresses may stay empty even while
		/// DoSendToAdditionalAddresses is true.
		/// </summary>
		public string AdditionalAddresses
		{
			get { return this._AdditionalAddresses; }
			set
			{
				// The value is stored before the action and validation run, so both observe it.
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
		/// This property is not audited, fires no SubsetAction and is skipped by Compare.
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
		#endregion


		private string _AdditionalAddresses = "";

		#region Private variables
		private string _AuditDataUserLogin = "";
		
		#endregion


		#region Constructors
		public NotificationToAdditionalAddressesSettings()
		{
		}
		
		#endregion


		#region Interface implementations

		#region Object overrides
		/// <summary>Shows a textual representation of the Subset for debugging purposes</summary>
		public override string ToString()
		{
			XSystem.Text.StringBuilder builder = new XSystem.Text.StringBuilder();
			// Every value is followed by a comma, including the last. With defaults the output is
			// "NotificationToAdditionalAddressesSettings(AdditionalAddresses=,AuditDataUserLogin=,DoSendToAdditionalAddresses=False,)".
			builder.Append("NotificationToAdditionalAddressesSettings(");
			builder.Append("AdditionalAddresses=");
			builder.Append(this._AdditionalAddresses);
			builder.Append(',');
			builder.Append("AuditDataUserLogin=");
			builder.Append(this._AuditDataUserLogin);
			builder.Append(',');
			builder.Append("DoSendToAdditionalAddresses=");
			builder.Append(this._DoSendToAdditionalAddresses);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		#endregion
		/// <summary>Method that can compare two INotificationToAdditionalAddressesSettings objects and return true if all their properties have the same value</summary>
		/// <param name="subset">Subset that is being compared to this instance.</param>
		/// <returns>True if the two Subset instances have a matching structure, i.e. implement the same interface, and have the same property values</returns>
		/// <remarks>This method is only valid if the Subset being compared to is generated based on the same schema. If the Subsets have the same property values, but are not of the same Subset type, this method will return false.</remarks>
		public bool Compare(ISubsetBase subset)
		{
			// Null or a different type gives false before any field is read.
			NotificationToAdditionalAddressesSettings subsetToCompare = subset as NotificationToAdditionalAddressesSettings;
			if (subsetToCompare == null)
			{
				return false;
			}


			// AuditDataUserLogin is not part of equality.
			if (!string.Equals(this._AdditionalAddresses, subsetToCompare._AdditionalAddresses))
			{
				return false;
			}
			if (!this._DoSendToAdditionalAddresses.Equals(subsetToCompare._DoSendToAdditionalAddresses))
			{
				return false;
			}
	

			return true;
		}

		/// <summary>Method that clones this Subset instances and returns the cloned Subset</summary>
		/// <returns>Cloned Subset instance</returns>
		public ISubsetBase Clone()
		{ 
			// Fields are copied without going through the setters, so no action or validation is
			// triggered.
			NotificationToAdditionalAddressesSettings clonedSubset = new NotificationToAdditionalAddressesSettings();
			clonedSubset._AdditionalAddresses = this._AdditionalAddresses;
			clonedSubset._AuditDataUserLogin = this._AuditDataUserLogin;
			clonedSubset._DoSendToAdditionalAddresses = this._DoSendToAdditionalAddresses;

			return clonedSubset;
		}

		#endregion
	}
}
