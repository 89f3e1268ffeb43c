/*
 * Describes when a report generation task runs: a schedule type, a modification time, and one
 * periodic, one weekly and one monthly schedule, all kept at the same time. Scalar setters store
 * the value, fire the optional SubsetAction and validate by property name. Schedule setters,
 * through both the public and the explicit interface properties, also pass the callback to the new
 * child via SetActionOnModify when a callback is present. Compare and Clone go through every
 * schedule, including the ones the current type does not select.
 */
using Enterprise.Configuration.CodeGenerationHelpers;
using System;
using System.Text;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Enterprise.Configuration.Subsets.Statistics
{
	[Serializable]
	[PersistenceGenerated]
	public class ReportGenerationTaskScheduleSettings : IReportGenerationTaskScheduleSettings, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// A new instance has ModificationTime equal to DateTime.MinValue and ScheduleType equal to
		/// the enum's zero value.
		/// </summary>
		private DateTime _ModificationTime;
		private ReportGenerationTaskScheduleType _ScheduleType;
		/// <summary>
		/// The three schedules start as new instances and are all kept regardless of ScheduleType,
		/// so switching the type never discards another schedule's contents.
		/// </summary>
		private PeriodOfDaysSchedule _PeriodOfDaysSchedule = new PeriodOfDaysSchedule();
		private DaysOfWeekSchedule _WeeklySchedule = new DaysOfWeekSchedule();
		private MonthlySchedule _MonthlySchedule = new MonthlySchedule();

		/// <summary>
		/// Not serialized and not cloned; while it is null, no child schedule gets the callback
		/// when it is assigned.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		public ReportGenerationTaskScheduleSettings()
		{
		}

		[SuppressPropertyAudit]
		public string AuditDataUserLogin
		{
			get { return _AuditDataUserLogin; }
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		public DateTime ModificationTime
		{
			get { return _ModificationTime; }
			// The value is only stored; nothing here sets it to the current time, and changing it
			// fires the callback like any other audited field.
			set
			{
				_ModificationTime = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ModificationTime");
			}
		}

		public ReportGenerationTaskScheduleType ScheduleType
		{
			get { return _ScheduleType; }
			// Changing the type fires the callback and validation, but none of the three schedule
			// objects are touched.
			set
			{
				_ScheduleType = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ScheduleType");
			}
		}

		public PeriodOfDaysSchedule PeriodOfDaysSchedule
		{
			get { return _PeriodOfDaysSchedule; }
			// When a callback exists, the new schedule first receives it through SetActionOnModify
			// and the callback then fires; validation uses the fully qualified interface member
			// name that the explicit setter also uses.
			set
			{
				_PeriodOfDaysSchedule = value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_PeriodOfDaysSchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskScheduleSettings.PeriodOfDaysSchedule");
			}
		}

		public DaysOfWeekSchedule WeeklySchedule
		{
			get { return _WeeklySchedule; }
			// Same steps as the other schedule setters, applied to the weekly schedule.
			set
			{
				_WeeklySchedule = value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_WeeklySchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskScheduleSettings.WeeklySchedule");
			}
		}

		public MonthlySchedule MonthlySchedule
		{
			get { return _MonthlySchedule; }
			// Same steps as the other schedule setters, applied to the monthly schedule.
			set
			{
				_MonthlySchedule = value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_MonthlySchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskScheduleSettings.MonthlySchedule");
			}
		}

		/// <summary>
		/// The interface setter accepts any IMonthlySchedule, but the field needs the concrete
		/// type, so CheckValue is given MonthlySchedule before the cast.
		/// </summary>
		IMonthlySchedule IReportGenerationTaskScheduleSettings.MonthlySchedule
		{
			get { return _MonthlySchedule; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(MonthlySchedule));
				_MonthlySchedule = (MonthlySchedule)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_MonthlySchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskScheduleSettings.MonthlySchedule");
			}
		}

		/// <summary>
		/// Same pattern as the other explicit setters, with PeriodOfDaysSchedule as the required
		/// concrete type.
		/// </summary>
		IPeriodOfDaysSchedule IReportGenerationTaskScheduleSettings.PeriodOfDaysSchedule
		{
			get { return _PeriodOfDaysSchedule; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(PeriodOfDaysSchedule));
				_PeriodOfDaysSchedule = (PeriodOfDaysSchedule)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_PeriodOfDaysSchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskScheduleSettings.PeriodOfDaysSchedule");
			}
		}

		/// <summary>
		/// Same pattern as the other explicit setters, with DaysOfWeekSchedule as the required
		/// concrete type.
		/// </summary>
		IDaysOfWeekSchedule IReportGenerationTaskScheduleSettings.WeeklySchedule
		{
			get { return _WeeklySchedule; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(DaysOfWeekSchedule));
				_WeeklySchedule = (DaysOfWeekSchedule)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_WeeklySchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskScheduleSettings.WeeklySchedule");
			}
		}

		/// <summary>
		/// The DateTime is formatted with the current culture, the enum appears as its member name,
		/// and each schedule is appended through its own ToString, giving nested text such as
		/// "...,ScheduleType=...,PeriodOfDaysSchedule=...(...),...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("ReportGenerationTaskScheduleSettings(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("ModificationTime=");
			builder.Append(_ModificationTime);
			builder.Append(',');
			builder.Append("ScheduleType=");
			builder.Append(_ScheduleType);
			builder.Append(',');
			builder.Append("PeriodOfDaysSchedule=");
			builder.Append(_PeriodOfDaysSchedule);
			builder.Append(',');
			builder.Append("WeeklySchedule=");
			builder.Append(_WeeklySchedule);
			builder.Append(',');
			builder.Append("MonthlySchedule=");
			builder.Append(_MonthlySchedule);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}

		/// <summary>
		/// DateTime.Equals compares only ticks, so two times with equal ticks but a different Kind
		/// count as equal; a difference in a schedule that ScheduleType does not select still makes
		/// the result false.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			ReportGenerationTaskScheduleSettings other = subset as ReportGenerationTaskScheduleSettings;
			if (other == null)
			{
				return false;
			}
			if (!_ModificationTime.Equals(other._ModificationTime))
			{
				return false;
			}
			if (!_ScheduleType.Equals(other._ScheduleType))
			{
				return false;
			}
			if (!_PeriodOfDaysSchedule.Compare(other._PeriodOfDaysSchedule))
			{
				return false;
			}
			if (!_WeeklySchedule.Compare(other._WeeklySchedule))
			{
				return false;
			}
			if (!_MonthlySchedule.Compare(other._MonthlySchedule))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Deep copy: every schedule is cloned by its own Clone and cast back to its concrete type,
		/// so each schedule type's Clone has to return an instance of that same type.
		/// </summary>
		public ISubsetBase Clone()
		{
			ReportGenerationTaskScheduleSettings copy = new ReportGenerationTaskScheduleSettings();
			copy._AuditDataUserLogin = _AuditDataUserLogin;
			copy._ModificationTime = _ModificationTime;
			copy._ScheduleType = _ScheduleType;
			copy._PeriodOfDaysSchedule = (PeriodOfDaysSchedule)_PeriodOfDaysSchedule.Clone();
			copy._WeeklySchedule = (DaysOfWeekSchedule)_WeeklySchedule.Clone();
			copy._MonthlySchedule = (MonthlySchedule)_MonthlySchedule.Clone();
			return copy;
		}
	}
}
