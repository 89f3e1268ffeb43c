/*
 * Holds periodic schedule settings: a PeriodType and TimesPerPeriod, the number of runs per
 * period, which is limited to 1–360 and starts at 1. Besides the range attribute on
 * TimesPerPeriod, the class carries PeriodicalScheduleValidator as a class-level validator.
 * Setters store the value, fire the optional SubsetAction callback, then validate by property
 * name. ToString, Compare and Clone read the fields directly.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.Persistence;
namespace Enterprise.Configuration.Subsets.Scheduling
{
	/// <summary>
	/// Default scheduler settings
	/// </summary>
	[Serializable]
	[Enterprise.Configuration.Subsets.Scheduling.PeriodicalScheduleValidator()]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class PeriodicalScheduleSubset : Enterprise.Configuration.Subsets.Scheduling.IPeriodicalScheduleSubset
	{
		#region domain properties
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Holds the zero value of PeriodType until it is set.
		/// </summary>
		private Enterprise.Common.Scheduling.PeriodType _PeriodType;
		/// <summary>
		/// Defaults to 1, which agrees with the DefaultPropertyValue attribute and is the lower
		/// bound of the range.
		/// </summary>
		private int _TimesPerPeriod = 1;
		#endregion
		/// <summary>
		/// Not serialized; it is invoked only when non-null.
		/// </summary>
		[NonSerialized()]
		private System.Action SubsetAction = null;
		/// <summary>
		/// User logged in interface. Set by application using configuration system
		/// </summary>
		[Enterprise.Configuration.SuppressPropertyAudit()]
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

		/// <summary>
		/// Specify period type for schedule
		/// </summary>
		public Enterprise.Common.Scheduling.PeriodType PeriodType
		{
			get
			{
				return _PeriodType;
			}
			// The callback fires before ValidateProperty, so listeners see the new period type
			// first.
			set
			{
				_PeriodType = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "PeriodType");
			}
		}

		/// <summary>
		/// we can set multiple scan in a certain period of schedule
		/// </summary>
		[Enterprise.Configuration.DefaultPropertyValue(Values = new object[]{1})]
		[Enterprise.Configuration.PropertyUserFriendlyName("", UserFriendlyName = "Time")]
		[Enterprise.Configuration.Validation.IntRangeValidatorAttribute(UpperBound = 360, LowerBound = 1)]
		public int TimesPerPeriod
		{
			get
			{
				return _TimesPerPeriod;
			}
			// The value is stored unchecked first. For example, 0 is kept and the callback runs,
			// and only then does ValidateProperty apply the 1–360 range.
			set
			{
				_TimesPerPeriod = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "TimesPerPeriod");
			}
		}
		/// <summary>
		/// overrided method for subsets log
		/// </summary>
		public override string ToString()
		{
			// PeriodType is appended as the enum value's text, giving a string such as
			// PeriodicalScheduleSubset(AuditDataUserLogin=,PeriodType=...,TimesPerPeriod=1,), with
			// a trailing comma.
			StringBuilder result = new StringBuilder();
			result.Append("PeriodicalScheduleSubset(");
			result.Append("AuditDataUserLogin=");
			result.Append(_AuditDataUserLogin);
			result.Append(',');
			result.Append("PeriodType=");
			result.Append(_PeriodType);
			result.Append(',');
			result.Append("TimesPerPeriod=");
			result.Append(_TimesPerPeriod);
			result.Append(',');
			result.Append(")");
			return result.ToString();
		}

		/// <summary>
		/// Compares two subsets.
		/// </summary>
		/// <returns>True when subset are equal</returns>
		public bool Compare(Enterprise.Configuration.ISubsetBase subset)
		{
			// Equal only when PeriodType and TimesPerPeriod both match. The login is ignored, and
			// a null subset or another type returns false.
			PeriodicalScheduleSubset castedSubset = subset as PeriodicalScheduleSubset;
			if (castedSubset == null)
			{
				return false;
			}
			if (!_PeriodType.Equals(castedSubset._PeriodType))
			{
				return false;
			}
			if (!_TimesPerPeriod.Equals(castedSubset._TimesPerPeriod))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Clones subset.
		/// </summary>
		public Enterprise.Configuration.ISubsetBase Clone()
		{
			// Fields are copied directly; the clone has no SubsetAction and nothing is validated.
			PeriodicalScheduleSubset  result = new PeriodicalScheduleSubset ();
			result._AuditDataUserLogin = _AuditDataUserLogin;
			result._PeriodType = _PeriodType;
			result._TimesPerPeriod = _TimesPerPeriod;
			return result;
		}
	}
}
