/*
 * Groups a report task's enabled flag with two nested settings objects, schedule and email
 * sending, each of which has its own Compare and Clone. Replacing a nested object through either
 * the class property or the interface property stores it, hands it the current SubsetAction and
 * then fires that callback. Both paths validate under the same interface-qualified name. Compare
 * and Clone recurse into the nested objects, while the audit login is copied and printed but never
 * compared.
 */
namespace Enterprise.Configuration.Subsets.Statistics
{
    using System;
    using System.Text;
    using Enterprise.Resources;
    using Enterprise.Resources.Validation.Messages;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Subsets;
    using Enterprise.Configuration.Subsets.Statistics;
    using Enterprise.Configuration.Validation;
    using Enterprise.Configuration.Subsets.Notifications;

    /// <summary>
    /// Structure <c>ReportGenerationTaskSettingsBase</c> is used to set up some options of task, such as task activation state, task schedule and email notification parameters, whih are used by execute report generation task.
    /// </summary>
    [Serializable]
    [PersistenceGeneratedAttribute()]
    public class ReportGenerationTaskSettingsBase : IReportGenerationTaskSettingsBase
    {
        /// <summary>
        /// Has no initializer, so a new task starts inactive.
        /// </summary>
        private bool _IsEnabled;
        
        /// <summary>
        /// Both nested objects are created eagerly so a fresh instance can be compared, cloned and
        /// printed without null checks.
        /// </summary>
        private ReportGenerationTaskScheduleSettings _ReportGenerationTaskScheduleSettings = new ReportGenerationTaskScheduleSettings();
        
        private EmailSendingSettings _EmailSendingSettings = new EmailSendingSettings();
        
        /// <summary>
        /// Optional change callback passed down to nested objects when they are replaced; it is not
        /// serialized.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
          get { return _AuditDataUserLogin; }
          set
          {
            // Changing the login validates but sends no change signal.
            _AuditDataUserLogin = value;
						CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
          }
        }
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Is task active.
        /// </summary>
        public bool IsEnabled
        {
          get { return _IsEnabled; }
          set
          {
            // The flag is stored before the callback and validation see it.
            _IsEnabled = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "IsEnabled");
          }
        }

        /// <summary>
        /// Structure <c>ReportGenerationTaskScheduleSettings</c> used to set schedule type and time when report generation task should be started.
        /// </summary>
        public ReportGenerationTaskScheduleSettings ReportGenerationTaskScheduleSettings
        {
          get { return _ReportGenerationTaskScheduleSettings; }
          set
          {
            // The replacement is stored first, so SetActionOnModify and the callback both act on
            // the new object.
            _ReportGenerationTaskScheduleSettings = value;
						if (SubsetAction != null)
						{
							// The callback is attached to the new schedule only when one exists;
							// otherwise the schedule is stored without it.
							CodeGenerationHelper.SetActionOnModify(_ReportGenerationTaskScheduleSettings, SubsetAction);
							SubsetAction();
						}
						// Uses the same key as the interface setter, so both assignment paths are
						// validated under one name.
						CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings");
          }
        }

        IReportGenerationTaskScheduleSettings IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings
        {
          get { return _ReportGenerationTaskScheduleSettings; }
          set
          {
            // Only a ReportGenerationTaskScheduleSettings gets past the cast on the next line, not
            // some other implementation of the interface.
            CodeGenerationHelper.CheckValue(value, typeof(ReportGenerationTaskScheduleSettings));
            _ReportGenerationTaskScheduleSettings = (ReportGenerationTaskScheduleSettings)value;
						if (SubsetAction != null)
						{
						    CodeGenerationHelper.SetActionOnModify(_ReportGenerationTaskScheduleSettings, SubsetAction);
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings");
          }
        }

        /// <summary>
        /// Structure <c>EmailSendingSettings</c> is used to define setting for emailing messages.
        /// </summary>
        public EmailSendingSettings EmailSendingSettings
        {
          get { return _EmailSendingSettings; }
          set
          {
            // Same order as the schedule setter: store, attach the callback to the child, fire it,
            // then validate.
            _EmailSendingSettings = value;
						if (SubsetAction != null)
						{
							CodeGenerationHelper.SetActionOnModify(_EmailSendingSettings, SubsetAction);
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.EmailSendingSettings");
          }
        }

        Enterprise.Configuration.Subsets.Notifications.IEmailSendingSettings IReportGenerationTaskSettingsBase.EmailSendingSettings
        {
          get { return _EmailSendingSettings; }
          set
          {
            // Requires the concrete EmailSendingSettings type, matching the cast that follows.
            CodeGenerationHelper.CheckValue(value, typeof(EmailSendingSettings));
            _EmailSendingSettings = (EmailSendingSettings)value;
						if (SubsetAction != null)
						{
						    CodeGenerationHelper.SetActionOnModify(_EmailSendingSettings, SubsetAction);
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.EmailSendingSettings");
          }
        }

        /// <summary>
        /// Nested settings are appended via their own ToString. StringBuilder.Append(object) writes
        /// nothing for a null reference.
        /// </summary>
        public override string ToString()
        {
            StringBuilder toStringBuilder = new StringBuilder();
            toStringBuilder.Append("ReportGenerationTaskSettingsBase(");
            toStringBuilder.Append("AuditDataUserLogin=");
            toStringBuilder.Append(_AuditDataUserLogin);
            toStringBuilder.Append(',');
            toStringBuilder.Append("IsEnabled=");
            toStringBuilder.Append(_IsEnabled);
            toStringBuilder.Append(',');
            toStringBuilder.Append("ReportGenerationTaskScheduleSettings=");
            toStringBuilder.Append(_ReportGenerationTaskScheduleSettings);
            toStringBuilder.Append(',');
            toStringBuilder.Append("EmailSendingSettings=");
            toStringBuilder.Append(_EmailSendingSettings);
            toStringBuilder.Append(',');
            toStringBuilder.Append(")");
            return toStringBuilder.ToString();
        }


        /// <summary>
        /// Returns false for null or another type; the checks then run from cheapest to nested,
        /// stopping at the first difference.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            ReportGenerationTaskSettingsBase typedSubset = subset as ReportGenerationTaskSettingsBase;
            if (typedSubset == null) return false;
            
            if (!_IsEnabled.Equals(typedSubset._IsEnabled))
            {
               return false;
            }
            // This calls Compare on the stored schedule object, so both nested fields must be
            // non-null here.
            if (!_ReportGenerationTaskScheduleSettings.Compare(typedSubset._ReportGenerationTaskScheduleSettings))
            {
               return false;
            }
            // Email settings equality is decided by EmailSendingSettings.Compare.
            if (!_EmailSendingSettings.Compare(typedSubset._EmailSendingSettings))
            {
               return false;
            }
            return true;
        }

        /// <summary>
        /// The login and flag are copied directly and the nested objects through their own Clone;
        /// no callback is set on the copy.
        /// </summary>
        public ISubsetBase Clone()
        {
            ReportGenerationTaskSettingsBase clone = new ReportGenerationTaskSettingsBase();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._IsEnabled = _IsEnabled;
            // Each Clone result is cast back to its concrete type, so the copy holds the objects
            // those Clone calls return rather than the original references.
            clone._ReportGenerationTaskScheduleSettings = (ReportGenerationTaskScheduleSettings)_ReportGenerationTaskScheduleSettings.Clone();
            clone._EmailSendingSettings = (EmailSendingSettings)_EmailSendingSettings.Clone();
            return clone;
        }
    }
}
