/*
 * Holds one persisted group of notification settings: a login recorded for auditing, a flag for
 * restricting notifications to internal users, and seven nested settings objects for infected,
 * corrupted, protected and attachment-filtered mail plus errors, license and bases events. Each
 * setter except the login's stores the value, invokes the private SubsetAction delegate when it is
 * set (for nested objects first passing the new object and the delegate to SetActionOnModify), and
 * then calls ValidateProperty with a property name string. The explicit interface accessors write
 * the same backing fields as the public properties, so either path changes the same state. Compare
 * and Clone walk the fields in declaration order and delegate to each nested object's own Compare
 * and Clone.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using CodeGenerationHelpers = Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Notifications
{
    /// <summary>
    /// Input parameters for 'Notification list settings'.
    /// </summary>
    [PersistenceGeneratedAttribute()]
    [Serializable()]
    public class NotificationListSubset3 : INotificationListSubset3, IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
    {
        /// <summary>
        /// Login of account under which operations has been performed.
        /// </summary>
        [SuppressPropertyAuditAttribute()]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            // Unlike the other setters, this one never invokes SubsetAction, so changing only the
            // login signals no modification; it still runs validation.
            set
            {
                this._AuditDataUserLogin= value;
                // Validated under the bare name "AuditDataUserLogin", while the nested-object
                // setters pass the fully qualified interface member name; the string is passed
                // as-is, so renaming the property without changing it leaves the two out of step.
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        
        /// <summary>
        /// Plain value flag; its setter invokes SubsetAction directly with no SetActionOnModify
        /// call, as there is no nested object to hand over.
        /// </summary>
        public bool SendNotificationsToInternalUsersOnly
        {
            get
            {
                return this._SendNotificationsToInternalUsersOnly;
            }
            set
            {
                this._SendNotificationsToInternalUsersOnly = value;
                // SubsetAction has no initializer and is marked non-serialized, so it is null on a
                // fresh instance and after deserialization; in those states the setter only stores
                // and validates.
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                // Validation runs after the change notification, so SubsetAction has already seen
                // the new value even if ValidateProperty then throws.
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "SendNotificationsToInternalUsersOnly");
            }
        }
        
        /// <summary>
        /// The four ProcessedEmailNotificationSettings properties and the three after them share
        /// one setter pattern; a change here should be mirrored in the explicit interface accessor
        /// of the same name further down, which writes the same backing field.
        /// </summary>
        public ProcessedEmailNotificationSettings InfectedEmailNotificationSettings
        {
            get
            {
                return this._InfectedEmailNotificationSettings;
            }
            set
            {
                // The new object replaces the old one outright; nothing in this setter passes the
                // previous object anywhere or detaches it from SubsetAction.
                this._InfectedEmailNotificationSettings = value;
                if (this.SubsetAction != null)
                {
                    // SetActionOnModify receives the newly stored object and runs before
                    // SubsetAction fires, giving the order store, hand over, notify, validate. If
                    // the assigned value is null, null is what gets passed here.
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_InfectedEmailNotificationSettings, SubsetAction);
                    this.SubsetAction();
                }
                // The name is given in its fully qualified interface form, the same string the
                // explicit INotificationListSubset3 accessor passes, so both paths validate under
                // one name.
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.InfectedEmailNotificationSettings");
            }
        }
        
        public ProcessedEmailNotificationSettings CorruptedEmailNotificationSettings
        {
            get
            {
                return this._CorruptedEmailNotificationSettings;
            }
            set
            {
                this._CorruptedEmailNotificationSettings = value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_CorruptedEmailNotificationSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.CorruptedEmailNotificationSettings");
            }
        }
        
        public ProcessedEmailNotificationSettings ProtectedEmailNotificationSettings
        {
            get
            {
                return this._ProtectedEmailNotificationSettings;
            }
            set
            {
                this._ProtectedEmailNotificationSettings = value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_ProtectedEmailNotificationSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.ProtectedEmailNotificationSettings");
            }
        }
        
        public ProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings
        {
            get
            {
                return this._AttachmentFilteringEmailNotificationSettings;
            }
            set
            {
                this._AttachmentFilteringEmailNotificationSettings = value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_AttachmentFilteringEmailNotificationSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.AttachmentFilteringEmailNotificationSettings");
            }
        }
        
        /// <summary>
        /// Errors and bases settings share the CommonSystemEventsNotificationsSettings type but, by
        /// default, are separate instances created by their own field initializers, so editing one
        /// does not change the other.
        /// </summary>
        public global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings ErrorsNotificationsSettings
        {
            get
            {
                return this._ErrorsNotificationsSettings;
            }
            set
            {
                this._ErrorsNotificationsSettings = value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_ErrorsNotificationsSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.ErrorsNotificationsSettings");
            }
        }
        
        /// <summary>
        /// Same store, hand over, notify, validate order as the mail settings, applied to the
        /// license settings object.
        /// </summary>
        public LicenseNotificationsSettings LicenseNotificationsSettings
        {
            get
            {
                return this._LicenseNotificationsSettings;
            }
            set
            {
                this._LicenseNotificationsSettings = value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_LicenseNotificationsSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.LicenseNotificationsSettings");
            }
        }
        
        public global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings BasesNotificationsSettings
        {
            get
            {
                return this._BasesNotificationsSettings;
            }
            set
            {
                this._BasesNotificationsSettings = value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_BasesNotificationsSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.BasesNotificationsSettings");
            }
        }

        /// <summary>
        /// Defaults to an empty string rather than null; Clone copies it, while Compare ignores it.
        /// </summary>
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _SendNotificationsToInternalUsersOnly;

        /// <summary>
        /// Each nested settings field starts as its own new instance, so a freshly constructed
        /// subset has no null child; Compare and Clone call methods on these objects and depend on
        /// that unless a setter later assigns null.
        /// </summary>
        private ProcessedEmailNotificationSettings _InfectedEmailNotificationSettings = new ProcessedEmailNotificationSettings();

        private ProcessedEmailNotificationSettings _CorruptedEmailNotificationSettings = new ProcessedEmailNotificationSettings();

        private ProcessedEmailNotificationSettings _ProtectedEmailNotificationSettings = new ProcessedEmailNotificationSettings();

        private ProcessedEmailNotificationSettings _AttachmentFilteringEmailNotificationSettings = new ProcessedEmailNotificationSettings();

        private global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings _ErrorsNotificationsSettings = new global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings();

        private LicenseNotificationsSettings _LicenseNotificationsSettings = new LicenseNotificationsSettings();

        private global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings _BasesNotificationsSettings = new global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings();
        
        /// <summary>
        /// Change callback used by all setters except the login's and handed to each nested object
        /// through SetActionOnModify. It is excluded from serialization and not copied by Clone, so
        /// both a deserialized instance and a clone start without it.
        /// </summary>
        [NonSerializedAttribute]
        private Action SubsetAction;

        /// <summary>
        /// Explicit implementation for callers typed as INotificationListSubset3; it reads and
        /// writes the same backing field as the public property, so the two never diverge.
        /// </summary>
        IProcessedEmailNotificationSettings INotificationListSubset3.InfectedEmailNotificationSettings
        {
            get
            {
                return this._InfectedEmailNotificationSettings;
            }
            set
            {
                // The field can only hold a ProcessedEmailNotificationSettings, so another
                // implementation of IProcessedEmailNotificationSettings cannot be stored; should
                // one get past CheckValue, the cast on the next line throws InvalidCastException.
                CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(ProcessedEmailNotificationSettings));
                // A null value passes this cast and is stored as null.
                this._InfectedEmailNotificationSettings = (ProcessedEmailNotificationSettings)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_InfectedEmailNotificationSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.InfectedEmailNotificationSettings");
            }
        }

        IProcessedEmailNotificationSettings INotificationListSubset3.CorruptedEmailNotificationSettings
        {
            get
            {
                return this._CorruptedEmailNotificationSettings;
            }
            set
            {
                CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(ProcessedEmailNotificationSettings));
                this._CorruptedEmailNotificationSettings = (ProcessedEmailNotificationSettings)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_CorruptedEmailNotificationSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.CorruptedEmailNotificationSettings");
            }
        }

        IProcessedEmailNotificationSettings INotificationListSubset3.ProtectedEmailNotificationSettings
        {
            get
            {
                return this._ProtectedEmailNotificationSettings;
            }
            set
            {
                CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(ProcessedEmailNotificationSettings));
                this._ProtectedEmailNotificationSettings = (ProcessedEmailNotificationSettings)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_ProtectedEmailNotificationSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.ProtectedEmailNotificationSettings");
            }
        }

        IProcessedEmailNotificationSettings INotificationListSubset3.AttachmentFilteringEmailNotificationSettings
        {
            get
            {
                return this._AttachmentFilteringEmailNotificationSettings;
            }
            set
            {
                CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(ProcessedEmailNotificationSettings));
                this._AttachmentFilteringEmailNotificationSettings = (ProcessedEmailNotificationSettings)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_AttachmentFilteringEmailNotificationSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.AttachmentFilteringEmailNotificationSettings");
            }
        }

        /// <summary>
        /// Exposes the ICommonSystemEventsNotificationsSettings interface but stores the concrete
        /// CommonSystemEventsNotificationsSettings, with the same check, cast, notify, validate
        /// order as the mail accessors.
        /// </summary>
        global::Enterprise.Configuration.Subsets.Notifications.ICommonSystemEventsNotificationsSettings INotificationListSubset3.ErrorsNotificationsSettings
        {
            get
            {
                return this._ErrorsNotificationsSettings;
            }
            set
            {
                CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings));
                this._ErrorsNotificationsSettings = (global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_ErrorsNotificationsSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.ErrorsNotificationsSettings");
            }
        }

        /// <summary>
        /// License settings follow the same pattern: the interface value must be the concrete
        /// LicenseNotificationsSettings before it is stored.
        /// </summary>
        ILicenseNotificationsSettings INotificationListSubset3.LicenseNotificationsSettings
        {
            get
            {
                return this._LicenseNotificationsSettings;
            }
            set
            {
                CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(LicenseNotificationsSettings));
                this._LicenseNotificationsSettings = (LicenseNotificationsSettings)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_LicenseNotificationsSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.LicenseNotificationsSettings");
            }
        }

        /// <summary>
        /// Writes the bases field, which is separate from the errors field even though both have
        /// the same type.
        /// </summary>
        global::Enterprise.Configuration.Subsets.Notifications.ICommonSystemEventsNotificationsSettings INotificationListSubset3.BasesNotificationsSettings
        {
            get
            {
                return this._BasesNotificationsSettings;
            }
            set
            {
                CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings));
                this._BasesNotificationsSettings = (global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_BasesNotificationsSettings, SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.INotificationListSubset3.BasesNotificationsSettings");
            }
        }
        
        /// <summary>
        /// Returns a string that represents this instance.
        /// </summary>
        /// <returns>
        /// A string that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Builds a single-line dump: the class name, then each field as Name=value in
            // declaration order, with nested objects rendered by their own ToString.
            System.Text.StringBuilder __builder = new System.Text.StringBuilder();
            __builder.Append("NotificationListSubset3(");
            __builder.Append("AuditDataUserLogin=");
            __builder.Append(this._AuditDataUserLogin);
            __builder.Append(',');
            __builder.Append("SendNotificationsToInternalUsersOnly=");
            // StringBuilder.Append(bool) writes True or False.
            __builder.Append(this._SendNotificationsToInternalUsersOnly);
            __builder.Append(',');
            __builder.Append("InfectedEmailNotificationSettings=");
            __builder.Append(this._InfectedEmailNotificationSettings);
            __builder.Append(',');
            __builder.Append("CorruptedEmailNotificationSettings=");
            __builder.Append(this._CorruptedEmailNotificationSettings);
            __builder.Append(',');
            __builder.Append("ProtectedEmailNotificationSettings=");
            __builder.Append(this._ProtectedEmailNotificationSettings);
            __builder.Append(',');
            __builder.Append("AttachmentFilteringEmailNotificationSettings=");
            __builder.Append(this._AttachmentFilteringEmailNotificationSettings);
            __builder.Append(',');
            __builder.Append("ErrorsNotificationsSettings=");
            __builder.Append(this._ErrorsNotificationsSettings);
            __builder.Append(',');
            __builder.Append("LicenseNotificationsSettings=");
            __builder.Append(this._LicenseNotificationsSettings);
            __builder.Append(',');
            __builder.Append("BasesNotificationsSettings=");
            __builder.Append(this._BasesNotificationsSettings);
            // Every pair, the last included, is followed by a comma, so the text ends with ",)"; a
            // default instance gives
            // NotificationListSubset3(AuditDataUserLogin=,SendNotificationsToInternalUsersOnly=False,InfectedEmailNotificationSettings=...,BasesNotificationsSettings=...,).
            __builder.Append(',');
            __builder.Append(")");
            return __builder.ToString();
        }
        
        /// <summary>
        /// Compare values of all properties of this subset with values of same properties of other subset.
        /// </summary>
        /// <param name="subset">Other subset to compare.</param>
        /// <returns>
        /// true if all properties of both subsets are the equal, otherwise false.
        /// </returns>
        public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
        {
            // The as cast makes null and any other ISubsetBase implementation compare unequal
            // instead of throwing.
            NotificationListSubset3 __castedSubset = subset as NotificationListSubset3;
            if ((__castedSubset == null))
            {
                return false;
            }

            // Checks run in field order and stop at the first difference. AuditDataUserLogin is
            // never compared, so two subsets that differ only in the audit login count as equal.
            if ((this._SendNotificationsToInternalUsersOnly != __castedSubset._SendNotificationsToInternalUsersOnly))
            {
                return false;
            }
            // Each nested comparison calls Compare on this instance's child, so that child must be
            // non-null; the other side's child is only passed as the argument, and how it is
            // handled when null is up to the nested type.
            if ((this._InfectedEmailNotificationSettings.Compare(__castedSubset._InfectedEmailNotificationSettings) == false))
            {
                return false;
            }
            if ((this._CorruptedEmailNotificationSettings.Compare(__castedSubset._CorruptedEmailNotificationSettings) == false))
            {
                return false;
            }
            if ((this._ProtectedEmailNotificationSettings.Compare(__castedSubset._ProtectedEmailNotificationSettings) == false))
            {
                return false;
            }
            if ((this._AttachmentFilteringEmailNotificationSettings.Compare(__castedSubset._AttachmentFilteringEmailNotificationSettings) == false))
            {
                return false;
            }
            if ((this._ErrorsNotificationsSettings.Compare(__castedSubset._ErrorsNotificationsSettings) == false))
            {
                return false;
            }
            if ((this._LicenseNotificationsSettings.Compare(__castedSubset._LicenseNotificationsSettings) == false))
            {
                return false;
            }
            if ((this._BasesNotificationsSettings.Compare(__castedSubset._BasesNotificationsSettings) == false))
            {
                return false;
            }

            // Reached only when the flag and all seven nested settings objects match.
            return true;
        }
        
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public global::Enterprise.Configuration.ISubsetBase Clone()
        {
            // The constructor's field initializers create default children that are overwritten
            // right below. Values are written to the fields directly, so no setter runs:
            // SubsetAction is neither invoked nor attached, and ValidateProperty is not called for
            // the copy.
            NotificationListSubset3 __clonedObj = new NotificationListSubset3();
            // Strings are immutable, so sharing the reference keeps the copy's login independent
            // of later changes here.
            __clonedObj._AuditDataUserLogin = this._AuditDataUserLogin;
            __clonedObj._SendNotificationsToInternalUsersOnly = this._SendNotificationsToInternalUsersOnly;
            // Each child is replaced by its own Clone, cast back to the concrete type, so the copy
            // holds different child objects from this instance; how deep each child's copy goes is
            // decided by that child's Clone.
            __clonedObj._InfectedEmailNotificationSettings = (ProcessedEmailNotificationSettings)this._InfectedEmailNotificationSettings.Clone();
            __clonedObj._CorruptedEmailNotificationSettings = (ProcessedEmailNotificationSettings)this._CorruptedEmailNotificationSettings.Clone();
            __clonedObj._ProtectedEmailNotificationSettings = (ProcessedEmailNotificationSettings)this._ProtectedEmailNotificationSettings.Clone();
            __clonedObj._AttachmentFilteringEmailNotificationSettings = (ProcessedEmailNotificationSettings)this._AttachmentFilteringEmailNotificationSettings.Clone();
            __clonedObj._ErrorsNotificationsSettings = (global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings)this._ErrorsNotificationsSettings.Clone();
            __clonedObj._LicenseNotificationsSettings = (LicenseNotificationsSettings)this._LicenseNotificationsSettings.Clone();
            __clonedObj._BasesNotificationsSettings = (global::Enterprise.Configuration.Subsets.Notifications.CommonSystemEventsNotificationsSettings)this._BasesNotificationsSettings.Clone();
            // The returned copy has a null SubsetAction, so its setters only store and validate
            // until something assigns the delegate.
            return __clonedObj;
        }
    }
}
