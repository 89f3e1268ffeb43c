namespace Enterprise.Configuration.Subsets.EmailSendingSettings
{
	using System;
	using System.Data.Common;
	using System.Text;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Validation;
	using Enterprise.Common;
	using Enterprise.Configuration.CodeGenerationHelpers;
	using XSystem = System;
	/// <summary>Generated implementation for IExchangeWebServicesSettings</summary>
	[global::System.Serializable, Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class ExchangeWebServicesSettings : IExchangeWebServicesSettings
	{
		#region Private fields
		/// <summary>
		/// SubsetAction is NonSerialized, so it is null after deserialization and the setters then
		/// skip the change action.
		/// </summary>
		[NonSerialized]
		private global::System.Action SubsetAction;
		#endregion


		#region Property definitions

		/// <summary>
		/// AuditDataUserLogin is excluded from auditing, never fires SubsetAction and is ignored by
		/// Compare. Changing only this value never makes two subsets compare as different.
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
  
		/// <summary>
		/// Accepts the empty string, which is the field default, or an http/https address whose
		/// path ends in .asmx. Scheme and extension letters match in any case, so "HTTPS" passes.
		/// The port allows at most four digits, so :8443 passes and :44300 fails.
		/// </summary>
		[global::Enterprise.Configuration.Validation.RegexValidatorAttribute(Pattern="^((h|H)(t|T)(t|T)(p|P)(s|S)?://)(([0-9]{1,3}\\.){3}[0-9]{1,3}|([0-9a-zA-Z_!~*'()-]+\\.)*(([a-zA-Z0-9][a-zA-Z0-9\\-]{0,61})?[a-zA-Z0-9]\\.?)([a-zA-Z]{2,6})?)(:[0-9]{1,4})?((/[0-9a-zA-Z_!~*'().;?:@&=+$,%#-]+)+/?)[.](a|A)(s|S)(m|M)(x|X)$|^$", MessageTemplateResourceId="Common_NotAValidWebServiceAddress", Negated=false, Ruleset="")]
		public string WebServiceAddress
		{
			get { return this._WebServiceAddress; }
			set
			{
				// The field is written before the action and validation run, so both see the new
				// value, including one that validation then rejects.
				this._WebServiceAddress = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "WebServiceAddress");
			}
		}
		#endregion


		private string _WebServiceAddress = "";

		#region Private variables
		private string _AuditDataUserLogin = "";
		
		#endregion


		#region Constructors
		public ExchangeWebServicesSettings()
		{
		}
		
		#endregion


		#region Interface implementations

		#region Object overrides

		/// <summary>Shows a textual representation of the Subset for debugging purposes</summary>
		public override string ToString()
		{
			XSystem.Text.StringBuilder builder = new XSystem.Text.StringBuilder();
			builder.Append("ExchangeWebServicesSettings(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(this._AuditDataUserLogin);
			builder.Append(',');
			builder.Append("WebServiceAddress=");
			builder.Append(this._WebServiceAddress);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		#endregion
		/// <summary>Method that can compare two IExchangeWebServicesSettings objects and return true if all their properties have the same value</summary>
		/// <param name="subset">Subset that is being compared to this instance.</param>
		/// <returns>True if the two Subset instances have a matching structure, i.e. implement the same interface, and have the same property values</returns>
		/// <remarks>This method is only valid if the Subset being compared to is generated based on the same schema. If the Subsets have the same property values, but are not of the same Subset type, this method will return false.</remarks>
		public bool Compare(ISubsetBase subset)
		{
			// The as cast yields null for null input or an unrelated type, and both cases return
			// false.
			ExchangeWebServicesSettings subsetToCompare = subset as ExchangeWebServicesSettings;
			if (subsetToCompare == null)
			{
				return false;
			}


			// AuditDataUserLogin is deliberately left out of the comparison.
			if (!string.Equals(this._WebServiceAddress, subsetToCompare._WebServiceAddress))
			{
				return false;
			}
	

			return true;
		}

		/// <summary>Method that clones this Subset instances and returns the cloned Subset</summary>
		/// <returns>Cloned Subset instance</returns>
		public ISubsetBase Clone()
		{ 
			// Clone writes the fields directly instead of using the setters. No action or
			// validation runs, and Clone gives the copy no SubsetAction.
			ExchangeWebServicesSettings clonedSubset = new ExchangeWebServicesSettings();
			clonedSubset._AuditDataUserLogin = this._AuditDataUserLogin;
			clonedSubset._WebServiceAddress = this._WebServiceAddress;

			return clonedSubset;
		}

		#endregion
	}
}
