/*
 * Stores a time of day as an hour and a minute, with range attributes limiting Hour to 0–23 and
 * Minute to 0–59. Setters store the value, fire the optional SubsetAction callback and then
 * validate the property by name, while Compare, Clone and ToString read the backing fields
 * directly.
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
	/// Subset for defining specific time (in days)
	/// </summary>
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class DayTimeDefinedSchedule : Enterprise.Configuration.Subsets.Scheduling.IDayTimeDefinedSchedule
	{
		#region domain properties
		private string _AuditDataUserLogin = "";
		private int _Hour;
		private int _Minute;
		#endregion
		/// <summary>
		/// Not serialized; each setter calls it only when it is non-null.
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

		[Enterprise.Configuration.Validation.IntRangeValidatorAttribute(UpperBound = 23, LowerBound = 0)]
		public int Hour
		{
			get
			{
				return _Hour;
			}
			// Nothing here clamps the value. For example, 25 is stored and the callback fired
			// before ValidateProperty checks it against the 0–23 range attribute.
			set
			{
				_Hour = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Hour");
			}
		}

		[Enterprise.Configuration.Validation.IntRangeValidatorAttribute(UpperBound = 59, LowerBound = 0)]
		public int Minute
		{
			get
			{
				return _Minute;
			}
			set
			{
				_Minute = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Minute");
			}
		}
		/// <summary>
		/// overrided method for subsets log
		/// </summary>
		public override string ToString()
		{
			// For 9:30 with an empty login, the text is
			// DayTimeDefinedSchedule(AuditDataUserLogin=,Hour=9,Minute=30,), trailing comma
			// included.
			StringBuilder result = new StringBuilder();
			result.Append("DayTimeDefinedSchedule(");
			result.Append("AuditDataUserLogin=");
			result.Append(_AuditDataUserLogin);
			result.Append(',');
			result.Append("Hour=");
			result.Append(_Hour);
			result.Append(',');
			result.Append("Minute=");
			result.Append(_Minute);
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
			// Only Hour and Minute decide equality. The login is ignored, and a null subset or
			// another type returns false.
			DayTimeDefinedSchedule castedSubset = subset as DayTimeDefinedSchedule;
			if (castedSubset == null)
			{
				return false;
			}
			if (!_Hour.Equals(castedSubset._Hour))
			{
				return false;
			}
			if (!_Minute.Equals(castedSubset._Minute))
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
			// Fields are copied directly, so the clone gets no SubsetAction and no validation
			// runs.
			DayTimeDefinedSchedule  result = new DayTimeDefinedSchedule ();
			result._AuditDataUserLogin = _AuditDataUserLogin;
			result._Hour = _Hour;
			result._Minute = _Minute;
			return result;
		}
	}
}
