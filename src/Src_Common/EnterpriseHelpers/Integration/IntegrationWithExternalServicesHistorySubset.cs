/*
 * Holds four boolean settings and an audit login as one serializable configuration subset. Each
 * boolean setter stores its value, raises the change callback when one is attached, and then asks
 * CodeGenerationHelper to validate the named property. Compare matches only the four booleans,
 * while ToString and Clone also carry the login. The login setter never triggers the callback.
 */
namespace Enterprise.Configuration.Subsets.Integration
{
	using System;
	using System.Text;
	using Enterprise.Configuration.CodeGenerationHelpers;

	/// <summary>
	/// Subset
	/// </summary>
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class IntegrationWithExternalServicesHistorySubset : IIntegrationWithExternalServicesHistorySubset
	{
		#region [ Fields ]
		
		private string _AuditDataUserLogin = "";
		
		private Boolean _IsScomUsed;
		
		private Boolean _IsProductStatusRequestedByKsc;
		
		private Boolean _IsProductStatisticsRequestedByKsc;
		
		private Boolean _IsLicenseInstalledViaKsc;

		#endregion [ Fields ]

		#region [ Public interface ]
		
		[SuppressPropertyAudit()]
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
		
		public Boolean IsLicenseInstalledViaKsc
		{
			get
			{
				return _IsLicenseInstalledViaKsc;
			}
			set
			{
				// The field is written before the callback and before validation. A handler
				// therefore already sees the new value, and if ValidateProperty throws, the new
				// value stays stored.
				_IsLicenseInstalledViaKsc = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsLicenseInstalledViaKsc");
			}
		}
		
		public Boolean IsProductStatisticsRequestedByKsc
		{
			get
			{
				return _IsProductStatisticsRequestedByKsc;
			}
			set
			{
				_IsProductStatisticsRequestedByKsc = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsProductStatisticsRequestedByKsc");
			}
		}
		
		public Boolean IsProductStatusRequestedByKsc
		{
			get
			{
				return _IsProductStatusRequestedByKsc;
			}
			set
			{
				_IsProductStatusRequestedByKsc = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsProductStatusRequestedByKsc");
			}
		}
		
		public Boolean IsScomUsed
		{
			get
			{
				return _IsScomUsed;
			}
			set
			{
				_IsScomUsed = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsScomUsed");
			}
		}

		#region [ ISubsetBase implementation ]
		/// <summary>
		/// A fresh instance with IsScomUsed set gives
		/// "IntegrationWithExternalServicesHistorySubset(AuditDataUserLogin=,IsLicenseInstalledViaKsc=False,IsProductStatisticsRequestedByKsc=False,IsProductStatusRequestedByKsc=False,IsScomUsed=True,)".
		/// Append(bool) prints True or False, and a comma follows every field, including the last.
		/// </summary>
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.Append("IntegrationWithExternalServicesHistorySubset(");
			strBuilder.Append("AuditDataUserLogin=");
			strBuilder.Append(_AuditDataUserLogin);
			strBuilder.Append(',');
			strBuilder.Append("IsLicenseInstalledViaKsc=");
			strBuilder.Append(_IsLicenseInstalledViaKsc);
			strBuilder.Append(',');
			strBuilder.Append("IsProductStatisticsRequestedByKsc=");
			strBuilder.Append(_IsProductStatisticsRequestedByKsc);
			strBuilder.Append(',');
			strBuilder.Append("IsProductStatusRequestedByKsc=");
			strBuilder.Append(_IsProductStatusRequestedByKsc);
			strBuilder.Append(',');
			strBuilder.Append("IsScomUsed=");
			strBuilder.Append(_IsScomUsed);
			strBuilder.Append(',');
			strBuilder.Append(")");

			return strBuilder.ToString();
		}
		
		public Boolean Compare(ISubsetBase subset)
		{
			// The as-cast yields null both for a null argument and for a subset of another type,
			// so either case counts as unequal instead of throwing.
			IntegrationWithExternalServicesHistorySubset tmp = subset as IntegrationWithExternalServicesHistorySubset;
			if (tmp == null)
			{
				return false;
			}



			// Flags are checked in this order and the first mismatch returns false at once. If
			// IsLicenseInstalledViaKsc differs, the remaining three flags are never read.
			if (!_IsLicenseInstalledViaKsc.Equals(tmp._IsLicenseInstalledViaKsc))
			{
				return false;
			}


			if (!_IsProductStatisticsRequestedByKsc.Equals(tmp._IsProductStatisticsRequestedByKsc))
			{
				return false;
			}


			if (!_IsProductStatusRequestedByKsc.Equals(tmp._IsProductStatusRequestedByKsc))
			{
				return false;
			}


			if (!_IsScomUsed.Equals(tmp._IsScomUsed))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// NonSerialized keeps the callback out of binary serialization, so a deserialized instance
		/// starts with it null and its setters raise nothing.
		/// </summary>
		[field: NonSerializedAttribute()]
		private System.Action SubsetAction;

		public ISubsetBase Clone()
		{
			// The fields are assigned directly, so the copied values are not revalidated, no
			// callback fires, and the clone's own callback stays null.
			IntegrationWithExternalServicesHistorySubset clone = new IntegrationWithExternalServicesHistorySubset();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._IsLicenseInstalledViaKsc = _IsLicenseInstalledViaKsc;
			clone._IsProductStatisticsRequestedByKsc = _IsProductStatisticsRequestedByKsc;
			clone._IsProductStatusRequestedByKsc = _IsProductStatusRequestedByKsc;
			clone._IsScomUsed = _IsScomUsed;
			return clone;
		}

		#endregion [ ISubsetBase implementation ]

		#endregion [ Public interface ]
	}
}
