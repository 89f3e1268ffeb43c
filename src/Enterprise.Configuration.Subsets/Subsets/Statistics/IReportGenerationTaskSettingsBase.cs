/*
 * Auditable subset contract with an IsEnabled flag, a nested schedule settings object and nested
 * email sending settings.
 */
namespace Enterprise.Configuration.Subsets.Statistics
{
    public interface IReportGenerationTaskSettingsBase : IAuditDataHolder
    {
        bool IsEnabled { get; set; }
        IReportGenerationTaskScheduleSettings ReportGenerationTaskScheduleSettings { get; set; }
        Enterprise.Configuration.Subsets.Notifications.IEmailSendingSettings EmailSendingSettings { get; set; }
    }
}
