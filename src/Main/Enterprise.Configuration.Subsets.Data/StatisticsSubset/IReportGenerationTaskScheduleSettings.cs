/*
 * A ScheduleType value sits beside three schedule shapes (monthly, period of days and weekly) and
 * a modification time.
 */
using System;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Enterprise.Configuration.Subsets.Statistics
{
    public interface IReportGenerationTaskScheduleSettings : IAuditDataHolder
    {
        DateTime ModificationTime { get; set; }
        /// <summary>
        /// ReportGenerationTaskScheduleType names no members, so this holds a bare number, 0 by
        /// default.
        /// </summary>
        ReportGenerationTaskScheduleType ScheduleType { get; set; }
        IMonthlySchedule MonthlySchedule { get; set; }
        IPeriodOfDaysSchedule PeriodOfDaysSchedule { get; set; }
        IDaysOfWeekSchedule WeeklySchedule { get; set; }
    }
}
