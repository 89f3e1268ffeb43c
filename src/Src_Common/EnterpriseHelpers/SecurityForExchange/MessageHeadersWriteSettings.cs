namespace Configuration.SecurityForExchange
{
	using System;
	using System.Text;
	using Enterprise.Configuration;
	using Enterprise.Configuration.CodeGenerationHelpers;

	/// <summary>
	/// Subset
	/// </summary>
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class MessageHeadersWriteSettings : IMessageHeadersWriteSettings
	{
		#region [ Public interface ]

		#region [ Fields ]		

		/// <summary>
		/// WriteMessageHeaders field
		/// </summary>
		private Boolean _WriteMessageHeaders = true;

		/// <summary>
		/// Clone copies it and ToString prints it, but Compare ignores it and its setter never
		/// raises SubsetAction.
		/// </summary>
		private string _AuditDataUserLogin = "";

		#endregion [ Fields ]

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
		/// Gets or sets WriteMessageHeaders.
		/// </summary>
		[DefaultPropertyValue(new object[0], Values = new object[] {
															true})]
		public Boolean WriteMessageHeaders
		{
			// The field initializer sets true, which matches the DefaultPropertyValue on this
			// property. Keep the two in step when changing the default.
			get
			{
				return _WriteMessageHeaders;
			}
			set
			{
				_WriteMessageHeaders = value;
				// The handler runs after the new value is stored and before validation.
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "WriteMessageHeaders");
			}
		}
		#region [ ISubsetBase implementation ]
		/// <summary>
		/// Example output:
		/// "MessageHeadersWriteSettings(AuditDataUserLogin=,WriteMessageHeaders=True,)", with a
		/// comma before the closing parenthesis.
		/// </summary>
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("MessageHeadersWriteSettings(");
			strBuilder.Append("AuditDataUserLogin=");
			strBuilder.Append(_AuditDataUserLogin);
			strBuilder.Append(',');
			strBuilder.Append("WriteMessageHeaders=");
			strBuilder.Append(_WriteMessageHeaders);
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
			MessageHeadersWriteSettings tmp = subset as MessageHeadersWriteSettings;
			if (tmp == null)
			{
				return false;
			}



			if (!_WriteMessageHeaders.Equals(tmp._WriteMessageHeaders))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Event is raised when subset is changed
		/// </summary>
		[NonSerializedAttribute()]
		private System.Action SubsetAction;

		/// <summary>
		/// Creates a deep copy of the current object.
		/// </summary>
		/// <returns>
		/// A cloned object.
		/// </returns>
		public ISubsetBase Clone()
		{
			// The constructor runs the initializer first; the copy below then overwrites the flag,
			// so the clone matches the source rather than the default. SubsetAction is not copied.
			MessageHeadersWriteSettings clone = new MessageHeadersWriteSettings();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._WriteMessageHeaders = _WriteMessageHeaders;
			return clone;
		}

		#endregion [ ISubsetBase implementation ]

		#endregion [ Public interface ]
	}
}
