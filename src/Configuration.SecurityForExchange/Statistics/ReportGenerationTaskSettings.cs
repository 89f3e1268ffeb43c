/*
 * Configures one report generation task: an identifier, a name, an enabled flag, a schedule object
 * and an e-mail sending object, plus an audit login. The scalar setters store the value, run
 * SubsetAction when it is attached, and then validate under the property name. Each nested object
 * has a public typed property and an explicit IReportGenerationTaskSettingsBase property. Both
 * kinds attach SubsetAction to the new object, invoke it, and validate under the same
 * interface-qualified name. Compare and Clone go down into the nested objects through their own
 * Compare and Clone methods.
 */
using System;
using System.Text;
using Enterprise.Eka.Interfaces;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets.Notifications;
using Enterprise.Configuration.Subsets.Statistics;
namespace Configuration.SecurityForExchange.Statistics {
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	[global::System.SerializableAttribute()]
	public class ReportGenerationTaskSettings : IReportGenerationTaskSettings {
		private string _Name = @"";
		/// <summary>
		/// The field is not serialized and Clone does not copy it, so only an instance whose field
		/// has been assigned runs callbacks.
		/// </summary>
		[global::System.NonSerializedAttribute]
		private System.Action SubsetAction;
		public string Name {
			get {
				return _Name;
			}
			set {
				_Name = value;
				if ((SubsetAction!=null)) {
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"Name");
			}
		}
		private string _Id = @"";
		public string Id {
			get {
				return _Id;
			}
			set {
				_Id = value;
				if ((SubsetAction!=null)) {
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"Id");
			}
		}
		private string _AuditDataUserLogin = @"";
		/// <summary>
		/// The audit login is the only member that skips SubsetAction, and it is also excluded from
		/// Compare.
		/// </summary>
		[SuppressPropertyAudit]
		public string AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, @"AuditDataUserLogin");
			}
		}
		/// <summary>
		/// This defaults to false, so a new task is disabled until IsEnabled is set.
		/// </summary>
		private bool _IsEnabled;
		public bool IsEnabled {
			get {
				return _IsEnabled;
			}
			set {
				_IsEnabled = value;
				if ((SubsetAction!=null)) {
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"IsEnabled");
			}
		}
		/// <summary>
		/// The nested schedule and e-mail objects start as fresh instances. Compare and Clone call
		/// members on them and so expect them to stay non-null.
		/// </summary>
		private ReportGenerationTaskScheduleSettings _ReportGenerationTaskScheduleSettings = (new ReportGenerationTaskScheduleSettings());
		public Enterprise.Configuration.Subsets.Statistics.ReportGenerationTaskScheduleSettings ReportGenerationTaskScheduleSettings {
			get {
				return _ReportGenerationTaskScheduleSettings;
			}
			set {
				// Unlike the explicit interface setter, this public setter has no CheckValue call
				// and stores whatever instance it is given, including null.
				_ReportGenerationTaskScheduleSettings = value;
				if ((SubsetAction!=null)) {
					CodeGenerationHelper.SetActionOnModify(_ReportGenerationTaskScheduleSettings, SubsetAction);
					SubsetAction();
				}
				// Both setters validate under the interface-qualified name rather than
				// "ReportGenerationTaskScheduleSettings", so both assignment paths report the same
				// property.
				CodeGenerationHelper.ValidateProperty(this, @"global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings");
			}
		}
		Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskScheduleSettings global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings {
			get {
				return _ReportGenerationTaskScheduleSettings;
			}
			set {
				// Any IReportGenerationTaskScheduleSettings that is not the concrete
				// ReportGenerationTaskScheduleSettings fails the cast on the next line with
				// InvalidCastException, unless CheckValue stops it first.
				CodeGenerationHelper.CheckValue(value, typeof(ReportGenerationTaskScheduleSettings));
				_ReportGenerationTaskScheduleSettings = ((Enterprise.Configuration.Subsets.Statistics.ReportGenerationTaskScheduleSettings)(value));
				if ((SubsetAction!=null)) {
					CodeGenerationHelper.SetActionOnModify(_ReportGenerationTaskScheduleSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings");
			}
		}
		private EmailSendingSettings _EmailSendingSettings = (new EmailSendingSettings());
		public Enterprise.Configuration.Subsets.Notifications.EmailSendingSettings EmailSendingSettings {
			get {
				return _EmailSendingSettings;
			}
			set {
				_EmailSendingSettings = value;
				if ((SubsetAction!=null)) {
					CodeGenerationHelper.SetActionOnModify(_EmailSendingSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.EmailSendingSettings");
			}
		}
		/// <summary>
		/// This mirrors the schedule property: CheckValue, a cast to the concrete
		/// EmailSendingSettings, then attaching and running the callback only when one is set.
		/// </summary>
		Enterprise.Configuration.Subsets.Notifications.IEmailSendingSettings global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.EmailSendingSettings {
			get {
				return _EmailSendingSettings;
			}
			set {
				CodeGenerationHelper.CheckValue(value, typeof(EmailSendingSettings));
				_EmailSendingSettings = ((Enterprise.Configuration.Subsets.Notifications.EmailSendingSettings)(value));
				if ((SubsetAction!=null)) {
					CodeGenerationHelper.SetActionOnModify(_EmailSendingSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.EmailSendingSettings");
			}
		}
		/// <summary>
		/// For example, the output is
		/// ReportGenerationTaskSettings(AuditDataUserLogin=u,Id=7,IsEnabled=True,Name=n,ReportGenerationTaskScheduleSettings=…,EmailSendingSettings=…,)
		/// with a comma before the final parenthesis.
		/// </summary>
		public override System.String ToString() {
			System.Text.StringBuilder sb = (new System.Text.StringBuilder());
			sb.Append(@"ReportGenerationTaskSettings(");
			sb.Append(@"AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append(@"Id=");
			sb.Append(_Id);
			sb.Append(',');
			sb.Append(@"IsEnabled=");
			// StringBuilder.Append(bool) writes "True" or "False".
			sb.Append(_IsEnabled);
			sb.Append(',');
			sb.Append(@"Name=");
			sb.Append(_Name);
			sb.Append(',');
			sb.Append(@"ReportGenerationTaskScheduleSettings=");
			// Append(object) writes the nested object's ToString() result; a null reference adds
			// nothing.
			sb.Append(_ReportGenerationTaskScheduleSettings);
			sb.Append(',');
			sb.Append(@"EmailSendingSettings=");
			sb.Append(_EmailSendingSettings);
			sb.Append(',');
			sb.Append(@")");
			return sb.ToString();
		}
		/// <summary>
		/// The checks run from cheap to costly: Id, then IsEnabled, then Name, then the two nested
		/// Compare calls. The audit login is never checked.
		/// </summary>
		public bool Compare(ISubsetBase subset) {
			Configuration.SecurityForExchange.Statistics.ReportGenerationTaskSettings custom = (subset as Configuration.SecurityForExchange.Statistics.ReportGenerationTaskSettings);
			if ((custom == null)) {
				return false;
			}
			if ((!string.Equals(_Id, custom._Id))) {
				return false;
			}
			if ((!_IsEnabled.Equals(custom._IsEnabled))) {
				return false;
			}
			if ((!string.Equals(_Name, custom._Name))) {
				return false;
			}
			// This dereferences the field directly, so a schedule set to null through the public
			// setter makes Compare throw NullReferenceException.
			if ((!_ReportGenerationTaskScheduleSettings.Compare(custom._ReportGenerationTaskScheduleSettings))) {
				return false;
			}
			if ((!_EmailSendingSettings.Compare(custom._EmailSendingSettings))) {
				return false;
			}
			return true;
		}
		public ISubsetBase Clone() {
			Configuration.SecurityForExchange.Statistics.ReportGenerationTaskSettings cloned = (new Configuration.SecurityForExchange.Statistics.ReportGenerationTaskSettings());
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			cloned._Id = _Id;
			cloned._IsEnabled = _IsEnabled;
			cloned._Name = _Name;
			// The nested objects are copied through their own Clone methods and cast back to the
			// concrete types. As a result, the copy does not share schedule or e-mail objects with
			// the original.
			cloned._ReportGenerationTaskScheduleSettings = ((Enterprise.Configuration.Subsets.Statistics.ReportGenerationTaskScheduleSettings)(_ReportGenerationTaskScheduleSettings.Clone()));
			cloned._EmailSendingSettings = ((Enterprise.Configuration.Subsets.Notifications.EmailSendingSettings)(_EmailSendingSettings.Clone()));
			return cloned;
		}
	}
}
