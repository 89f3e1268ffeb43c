/*
 * Checks settings subsets for reports, updates, proxies and periodic schedules: change
 * notification and deep cloning through a nested weekly schedule, setter validation with fixed
 * error messages, and a rule in UpdaterTaskSettings that ties one property's check to another
 * property's value.
 */
using System;
using Configuration.SecurityForExchange.Updates;
using Enterprise.Common.Scheduling;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.Subsets.Statistics;
using Enterprise.Configuration.Subsets.Updates;
using Xunit;

namespace Security.Tests
{
    public class ScheduleAndUpdateTests
    {
        [Fact]
        public void ReportSettings_TrackChangesAndCloneWithTheirSchedule()
        {
            // EmailSendingSettings and the nested schedule objects are already present on a new
            // instance, so they can be written without being created first.
            IReportGenerationTaskSettingsBase report = new ReportGenerationTaskSettingsBase();
            report.IsEnabled = true;
            report.EmailSendingSettings.SendToAdditionalEmailAddresses = true;
            report.EmailSendingSettings.AdditionalEmailAddresses = "security@example.com";
            report.ReportGenerationTaskScheduleSettings.WeeklySchedule.Hour = 6;
            report.ReportGenerationTaskScheduleSettings.WeeklySchedule.SpecifiedDaysOfWeek.Add(DayOfWeek.Monday);

            int heard = 0;
            // The hook is set after the setup writes, so only the two schedule changes below
            // count: one value write and one list insertion three levels down.
            CodeGenerationHelper.SetActionOnModify(report, () => heard++);
            report.ReportGenerationTaskScheduleSettings.WeeklySchedule.Minute = 30;
            report.ReportGenerationTaskScheduleSettings.WeeklySchedule.SpecifiedDaysOfWeek.Add(DayOfWeek.Friday);
            Assert.Equal(2, heard);

            // The copy must be deep: after it changes its hour and clears its days, the original
            // keeps Hour 6 and both days, Monday and Friday.
            IReportGenerationTaskSettingsBase copy = (IReportGenerationTaskSettingsBase)report.Clone();
            Assert.True(copy.Compare(report));
            copy.ReportGenerationTaskScheduleSettings.WeeklySchedule.Hour = 7;
            copy.ReportGenerationTaskScheduleSettings.WeeklySchedule.SpecifiedDaysOfWeek.Clear();
            Assert.Equal(6, report.ReportGenerationTaskScheduleSettings.WeeklySchedule.Hour);
            Assert.Equal(2, report.ReportGenerationTaskScheduleSettings.WeeklySchedule.SpecifiedDaysOfWeek.Count);
            Assert.False(copy.Compare(report));
            // 24 is outside the hours the weekly schedule allows, while 6 and 7 above are
            // accepted.
            Assert.Throws<ArgumentException>(() => report.ReportGenerationTaskScheduleSettings.WeeklySchedule.Hour = 24);
        }

        [Fact]
        public void UpdaterTaskSettings_NeedsADistributedSourceOnlyWhenItIsUsed()
        {
            UpdaterTaskSettings settings = new UpdaterTaskSettings();
            // An empty source is accepted while the policy does not use it, and switching the
            // policy afterwards does not itself check the stored value.
            settings.DistributedStorageSource = "";
            settings.UpdateSource = UpdateSourceUsagePolicy.DistributedStorageSource;
            // Once the policy is DistributedStorageSource, the same empty write fails with a fixed
            // message; a path is then accepted and read back.
            ArgumentException error = Assert.Throws<ArgumentException>(() => settings.DistributedStorageSource = "");
            Assert.Equal("The update source is not specified correctly.", error.Message);
            settings.DistributedStorageSource = @"\\server\updates";
            Assert.Equal(@"\\server\updates", settings.DistributedStorageSource);
        }

        [Fact]
        public void ProxySettings_RefuseAnAddressThatIsNoHostNorIp()
        {
            BasesDistributionProxySettings proxy = new BasesDistributionProxySettings();
            proxy.ProxyAddress = "proxy.example.com";
            // A host name passes, but a string with a scheme and a port is refused with a fixed
            // message.
            ArgumentException error = Assert.Throws<ArgumentException>(() => proxy.ProxyAddress = "http://proxy:8080");
            Assert.Equal("The proxy server address must be a host name or an IP address.", error.Message);
        }

        [Fact]
        public void PeriodicalSchedule_TakesItsStartingPeriodTypeAndRefusesOneThatIsNoMemberOfItsEnum()
        {
            PeriodicalScheduleSubset schedule = new PeriodicalScheduleSubset();
            schedule.TimesPerPeriod = 4;
            Assert.Equal(4, schedule.TimesPerPeriod);
            UpdaterTaskSettings settings = new UpdaterTaskSettings();
            // The schedule is kept as the same instance, not a copy.
            settings.PeriodicalSchedule = schedule;
            Assert.Same(schedule, settings.PeriodicalSchedule);
            // A cast to PeriodType that matches no defined member is refused, and the message
            // names the schedule class.
            ArgumentException error = Assert.Throws<ArgumentException>(() => schedule.PeriodType = (PeriodType)42);
            Assert.Contains("PeriodicalScheduleSubset", error.Message);
        }
    }
}
