/*
 * Holds one group of notification settings: a flag that limits notifications to internal users,
 * six nested settings objects for different kinds of events, and a login string kept as audit
 * data. Every setter first stores the value and then calls CodeGenerationHelper.ValidateProperty.
 * All setters except AuditDataUserLogin's also run the SubsetAction callback when one is set, and
 * setters of nested objects first pass the new object and that callback to SetActionOnModify. Each
 * nested object is exposed twice, through a public property of its concrete type and through an
 * explicit INotificationListSubset5 property of its interface type, and both read and write the
 * same field. ToString, Compare and Clone work on the fields directly and never go through the
 * setters.
 */
namespace Configuration.SecurityForExchange.Notifications
{
	using System;
	using System.Text;
	using Enterprise.Configuration;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.CodeGenerationHelpers;
	using Enterprise.Configuration.Subsets;
	using Enterprise.Configuration.Subsets.Notifications;

	/// <summary>Notification settings.</summary>
	[Serializable]
	[PersistenceGenerated]
	public class NotificationListSubset5 : INotificationListSubset5, IAuditDataHolder, ISubsetBase
	{
		#region declarations
		/// <summary>
		/// Change callback that the setters run after a value is stored. It is excluded from
		/// serialization and has no initialiser, so it is null in a fresh instance, a deserialized
		/// one or a clone, and the setters skip the call until it is assigned.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		/// <summary>
		/// Starts as an empty string. Clone and ToString carry it, but Compare ignores it, so two
		/// subsets that differ only in this login compare as equal.
		/// </summary>
		private string _AuditDataUserLogin = "";

		[SuppressPropertyAudit]
		public string AuditDataUserLogin
		{
			get { return _AuditDataUserLogin; }
			// Unlike every other setter here, this one does not run SubsetAction, so a new login
			// is validated but not reported as a change.
			set
			{ 
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		} 

		/// <summary>Notify internal users only
		/// NotifyInternalOnly
		/// </summary>

		private bool _SendNotificationsToInternalUsersOnly = false;

		public bool SendNotificationsToInternalUsersOnly
		{
			get { return _SendNotificationsToInternalUsersOnly; }
			// The value is stored before the callback and ValidateProperty run, because both work
			// on this instance and must see the new value. Validation here uses the bare property
			// name, while the nested settings below pass the fully qualified interface property
			// name.
			set { 
				_SendNotificationsToInternalUsersOnly = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "SendNotificationsToInternalUsersOnly");
			}
		}

		/// <summary>Notification settings of processed email messages detected as infected with viruses.
		/// InfectedEmailMessageNotificationSettings
		/// </summary>

		private ProcessedEmailNotificationSettings _InfectedEmailNotificationSettings = new ProcessedEmailNotificationSettings();

		/// <summary>Notification settings of processed email messages detected as infected with viruses.
		/// InfectedEmailMessageNotificationSettings
		/// </summary>
		public ProcessedEmailNotificationSettings InfectedEmailNotificationSettings
		{
			get { return _InfectedEmailNotificationSettings; }
			set { 
				_InfectedEmailNotificationSettings = value;
				// When a callback exists, the newly assigned settings object is handed to
				// SetActionOnModify together with it, and only then is the callback run for this
				// subset's own change.
				if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_InfectedEmailNotificationSettings, SubsetAction); SubsetAction(); }
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.InfectedEmailNotificationSettings");
			}
		}

		/// <summary>
		/// Interface view of the same field as the public property above, so a write through either
		/// one is seen by both.
		/// </summary>
		IProcessedEmailNotificationSettings INotificationListSubset5.InfectedEmailNotificationSettings
		{
			get { return _InfectedEmailNotificationSettings; }
			set {
				// The field has the concrete type, so the interface value has to be cast below.
				// CheckValue receives that concrete type before the cast. A non-null value of
				// another implementation that got past it would make the cast throw
				// InvalidCastException.
				CodeGenerationHelper.CheckValue(value, typeof(ProcessedEmailNotificationSettings));
				_InfectedEmailNotificationSettings = (ProcessedEmailNotificationSettings)value; 
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_InfectedEmailNotificationSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.InfectedEmailNotificationSettings");
			}
		}
		/// <summary>Notification settings of processed email messages handled by attachment filtering.
		/// AttachmentFilteringEmailMessageNotificationSettings
		/// </summary>

		private ProcessedEmailNotificationSettings _AttachmentFilteringEmailNotificationSettings = new ProcessedEmailNotificationSettings();

		/// <summary>Notification settings of processed email messages handled by attachment filtering.
		/// AttachmentFilteringEmailMessageNotificationSettings
		/// </summary>
		public ProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings
		{
			get { return _AttachmentFilteringEmailNotificationSettings; }
			set { 
				_AttachmentFilteringEmailNotificationSettings = value;
				if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_AttachmentFilteringEmailNotificationSettings, SubsetAction); SubsetAction(); }
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.AttachmentFilteringEmailNotificationSettings");
			}
		}

		/// <summary>
		/// Same pattern as the infected-mail pair: the interface setter checks and casts to
		/// ProcessedEmailNotificationSettings, and the validation name is the interface property's
		/// full name.
		/// </summary>
		IProcessedEmailNotificationSettings INotificationListSubset5.AttachmentFilteringEmailNotificationSettings
		{
			get { return _AttachmentFilteringEmailNotificationSettings; }
			set {
				CodeGenerationHelper.CheckValue(value, typeof(ProcessedEmailNotificationSettings));
				_AttachmentFilteringEmailNotificationSettings = (ProcessedEmailNotificationSettings)value; 
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_AttachmentFilteringEmailNotificationSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.AttachmentFilteringEmailNotificationSettings");
			}
		}
		/// <summary>Settings for notification in case of virus software errors.
		/// ErrorsNotificationSettings
		/// </summary>

		private CommonSystemEventsNotificationsSettings _ErrorsNotificationsSettings = new CommonSystemEventsNotificationsSettings();

		/// <summary>Settings for notification in case of virus software errors.
		/// ErrorsNotificationSettings
		/// </summary>
		public CommonSystemEventsNotificationsSettings ErrorsNotificationsSettings
		{
			get { return _ErrorsNotificationsSettings; }
			set { 
				_ErrorsNotificationsSettings = value;
				if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_ErrorsNotificationsSettings, SubsetAction); SubsetAction(); }
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.ErrorsNotificationsSettings");
			}
		}

		/// <summary>
		/// Errors and Bases both use CommonSystemEventsNotificationsSettings, but each field starts
		/// with its own instance from its initialiser. Edits through one property therefore do not
		/// show up in the other unless a setter assigns them the same object.
		/// </summary>
		ICommonSystemEventsNotificationsSettings INotificationListSubset5.ErrorsNotificationsSettings
		{
			get { return _ErrorsNotificationsSettings; }
			set {
				CodeGenerationHelper.CheckValue(value, typeof(CommonSystemEventsNotificationsSettings));
				_ErrorsNotificationsSettings = (CommonSystemEventsNotificationsSettings)value; 
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_ErrorsNotificationsSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.ErrorsNotificationsSettings");
			}
		}
		/// <summary>Notification settings for license objects.
		/// LicenseNotificationSettings
		/// </summary>

		private LicenseNotificationsSettings _LicenseNotificationsSettings = new LicenseNotificationsSettings();

		/// <summary>Notification settings for license objects.
		/// LicenseNotificationSettings
		/// </summary>
		public LicenseNotificationsSettings LicenseNotificationsSettings
		{
			get { return _LicenseNotificationsSettings; }
			set { 
				_LicenseNotificationsSettings = value;
				if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_LicenseNotificationsSettings, SubsetAction); SubsetAction(); }
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.LicenseNotificationsSettings");
			}
		}

		ILicenseNotificationsSettings INotificationListSubset5.LicenseNotificationsSettings
		{
			get { return _LicenseNotificationsSettings; }
			set {
				// The license settings have their own type, so this check and cast use
				// LicenseNotificationsSettings instead of the common system-events type.
				CodeGenerationHelper.CheckValue(value, typeof(LicenseNotificationsSettings));
				_LicenseNotificationsSettings = (LicenseNotificationsSettings)value; 
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_LicenseNotificationsSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.LicenseNotificationsSettings");
			}
		}
		/// <summary>Notification settings for errors in virus bases.
		/// BasesNotificationsSettings
		/// </summary>

		private CommonSystemEventsNotificationsSettings _BasesNotificationsSettings = new CommonSystemEventsNotificationsSettings();

		/// <summary>Notification settings for errors in virus bases.
		/// BasesNotificationsSettings
		/// </summary>
		public CommonSystemEventsNotificationsSettings BasesNotificationsSettings
		{
			get { return _BasesNotificationsSettings; }
			set { 
				_BasesNotificationsSettings = value;
				if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_BasesNotificationsSettings, SubsetAction); SubsetAction(); }
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.BasesNotificationsSettings");
			}
		}

		ICommonSystemEventsNotificationsSettings INotificationListSubset5.BasesNotificationsSettings
		{
			get { return _BasesNotificationsSettings; }
			set {
				CodeGenerationHelper.CheckValue(value, typeof(CommonSystemEventsNotificationsSettings));
				_BasesNotificationsSettings = (CommonSystemEventsNotificationsSettings)value; 
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_BasesNotificationsSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.BasesNotificationsSettings");
			}
		}
		/// <summary>Notification settings for the case when "bulk messages" reach the storage.
		/// BulkEmailMessageNotificationSettings
		/// </summary>

		private SystemEventsNotificationsSettings _BulkMessagesFilteringNotificationSettings = new SystemEventsNotificationsSettings();

		/// <summary>Notification settings for the case when "bulk messages" reach the storage.
		/// BulkEmailMessageNotificationSettings
		/// </summary>
		public SystemEventsNotificationsSettings BulkMessagesFilteringNotificationSettings
		{
			get { return _BulkMessagesFilteringNotificationSettings; }
			set { 
				_BulkMessagesFilteringNotificationSettings = value;
				if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_BulkMessagesFilteringNotificationSettings, SubsetAction); SubsetAction(); }
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.BulkMessagesFilteringNotificationSettings");
			}
		}

		/// <summary>
		/// Bulk-message settings use SystemEventsNotificationsSettings, which is a different type
		/// from the one used for Errors and Bases, so this interface setter checks and casts
		/// against that type.
		/// </summary>
		ISystemEventsNotificationsSettings INotificationListSubset5.BulkMessagesFilteringNotificationSettings
		{
			get { return _BulkMessagesFilteringNotificationSettings; }
			set {
				CodeGenerationHelper.CheckValue(value, typeof(SystemEventsNotificationsSettings));
				_BulkMessagesFilteringNotificationSettings = (SystemEventsNotificationsSettings)value; 
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_BulkMessagesFilteringNotificationSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset5.BulkMessagesFilteringNotificationSettings");
			}
		}
		#endregion

		#region methods
		/// <summary>
		/// Builds a one-line text of all fields in declaration order, each as Name=value, wrapped
		/// in "NotificationListSubset5(" and ")".
		/// </summary>
		public override string ToString()
		{
			StringBuilder value = new StringBuilder(); 
			value.Append("NotificationListSubset5(");
			value.Append("AuditDataUserLogin=");
			value.Append(_AuditDataUserLogin);
			value.Append(',');
			value.Append("SendNotificationsToInternalUsersOnly=");
			// StringBuilder.Append(bool) writes "True" or "False". The nested objects below are
			// appended through their own ToString, and a null field adds nothing after its "=".
			value.Append(_SendNotificationsToInternalUsersOnly);
			value.Append(',');
			value.Append("InfectedEmailNotificationSettings=");
			value.Append(_InfectedEmailNotificationSettings);
			value.Append(',');
			value.Append("AttachmentFilteringEmailNotificationSettings=");
			value.Append(_AttachmentFilteringEmailNotificationSettings);
			value.Append(',');
			value.Append("ErrorsNotificationsSettings=");
			value.Append(_ErrorsNotificationsSettings);
			value.Append(',');
			value.Append("LicenseNotificationsSettings=");
			value.Append(_LicenseNotificationsSettings);
			value.Append(',');
			value.Append("BasesNotificationsSettings=");
			value.Append(_BasesNotificationsSettings);
			value.Append(',');
			value.Append("BulkMessagesFilteringNotificationSettings=");
			value.Append(_BulkMessagesFilteringNotificationSettings);
			// The last field is also followed by a comma, so the text ends in ",)". A new instance
			// starts as
			// "NotificationListSubset5(AuditDataUserLogin=,SendNotificationsToInternalUsersOnly=False,".
			value.Append(',');
			value.Append(")");
			return value.ToString();
		}

		/// <summary>
		/// Returns true only when the argument is a NotificationListSubset5 whose flag and six
		/// nested settings all match this instance's.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			NotificationListSubset5 targetSubset = subset as NotificationListSubset5;
			// The as cast gives null for a null argument and for any other subset type, so both
			// cases return false instead of throwing.
			if (targetSubset == null) return false;

			if (!_SendNotificationsToInternalUsersOnly.Equals(targetSubset._SendNotificationsToInternalUsersOnly)) return false;
			// Nested objects are compared with their own Compare, not by reference, so two
			// distinct objects holding equal settings still match. Checking stops at the first
			// difference found.
			if (!_InfectedEmailNotificationSettings.Compare(targetSubset._InfectedEmailNotificationSettings)) return false;
			if (!_AttachmentFilteringEmailNotificationSettings.Compare(targetSubset._AttachmentFilteringEmailNotificationSettings)) return false;
			if (!_ErrorsNotificationsSettings.Compare(targetSubset._ErrorsNotificationsSettings)) return false;
			if (!_LicenseNotificationsSettings.Compare(targetSubset._LicenseNotificationsSettings)) return false;
			if (!_BasesNotificationsSettings.Compare(targetSubset._BasesNotificationsSettings)) return false;
			if (!_BulkMessagesFilteringNotificationSettings.Compare(targetSubset._BulkMessagesFilteringNotificationSettings)) return false;

			return true;
		}

		/// <summary>
		/// Returns a new NotificationListSubset5 carrying this instance's values, typed as
		/// ISubsetBase.
		/// </summary>
		public ISubsetBase Clone()
		{
			NotificationListSubset5 targetSubset = new NotificationListSubset5();
			// The fields are assigned directly instead of through the setters, so cloning neither
			// validates nor runs any callback, and the clone's SubsetAction stays null.
			targetSubset._AuditDataUserLogin = _AuditDataUserLogin;
			targetSubset._SendNotificationsToInternalUsersOnly = _SendNotificationsToInternalUsersOnly;
			// Each nested object is replaced by the result of its own Clone, cast back to the
			// field's concrete type. This overwrites the default object that the clone's field
			// initialiser created.
			targetSubset._InfectedEmailNotificationSettings = (ProcessedEmailNotificationSettings)_InfectedEmailNotificationSettings.Clone();
			targetSubset._AttachmentFilteringEmailNotificationSettings = (ProcessedEmailNotificationSettings)_AttachmentFilteringEmailNotificationSettings.Clone();
			targetSubset._ErrorsNotificationsSettings = (CommonSystemEventsNotificationsSettings)_ErrorsNotificationsSettings.Clone();
			targetSubset._LicenseNotificationsSettings = (LicenseNotificationsSettings)_LicenseNotificationsSettings.Clone();
			targetSubset._BasesNotificationsSettings = (CommonSystemEventsNotificationsSettings)_BasesNotificationsSettings.Clone();
			targetSubset._BulkMessagesFilteringNotificationSettings = (SystemEventsNotificationsSettings)_BulkMessagesFilteringNotificationSettings.Clone();
			return targetSubset;
		}
		#endregion

	}
}
