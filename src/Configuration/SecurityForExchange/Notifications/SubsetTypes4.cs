/*
 * Holds one notification settings subset: a flag for sending notifications to internal users only,
 * six nested settings objects, and an audit login. Each nested object has two properties over one
 * backing field. The public property is typed by the concrete class, and the explicit
 * INotificationListSubset4 property is typed by its interface. Every setter except the audit
 * login's stores the value first. If a SubsetAction delegate is present, the setter then passes
 * the new child with that delegate to SetActionOnModify and invokes the delegate, and it calls
 * ValidateProperty last. Compare, Clone and ToString walk the same fields in declaration order,
 * and Compare skips the audit login.
 */
namespace Configuration.SecurityForExchange.Notifications
{
    using System;
    using System.Text;
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets.Notifications;
    using Enterprise.Configuration.Persistence;
    
    /// <summary>
    /// The class is serializable, so binary serialization writes every field except SubsetAction.
    /// Field initializers create each nested settings object, so a default-constructed subset has
    /// six non-null children and a false flag.
    /// </summary>
    [System.Serializable()]
    [PersistenceGenerated()]
    public class NotificationListSubset4 : INotificationListSubset4, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// Starts as the empty string, not null. Clone copies it and ToString prints it, but
        /// Compare never reads it, so two subsets that differ only in this login compare equal.
        /// </summary>
        private string _AuditDataUserLogin = "";
        
        /// <summary>
        /// Unlike the other setters, this one neither invokes SubsetAction nor touches any child,
        /// so a login change is not reported through the callback. Only ValidateProperty runs,
        /// keyed by the plain property name.
        /// </summary>
        [SuppressPropertyAudit()]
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
        /// <summary>
        /// Defaults to false. Compare checks it first with bool.Equals, and ToString prints it as
        /// True or False.
        /// </summary>
        private bool _SendNotificationsToInternalUsersOnly;
        
        /// <summary>
        /// Optional change callback, null-checked by every setter that uses it. It is excluded from
        /// serialization and Clone does not copy it. A deserialized or cloned instance therefore
        /// holds null, and its setters skip both SetActionOnModify and the callback.
        /// </summary>
        [NonSerialized()]
        private System.Action SubsetAction;
        
        public bool SendNotificationsToInternalUsersOnly
        {
            get
            {
                return _SendNotificationsToInternalUsersOnly;
            }
            set
            {
                // The value is stored before the callback runs, so a SubsetAction handler that
                // reads the property sees the new flag. ValidateProperty runs last, so if it
                // throws, the new value is already stored and the callback has already run.
                _SendNotificationsToInternalUsersOnly = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "SendNotificationsToInternalUsersOnly");
            }
        }
        /// <summary>
        /// The initializer keeps this field non-null for Compare and Clone, which call methods on
        /// it without a null check. The public property and the explicit interface property both
        /// read and write this one field.
        /// </summary>
        private ProcessedEmailNotificationSettings _InfectedEmailNotificationSettings = new ProcessedEmailNotificationSettings();
        
        public ProcessedEmailNotificationSettings InfectedEmailNotificationSettings
        {
            get
            {
                return _InfectedEmailNotificationSettings;
            }
            set
            {
                _InfectedEmailNotificationSettings = value;
                // Only the newly assigned child is passed with SubsetAction to SetActionOnModify,
                // and the replaced child gets no call. This happens before SubsetAction is
                // invoked, and with no callback both steps are skipped. Every child setter in this
                // class repeats the same assign, hand-over, notify, validate sequence.
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._InfectedEmailNotificationSettings, SubsetAction);
                    SubsetAction();
                }
                // The validation key is the fully qualified interface member name, and the
                // explicit interface setter passes the same string. Validation therefore sees one
                // property whichever setter is used.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.InfectedEmailNotificationSettings");
            }
        }
        private ProcessedEmailNotificationSettings _AttachmentFilteringEmailNotificationSettings = new ProcessedEmailNotificationSettings();
        
        public ProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings
        {
            get
            {
                return _AttachmentFilteringEmailNotificationSettings;
            }
            set
            {
                _AttachmentFilteringEmailNotificationSettings = value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._AttachmentFilteringEmailNotificationSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.AttachmentFilteringEmailNotificationSettings");
            }
        }
        /// <summary>
        /// The errors and bases settings share the CommonSystemEventsNotificationsSettings type,
        /// but they are separate instances. Each is cloned, compared and printed on its own.
        /// </summary>
        private CommonSystemEventsNotificationsSettings _ErrorsNotificationsSettings = new CommonSystemEventsNotificationsSettings();
        
        public CommonSystemEventsNotificationsSettings ErrorsNotificationsSettings
        {
            get
            {
                return _ErrorsNotificationsSettings;
            }
            set
            {
                _ErrorsNotificationsSettings = value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._ErrorsNotificationsSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.ErrorsNotificationsSettings");
            }
        }
        private LicenseNotificationsSettings _LicenseNotificationsSettings = new LicenseNotificationsSettings();
        
        public LicenseNotificationsSettings LicenseNotificationsSettings
        {
            get
            {
                return _LicenseNotificationsSettings;
            }
            set
            {
                _LicenseNotificationsSettings = value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._LicenseNotificationsSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.LicenseNotificationsSettings");
            }
        }
        private CommonSystemEventsNotificationsSettings _BasesNotificationsSettings = new CommonSystemEventsNotificationsSettings();
        
        public CommonSystemEventsNotificationsSettings BasesNotificationsSettings
        {
            get
            {
                return _BasesNotificationsSettings;
            }
            set
            {
                _BasesNotificationsSettings = value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._BasesNotificationsSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.BasesNotificationsSettings");
            }
        }
        /// <summary>
        /// Typed SystemEventsNotificationsSettings, not the Common variant used for the errors and
        /// bases children. The explicit setter below checks values against this type.
        /// </summary>
        private SystemEventsNotificationsSettings _BulkMessagesFilteringNotificationSettings = new SystemEventsNotificationsSettings();
        
        public SystemEventsNotificationsSettings BulkMessagesFilteringNotificationSettings
        {
            get
            {
                return _BulkMessagesFilteringNotificationSettings;
            }
            set
            {
                _BulkMessagesFilteringNotificationSettings = value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._BulkMessagesFilteringNotificationSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.BulkMessagesFilteringNotificationSettings");
            }
        }
        
        /// <summary>
        /// Explicit interface view of the attachment-filtering field. The getter returns the
        /// concrete object as its interface. The setter calls CheckValue with the concrete type
        /// before casting, because the cast succeeds only for ProcessedEmailNotificationSettings, a
        /// subclass of it, or null. Any other IProcessedEmailNotificationSettings that reaches the
        /// cast throws InvalidCastException. The other explicit properties below follow this
        /// pattern, each checking against its own field's type.
        /// </summary>
        IProcessedEmailNotificationSettings INotificationListSubset4.AttachmentFilteringEmailNotificationSettings
        {
            get
            {
                return _AttachmentFilteringEmailNotificationSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(ProcessedEmailNotificationSettings));
                _AttachmentFilteringEmailNotificationSettings = (ProcessedEmailNotificationSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._AttachmentFilteringEmailNotificationSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.AttachmentFilteringEmailNotificationSettings");
            }
        }
        
        Enterprise.Configuration.Subsets.Notifications.ICommonSystemEventsNotificationsSettings INotificationListSubset4.BasesNotificationsSettings
        {
            get
            {
                return _BasesNotificationsSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings));
                _BasesNotificationsSettings = (Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._BasesNotificationsSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.BasesNotificationsSettings");
            }
        }
        
        /// <summary>
        /// Values must be SystemEventsNotificationsSettings here, which differs from the Common
        /// type required by the errors and bases explicit setters.
        /// </summary>
        ISystemEventsNotificationsSettings INotificationListSubset4.BulkMessagesFilteringNotificationSettings
        {
            get
            {
                return _BulkMessagesFilteringNotificationSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(SystemEventsNotificationsSettings));
                _BulkMessagesFilteringNotificationSettings = (SystemEventsNotificationsSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._BulkMessagesFilteringNotificationSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.BulkMessagesFilteringNotificationSettings");
            }
        }
        
        Enterprise.Configuration.Subsets.Notifications.ICommonSystemEventsNotificationsSettings INotificationListSubset4.ErrorsNotificationsSettings
        {
            get
            {
                return _ErrorsNotificationsSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings));
                _ErrorsNotificationsSettings = (Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._ErrorsNotificationsSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.ErrorsNotificationsSettings");
            }
        }
        
        IProcessedEmailNotificationSettings INotificationListSubset4.InfectedEmailNotificationSettings
        {
            get
            {
                return _InfectedEmailNotificationSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(ProcessedEmailNotificationSettings));
                _InfectedEmailNotificationSettings = (ProcessedEmailNotificationSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._InfectedEmailNotificationSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.InfectedEmailNotificationSettings");
            }
        }
        
        /// <summary>
        /// Last explicit property. A value passed through it lands in the same field the public
        /// LicenseNotificationsSettings property returns.
        /// </summary>
        ILicenseNotificationsSettings INotificationListSubset4.LicenseNotificationsSettings
        {
            get
            {
                return _LicenseNotificationsSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(LicenseNotificationsSettings));
                _LicenseNotificationsSettings = (LicenseNotificationsSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._LicenseNotificationsSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset4.LicenseNotificationsSettings");
            }
        }
        
        /// <summary>
        /// Builds a one-line dump of all eight fields, audit login included, as name=value pairs in
        /// declaration order. Each value is appended as object, so a bool prints as True or False,
        /// a child prints through its own ToString, and a null field adds nothing. Every field, the
        /// last one too, is followed by a comma. A default instance's text therefore begins
        /// NotificationListSubset4(AuditDataUserLogin=,SendNotificationsToInternalUsersOnly=False,
        /// and ends with ",)".
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("NotificationListSubset4(");
            result.Append("AuditDataUserLogin=");
            result.Append((object)_AuditDataUserLogin);
            result.Append(',');
            result.Append("SendNotificationsToInternalUsersOnly=");
            result.Append((object)_SendNotificationsToInternalUsersOnly);
            result.Append(',');
            result.Append("InfectedEmailNotificationSettings=");
            result.Append((object)_InfectedEmailNotificationSettings);
            result.Append(',');
            result.Append("AttachmentFilteringEmailNotificationSettings=");
            result.Append((object)_AttachmentFilteringEmailNotificationSettings);
            result.Append(',');
            result.Append("ErrorsNotificationsSettings=");
            result.Append((object)_ErrorsNotificationsSettings);
            result.Append(',');
            result.Append("LicenseNotificationsSettings=");
            result.Append((object)_LicenseNotificationsSettings);
            result.Append(',');
            result.Append("BasesNotificationsSettings=");
            result.Append((object)_BasesNotificationsSettings);
            result.Append(',');
            result.Append("BulkMessagesFilteringNotificationSettings=");
            result.Append((object)_BulkMessagesFilteringNotificationSettings);
            result.Append(',');
            result.Append(")");
            return result.ToString();
        }
        
        /// <summary>
        /// method for compare two instances of NotificationListSubset4
        /// </summary>
        /// <param name="subset">subset for comparison</param>
        /// <returns>true if equals, otherwise false</returns>
        public bool Compare(ISubsetBase subset)
        {
            // The as-cast yields null both for a null argument and for any subset that is not a
            // NotificationListSubset4. Both cases return false rather than throw.
            NotificationListSubset4 targetInstance = subset as NotificationListSubset4;
            if (targetInstance == null)
            {
                return false;
            }
            // Checks stop at the first difference: the flag first, then each child in declaration
            // order through that child's own Compare. Calling Compare on this instance's child
            // needs that field to be non-null. The initializers ensure this unless a setter stored
            // null.
            if (!this._SendNotificationsToInternalUsersOnly.Equals(targetInstance._SendNotificationsToInternalUsersOnly))
            {
                return false;
            }
            if (!this._InfectedEmailNotificationSettings.Compare(targetInstance._InfectedEmailNotificationSettings))
            {
                return false;
            }
            if (!this._AttachmentFilteringEmailNotificationSettings.Compare(targetInstance._AttachmentFilteringEmailNotificationSettings))
            {
                return false;
            }
            if (!this._ErrorsNotificationsSettings.Compare(targetInstance._ErrorsNotificationsSettings))
            {
                return false;
            }
            if (!this._LicenseNotificationsSettings.Compare(targetInstance._LicenseNotificationsSettings))
            {
                return false;
            }
            if (!this._BasesNotificationsSettings.Compare(targetInstance._BasesNotificationsSettings))
            {
                return false;
            }
            if (!this._BulkMessagesFilteringNotificationSettings.Compare(targetInstance._BulkMessagesFilteringNotificationSettings))
            {
                return false;
            }
            // Reached only when the flag and all six children match; the audit login plays no
            // part.
            return true;
        }
        
        /// <summary>
        /// Method returns the copy of the object.
        /// </summary>
        /// <returns>copy of the object</returns>
        public ISubsetBase Clone()
        {
            // The default constructor creates throwaway children, which the lines below replace.
            // SubsetAction is not copied, so the clone starts without a callback.
            NotificationListSubset4 cloneInstance = new NotificationListSubset4();
            // Fields are assigned directly, bypassing the setters, so no SetActionOnModify,
            // callback or ValidateProperty runs during cloning. The string reference and the bool
            // value are copied as they are.
            cloneInstance._AuditDataUserLogin = this._AuditDataUserLogin;
            cloneInstance._SendNotificationsToInternalUsersOnly = this._SendNotificationsToInternalUsersOnly;
            // Each child is replaced by the result of its own Clone rather than sharing the
            // original reference. Clone returns ISubsetBase, so each result is cast back to the
            // field's type. A child whose Clone returned another type would throw
            // InvalidCastException here.
            cloneInstance._InfectedEmailNotificationSettings = (ProcessedEmailNotificationSettings)this._InfectedEmailNotificationSettings.Clone();
            cloneInstance._AttachmentFilteringEmailNotificationSettings = (ProcessedEmailNotificationSettings)this._AttachmentFilteringEmailNotificationSettings.Clone();
            cloneInstance._ErrorsNotificationsSettings = (Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings)((CommonSystemEventsNotificationsSettings)this._ErrorsNotificationsSettings).Clone();
            cloneInstance._LicenseNotificationsSettings = (LicenseNotificationsSettings)this._LicenseNotificationsSettings.Clone();
            cloneInstance._BasesNotificationsSettings = (Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings)((CommonSystemEventsNotificationsSettings)this._BasesNotificationsSettings).Clone();
            cloneInstance._BulkMessagesFilteringNotificationSettings = (SystemEventsNotificationsSettings)this._BulkMessagesFilteringNotificationSettings.Clone();
            return cloneInstance;
        }
    }
}
