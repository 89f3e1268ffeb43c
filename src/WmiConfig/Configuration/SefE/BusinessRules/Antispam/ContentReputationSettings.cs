/*
 * Holds a single content reputation switch, off by default, together with an audit login, as a
 * serializable configuration subset. The switch setter notifies an attached callback and then
 * validates by property name. Compare checks only the switch, and Clone copies both fields without
 * going through the setters.
 */
using System;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	[Serializable]
	public class ContentReputationSettings:
		IContentReputationSettings,
		Enterprise.Configuration.IAuditDataHolder,
		Enterprise.Configuration.ISubsetBase
	{
		#region Public Members

		/// <summary>
		/// Not serialized and null at first. The switch setter calls it only when it is set.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction = null;

        [Enterprise.Configuration.SuppressPropertyAuditAttribute]
		public string AuditDataUserLogin
		{
			get
			{
				return _AuditDataUserLogin;
			}
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
			}
		}

		[Enterprise.Configuration.DefaultPropertyValueAttribute(new Object[] {}, Values = new Object[] {false})]
		[Enterprise.Configuration.PropertyUserFriendlyNameAttribute("", UserFriendlyName = "ReputationFiltering")]
		public bool IsContentReputationEnabled
		{
			get
			{
				return _IsContentReputationEnabled;
			}
			set
			{
				_IsContentReputationEnabled = value;
				if (SubsetAction != null)SubsetAction();
				CodeGenerationHelper.ValidateProperty(this,"IsContentReputationEnabled");
			}
		}


		#endregion Public Members

		#region Private Members

		/// <summary>
		/// There is no initializer, so this bool starts as false, which matches the
		/// DefaultPropertyValue of false on the property.
		/// </summary>
		private bool _IsContentReputationEnabled;

		private string _AuditDataUserLogin = "";
		#endregion Private Members

		#region External


		#endregion External

		#region Common Methods

		/// <summary>
		/// For a new instance with an empty login this yields
		/// ContentReputationSettings(AuditDataUserLogin=,IsContentReputationEnabled=False,). Bool
		/// values print as True or False.
		/// </summary>
		public override String ToString()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("ContentReputationSettings(");
			str.Append("AuditDataUserLogin=");
			str.Append(_AuditDataUserLogin);
			str.Append(',');
			str.Append("IsContentReputationEnabled=");
			str.Append(_IsContentReputationEnabled);
			str.Append(',');
			str.Append(")");
			return str.ToString();
		}

		/// <summary>
		/// The as-cast makes null and other types compare unequal. Only the switch counts, not the
		/// audit login.
		/// </summary>
		public bool Compare(Enterprise.Configuration.ISubsetBase subset)
		{
			ContentReputationSettings other = subset as ContentReputationSettings;
			if (other == null) return false;
			if (!this._IsContentReputationEnabled.Equals(other._IsContentReputationEnabled)) return false;
			return true;
		}

		/// <summary>
		/// Fields are written directly, which bypasses notification and validation. The clone has
		/// no callback.
		/// </summary>
		public Enterprise.Configuration.ISubsetBase Clone()
		{
			ContentReputationSettings retVal = new ContentReputationSettings();
			retVal._AuditDataUserLogin = this._AuditDataUserLogin;
			retVal._IsContentReputationEnabled = this._IsContentReputationEnabled;
			return retVal;
		}

		#endregion Common Methods
	}
}
