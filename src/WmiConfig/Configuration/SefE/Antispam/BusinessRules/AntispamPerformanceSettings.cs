/*
 * Holds two antispam limits, a maximum message size in kilobytes and a timeout in seconds,
 * together with an audit login, as a serializable configuration subset. Each limit setter stores
 * the value, invokes the shared change callback when one is attached, and then asks
 * CodeGenerationHelper to validate the property by name. Compare looks only at the two limits,
 * while Clone copies all three fields into a fresh instance.
 */
using System;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	[Serializable]
	public class AntispamPerformanceSettings:
		IAntispamPerformanceSettings,
		Enterprise.Configuration.IAuditDataHolder,
		Enterprise.Configuration.ISubsetBase
	{
		#region Public Members

		/// <summary>
		/// Change callback shared by the limit setters. It starts null and is excluded from
		/// serialization, so a deserialized instance has none.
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

		[Enterprise.Configuration.DefaultPropertyValueAttribute(new Object[] {}, Values = new Object[] {1536})]
		[IntRangeValidator(LowerBound=1, UpperBound=9765, Negated=false, Ruleset="")]
		public int MessageMaximumSizeInKb
		{
			get
			{
				return _MessageMaximumSizeInKb;
			}
			set
			{
				// The value is stored before ValidateProperty runs, so validation checks the new
				// value rather than the old one.
				_MessageMaximumSizeInKb = value;
				if (SubsetAction != null)SubsetAction();
				CodeGenerationHelper.ValidateProperty(this,"MessageMaximumSizeInKb");
			}
		}

		[Enterprise.Configuration.DefaultPropertyValueAttribute(new Object[] {}, Values = new Object[] {60})]
		[IntRangeValidator(LowerBound=1, UpperBound=600, Negated=false, Ruleset="")]
		public int TimeoutInSeconds
		{
			get
			{
				return _TimeoutInSeconds;
			}
			set
			{
				_TimeoutInSeconds = value;
				if (SubsetAction != null)SubsetAction();
				CodeGenerationHelper.ValidateProperty(this,"TimeoutInSeconds");
			}
		}

		#endregion Public Members

		#region Private Members

		/// <summary>
		/// These initializers match the DefaultPropertyValue attributes, 60 and 1536, so a newly
		/// constructed instance already holds the defaults.
		/// </summary>
		private int _TimeoutInSeconds = 60;
		private int _MessageMaximumSizeInKb = 1536;

		private string _AuditDataUserLogin = "";
		#endregion Private Members

		#region External


		#endregion External

		#region Common Methods

		/// <summary>
		/// Every field is written, including the audit login, and each is followed by a comma. With
		/// defaults and an empty login the result is
		/// AntispamPerformanceSettings(AuditDataUserLogin=,MessageMaximumSizeInKb=1536,TimeoutInSeconds=60,).
		/// </summary>
		public override String ToString()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("AntispamPerformanceSettings(");
			str.Append("AuditDataUserLogin=");
			str.Append(_AuditDataUserLogin);
			str.Append(',');
			str.Append("MessageMaximumSizeInKb=");
			str.Append(_MessageMaximumSizeInKb);
			str.Append(',');
			str.Append("TimeoutInSeconds=");
			str.Append(_TimeoutInSeconds);
			str.Append(',');
			str.Append(")");
			return str.ToString();
		}

		/// <summary>
		/// Null or any other type gives false, because the as-cast yields null. The audit login is
		/// ignored, so two instances that differ only in that field compare equal.
		/// </summary>
		public bool Compare(Enterprise.Configuration.ISubsetBase subset)
		{
			AntispamPerformanceSettings other = subset as AntispamPerformanceSettings;
			if (other == null) return false;
			if (!this._MessageMaximumSizeInKb.Equals(other._MessageMaximumSizeInKb)) return false;
			if (!this._TimeoutInSeconds.Equals(other._TimeoutInSeconds)) return false;
			return true;
		}

		/// <summary>
		/// The copy is built through the parameterless constructor and its backing fields are
		/// written directly, so no setter runs. The callback does not fire, no validation happens,
		/// and the copy's SubsetAction stays null.
		/// </summary>
		public Enterprise.Configuration.ISubsetBase Clone()
		{
			AntispamPerformanceSettings retVal = new AntispamPerformanceSettings();
			retVal._AuditDataUserLogin = this._AuditDataUserLogin;
			retVal._MessageMaximumSizeInKb = this._MessageMaximumSizeInKb;
			retVal._TimeoutInSeconds = this._TimeoutInSeconds;
			return retVal;
		}

		#endregion Common Methods
	}
}
