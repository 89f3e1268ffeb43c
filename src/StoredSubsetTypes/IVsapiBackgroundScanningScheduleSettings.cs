/*
 * Type holds a BackgroundScanningScheduleType, whose only named member is EveryDay (0); every-day,
 * selected-days and monthly schedules sit side by side.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IVsapiBackgroundScanningScheduleSettings : IAuditDataHolder
    {
        BackgroundScanningScheduleType Type { get; set; }
        IEveryDaySchedule EveryDaySchedule { get; set; }
        IDaysOfWeekSchedule SelectedDaysSchedule { get; set; }
        IMonthlySchedule MonthlySchedule { get; set; }
    }
}
