/*
 * Holds an administrator e-mail address, a web service address and an audit login as a
 * serializable configuration subset. Both address setters store the value, raise the change
 * callback when one is attached, and then validate the property through CodeGenerationHelper. The
 * login setter only stores and validates. Compare matches the two addresses and ignores the login,
 * while ToString and Clone include all three fields.
 */
namespace Configuration.SecurityForExchange
{
	using System;
	using System.Text;
	using Enterprise.Configuration;
	using Enterprise.Configuration.CodeGenerationHelpers;
	using Enterprise.Configuration.Validation;

	/// <summary>
	/// Subset
	/// </summary>
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class EmailSendingSettingsSubset : IEmailSendingSettingsSubset
	{
		#region [ Fields ]

		/// <summary>
		/// AdministratorEmailAddress field
		/// </summary>
		private string _AdministratorEmailAddress = "";

		/// <summary>
		/// WebServiceAddress field
		/// </summary>
		private string _WebServiceAddress = "";

		private string _AuditDataUserLogin = "";

		#endregion [ Fields ]

		/// <summary>
		/// Gets or sets AdministratorEmailAddress.
		/// </summary>
		public string AdministratorEmailAddress
		{
			get
			{
				return _AdministratorEmailAddress;
			}
			set
			{
				_AdministratorEmailAddress = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "AdministratorEmailAddress");
			}
		}

		/// <summary>
		/// Gets or sets AuditDataUserLogin.
		/// </summary>
		[SuppressPropertyAudit()]
		public string AuditDataUserLogin
		{
			get { return _AuditDataUserLogin; }
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		/// <summary>
		/// Gets or sets WebServiceAddress.
		/// </summary>
		[RegexValidator(Pattern = @"^((h|H)(t|T)(t|T)(p|P)(s|S)?://)(([0-9]{1,3}\.){3}[0-9]{1,3}|([0-9a-zA-Z_!~*'()-]+\.)*(([a-zA-Z0-9][a-zA-Z0-9\-]{0,61})?[a-zA-Z0-9]\.?)([a-zA-Z]{2,6})?)(:[0-9]{1,4})?((/[0-9a-zA-Z_!~*'().;?:@&=+$,%#-]+)+/?)[.](a|A)(s|S)(m|M)(x|X)$|^$", MessageTemplateResourceId = "Common_NotAValidWebServiceAddress", Negated = false, Ruleset = "")]
		public string WebServiceAddress
		{
			get
			{
				return _WebServiceAddress;
			}
			set
			{
				_WebServiceAddress = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "WebServiceAddress");
			}
		}
		#region [ ISubsetBase implementation ]
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("EmailSendingSettingsSubset(");
			strBuilder.Append("AdministratorEmailAddress=");
			strBuilder.Append(_AdministratorEmailAddress);
			strBuilder.Append(',');
			strBuilder.Append("AuditDataUserLogin=");
			strBuilder.Append(_AuditDataUserLogin);
			strBuilder.Append(',');
			strBuilder.Append("WebServiceAddress=");
			strBuilder.Append(_WebServiceAddress);
			strBuilder.Append(',');
			strBuilder.Append(")");

			return strBuilder.ToString();
		}
		/// <summary>
		/// Compare with another subset
		/// </summary>
		/// <param name="subset">Another subset</param>
		/// <returns>true, if the subset is equal to this subset</returns>
		public Boolean Compare(ISubsetBase subset)
		{
			EmailSendingSettingsSubset tmp = subset as EmailSendingSettingsSubset;
			if (tmp == null)
			{
				return false;
			}



			// string.Equals here is ordinal and case-sensitive, so values differing only in letter
			// case count as different. Null matches only null, not an empty string.
			if (!string.Equals(_AdministratorEmailAddress, tmp._AdministratorEmailAddress))
			{
				return false;
			}



			if (!string.Equals(_WebServiceAddress, tmp._WebServiceAddress))
			{
				return false;
			}
			return true;
		}
		[field: NonSerializedAttribute()]
		private System.Action SubsetAction;

		/// <summary>
		/// Creates a deep copy of the current object.
		/// </summary>
		/// <returns>
		/// A cloned object.
		/// </returns>
		public ISubsetBase Clone()
		{
			// Direct field assignment means the clone gets no callback and its values are not
			// revalidated.
			EmailSendingSettingsSubset clone = new EmailSendingSettingsSubset();
			clone._AdministratorEmailAddress = _AdministratorEmailAddress;
			clone._AuditDataUserLogin = _AuditDataUserLogin;

			clone._WebServiceAddress = _WebServiceAddress;
			return clone;
		}

		#endregion [ ISubsetBase implementation ]
	}
}
