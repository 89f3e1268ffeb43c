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
	public class ProductVersionSubsetClustered : IProductVersionSubsetClustered
	{
		#region [ Public interface ]

		#region [ Fields ]

		/// <summary>
		/// ProductVersion field
		/// </summary>
		string _ProductVersion = "0.0";

		/// <summary>
		/// Clone copies it and ToString prints it, but Compare leaves it out and its setter never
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
		/// Gets or sets ProductVersion.
		/// </summary>
		[DefaultPropertyValue(new object[0], Values = new object[] {
															"0.0"})]
		public string ProductVersion
		{
			// Defaults to "0.0", the same string that the DefaultPropertyValue attribute declares.
			// Keep the initializer and the attribute in step.
			get
			{
				return _ProductVersion;
			}
			set
			{
				// The value is stored as given, null included, and SubsetAction fires before
				// validation.
				_ProductVersion = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ProductVersion");
			}
		}
		#region [ ISubsetBase implementation ]
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("ProductVersionSubsetClustered(");
			strBuilder.Append("AuditDataUserLogin=");
			strBuilder.Append(_AuditDataUserLogin);
			strBuilder.Append(',');
			strBuilder.Append("ProductVersion=");
			strBuilder.Append(_ProductVersion);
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
			ProductVersionSubsetClustered tmp = subset as ProductVersionSubsetClustered;
			if (tmp == null)
			{
				return false;
			}



			// Versions are compared as plain ordinal strings, so "1.0" and "1.00" count as
			// different and no numeric ordering applies.
			if (!string.Equals(_ProductVersion, tmp._ProductVersion))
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
			// SubsetAction is not copied, so the clone reports its changes to nobody.
			ProductVersionSubsetClustered clone = new ProductVersionSubsetClustered();
			clone._AuditDataUserLogin = _AuditDataUserLogin;

			clone._ProductVersion = _ProductVersion;
			return clone;
		}

		#endregion [ ISubsetBase implementation ]

		#endregion [ Public interface ]
	}
}
