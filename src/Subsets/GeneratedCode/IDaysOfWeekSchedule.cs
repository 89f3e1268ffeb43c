/*
 * Describes a weekly schedule as an hour and minute on a chosen set of weekdays.
 */
using System;

namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IDaysOfWeekSchedule : IAuditDataHolder
    {
        int Hour { get; set; }
        int Minute { get; set; }
        global::System.Collections.Generic.ICollection<DayOfWeek> SpecifiedDaysOfWeek { get; set; }
    }
}
