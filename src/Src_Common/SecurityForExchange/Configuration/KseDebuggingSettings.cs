/*
 * Holds a single debugging flag plus an audit login as a serializable configuration subset. The
 * flag setter stores the value, raises the change callback when one is attached, and validates
 * through CodeGenerationHelper. Compare looks only at the flag, while ToString and Clone also
 * carry the login.
 */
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
	public class KseDebuggingSettings : IKseDebuggingSettings
	{
		#region [ Fields ]

		/// <summary>
		/// Left at the bool default of false, which matches the false declared by
		/// DefaultPropertyValue on the property.
		/// </summary>
		private bool _IsFreezeOutprocRunEnable;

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
		#region [ Public interface ]

		/// <summary>
		/// Gets or sets IsFreezeOutprocRunEnable.
		/// </summary>
		[DefaultPropertyValue(new object[0], Values = new object[] {
															false})]
		public Boolean IsFreezeOutprocRunEnable
		{
			get
			{
				return _IsFreezeOutprocRunEnable;
			}
			set
			{
				_IsFreezeOutprocRunEnable = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsFreezeOutprocRunEnable");
			}
		}

		#endregion [ Public interface ]

		#region [ ISubsetBase implementation ]
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("KseDebuggingSettings(");
			strBuilder.Append("AuditDataUserLogin=");
			strBuilder.Append(_AuditDataUserLogin);
			strBuilder.Append(',');
			strBuilder.Append("IsFreezeOutprocRunEnable=");
			// Append(bool) writes True or False, so a new instance prints
			// "KseDebuggingSettings(AuditDataUserLogin=,IsFreezeOutprocRunEnable=False,)".
			strBuilder.Append(_IsFreezeOutprocRunEnable);
			strBuilder.Append(',');
			strBuilder.Append(")");

			return strBuilder.ToString();
		}
		
		public Boolean Compare(ISubsetBase subset)
		{
			// A null argument and a subset of another type both make the as-cast return null, so
			// both compare unequal.
			KseDebuggingSettings tmp = subset as KseDebuggingSettings;
			if (tmp == null)
			{
				return false;
			}

			if (!_IsFreezeOutprocRunEnable.Equals(tmp._IsFreezeOutprocRunEnable))
			{
				return false;
			}


			return true;
		}
		[field: NonSerializedAttribute()]
		private System.Action SubsetAction;

		public ISubsetBase Clone()
		{
			KseDebuggingSettings clone = new KseDebuggingSettings();
			clone._AuditDataUserLogin = _AuditDataUserLogin;

			clone._IsFreezeOutprocRunEnable = _IsFreezeOutprocRunEnable;
			return clone;
		}

		#endregion [ ISubsetBase implementation ]
	}
}
