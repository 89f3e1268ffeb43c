/*
 * Holds the settings for notifications about a processed email: an event-log flag, four nested
 * email-message settings, and an audit login. It uses the same layout as NotificationListSubset4.
 * Each child has a public property of its concrete type and an explicit interface property over
 * the same field. Each setter except the audit login's stores the value, hands the new child and
 * the optional SubsetAction to SetActionOnModify, invokes SubsetAction, then validates. The sender
 * and receivers explicit properties belong to IProcessedEmailNotificationSettings, and the
 * administrator and additional-addresses ones belong to IProcessedObjectNotificationSettings.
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
    /// The class is serializable, and field initializers give a new instance four non-null message
    /// settings and a false DoSaveToEventLog. NotificationListSubset4 holds two instances of this
    /// class and relies on its Compare and Clone.
    /// </summary>
    [System.Serializable()]
    [PersistenceGenerated()]
    public class ProcessedEmailNotificationSettings : IProcessedEmailNotificationSettings, IProcessedObjectNotificationSettings, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// Empty by default. ToString prints it and Clone copies it, but Compare leaves it out.
        /// </summary>
        private string _AuditDataUserLogin = "";
        
        /// <summary>
        /// This setter skips SubsetAction and only validates under the plain property name, so a
        /// login change is not reported through the callback.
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
        private bool _DoSaveToEventLog;
        
        /// <summary>
        /// Excluded from serialization and not copied by Clone, so it is null after deserialization
        /// or cloning. Every setter that uses it checks for null first.
        /// </summary>
        [NonSerialized()]
        private System.Action SubsetAction;
        
        public bool DoSaveToEventLog
        {
            get
            {
                return _DoSaveToEventLog;
            }
            set
            {
                // Stored before the callback, so a SubsetAction handler reads the new value.
                // ValidateProperty comes last, after the change is already stored and reported.
                _DoSaveToEventLog = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DoSaveToEventLog");
            }
        }
        
        /// <summary>
        /// The sender, receivers and administrator children share the EmailMessageSettings type as
        /// three distinct instances. The additional-addresses child uses
        /// EmailMessageWithAddressesSettings instead, and its explicit setter checks values against
        /// that type.
        /// </summary>
        private Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings _SenderEmailMessageSettings = new Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings();
        
        private Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings _ReceiversEmailMessageSettings = new Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings();
        
        private Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings _AdministratorEmailMessageSettings = new Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings();
        
        private Enterprise.Configuration.Subsets.Notifications.EmailMessageWithAddressesSettings _AdditionalAddressesEmailMessageSettings = new Enterprise.Configuration.Subsets.Notifications.EmailMessageWithAddressesSettings();
        
        public Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings SenderEmailMessageSettings
        {
            get
            {
                return _SenderEmailMessageSettings;
            }
            set
            {
                _SenderEmailMessageSettings = value;
                // Only the newly assigned child is passed to SetActionOnModify, and the replaced
                // child receives no call. With no callback, both SetActionOnModify and the
                // invocation are skipped.
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._SenderEmailMessageSettings, SubsetAction);
                    SubsetAction();
                }
                // Keyed by the interface that declares the member. That is
                // IProcessedEmailNotificationSettings for sender and receivers, and
                // IProcessedObjectNotificationSettings for administrator and additional addresses.
                // The explicit setters pass the same strings, so both setters of one field share a
                // key.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IProcessedEmailNotificationSettings.SenderEmailMessageSettings");
            }
        }
        
        public Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings ReceiversEmailMessageSettings
        {
            get
            {
                return _ReceiversEmailMessageSettings;
            }
            set
            {
                _ReceiversEmailMessageSettings = value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._ReceiversEmailMessageSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IProcessedEmailNotificationSettings.ReceiversEmailMessageSettings");
            }
        }
        
        public Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings AdministratorEmailMessageSettings
        {
            get
            {
                return _AdministratorEmailMessageSettings;
            }
            set
            {
                _AdministratorEmailMessageSettings = value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._AdministratorEmailMessageSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Notifications.IProcessedObjectNotificationSettings.AdministratorEmailMessageSettings");
            }
        }
        
        public Enterprise.Configuration.Subsets.Notifications.EmailMessageWithAddressesSettings AdditionalAddressesEmailMessageSettings
        {
            get
            {
                return _AdditionalAddressesEmailMessageSettings;
            }
            set
            {
                _AdditionalAddressesEmailMessageSettings = value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._AdditionalAddressesEmailMessageSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Notifications.IProcessedObjectNotificationSettings.AdditionalAddressesEmailMessageSettings");
            }
        }
        
        /// <summary>
        /// Explicit view over the receivers field. CheckValue gets the concrete
        /// EmailMessageSettings type before the cast. The cast lets null through but throws
        /// InvalidCastException for any other IEmailMessageSettings implementation that reaches it.
        /// </summary>
        Enterprise.Configuration.Subsets.Notifications.IEmailMessageSettings IProcessedEmailNotificationSettings.ReceiversEmailMessageSettings
        {
            get
            {
                return _ReceiversEmailMessageSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings));
                _ReceiversEmailMessageSettings = (Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._ReceiversEmailMessageSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IProcessedEmailNotificationSettings.ReceiversEmailMessageSettings");
            }
        }
        
        Enterprise.Configuration.Subsets.Notifications.IEmailMessageSettings IProcessedEmailNotificationSettings.SenderEmailMessageSettings
        {
            get
            {
                return _SenderEmailMessageSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings));
                _SenderEmailMessageSettings = (Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._SenderEmailMessageSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IProcessedEmailNotificationSettings.SenderEmailMessageSettings");
            }
        }
        
        /// <summary>
        /// Unlike the other three explicit setters, which require EmailMessageSettings, this one
        /// requires EmailMessageWithAddressesSettings.
        /// </summary>
        Enterprise.Configuration.Subsets.Notifications.IEmailMessageWithAddressesSettings IProcessedObjectNotificationSettings.AdditionalAddressesEmailMessageSettings
        {
            get
            {
                return _AdditionalAddressesEmailMessageSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Subsets.Notifications.EmailMessageWithAddressesSettings));
                _AdditionalAddressesEmailMessageSettings = (Enterprise.Configuration.Subsets.Notifications.EmailMessageWithAddressesSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._AdditionalAddressesEmailMessageSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Notifications.IProcessedObjectNotificationSettings.AdditionalAddressesEmailMessageSettings");
            }
        }
        
        Enterprise.Configuration.Subsets.Notifications.IEmailMessageSettings IProcessedObjectNotificationSettings.AdministratorEmailMessageSettings
        {
            get
            {
                return _AdministratorEmailMessageSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings));
                _AdministratorEmailMessageSettings = (Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings)value;
                if (SubsetAction != null)
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._AdministratorEmailMessageSettings, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Notifications.IProcessedObjectNotificationSettings.AdministratorEmailMessageSettings");
            }
        }
        
        /// <summary>
        /// Appends all six fields as name=value pairs in declaration order, with a comma after each
        /// one including the last. A default instance starts
        /// ProcessedEmailNotificationSettings(AuditDataUserLogin=,DoSaveToEventLog=False, and ends
        /// with ",)". A null child contributes only its name and the equals sign.
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("ProcessedEmailNotificationSettings(");
            result.Append("AuditDataUserLogin=");
            result.Append((object)_AuditDataUserLogin);
            result.Append(',');
            result.Append("DoSaveToEventLog=");
            result.Append((object)_DoSaveToEventLog);
            result.Append(',');
            result.Append("SenderEmailMessageSettings=");
            result.Append((object)_SenderEmailMessageSettings);
            result.Append(',');
            result.Append("ReceiversEmailMessageSettings=");
            result.Append((object)_ReceiversEmailMessageSettings);
            result.Append(',');
            result.Append("AdministratorEmailMessageSettings=");
            result.Append((object)_AdministratorEmailMessageSettings);
            result.Append(',');
            result.Append("AdditionalAddressesEmailMessageSettings=");
            result.Append((object)_AdditionalAddressesEmailMessageSettings);
            result.Append(',');
            result.Append(")");
            return result.ToString();
        }
        
        /// <summary>
        /// method for compare two instances of ProcessedEmailNotificationSettings
        /// </summary>
        /// <param name="subset">subset for comparison</param>
        /// <returns>true if equals, otherwise false</returns>
        public bool Compare(ISubsetBase subset)
        {
            // A null argument and a subset of another type both fail the as-cast and return false.
            ProcessedEmailNotificationSettings targetInstance = subset as ProcessedEmailNotificationSettings;
            if (targetInstance == null)
            {
                return false;
            }
            // Compares the flag, then sender, receivers, administrator and additional addresses,
            // each through the child's own Compare, and stops at the first mismatch. This
            // instance's child fields must be non-null for these calls.
            if (!this._DoSaveToEventLog.Equals(targetInstance._DoSaveToEventLog))
            {
                return false;
            }
            if (!this._SenderEmailMessageSettings.Compare(targetInstance._SenderEmailMessageSettings))
            {
                return false;
            }
            if (!this._ReceiversEmailMessageSettings.Compare(targetInstance._ReceiversEmailMessageSettings))
            {
                return false;
            }
            if (!this._AdministratorEmailMessageSettings.Compare(targetInstance._AdministratorEmailMessageSettings))
            {
                return false;
            }
            if (!this._AdditionalAddressesEmailMessageSettings.Compare(targetInstance._AdditionalAddressesEmailMessageSettings))
            {
                return false;
            }
            // Reached only when the flag and all four children match; the audit login is never
            // consulted.
            return true;
        }
        
        /// <summary>
        /// Method returns the copy of the object.
        /// </summary>
        /// <returns>copy of the object</returns>
        public ISubsetBase Clone()
        {
            // SubsetAction is not copied, so the clone starts with no callback. The
            // initializer-created children are overwritten below.
            ProcessedEmailNotificationSettings cloneInstance = new ProcessedEmailNotificationSettings();
            // Direct field assignment bypasses the setters, so cloning triggers no callback,
            // SetActionOnModify or validation.
            cloneInstance._AuditDataUserLogin = this._AuditDataUserLogin;
            cloneInstance._DoSaveToEventLog = this._DoSaveToEventLog;
            // The inner cast sets the static type used for the Clone call. The outer cast turns
            // the ISubsetBase result back into the field type and throws if a child's Clone
            // returned anything else.
            cloneInstance._SenderEmailMessageSettings = (Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings)((EmailMessageSettings)this._SenderEmailMessageSettings).Clone();
            cloneInstance._ReceiversEmailMessageSettings = (Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings)((EmailMessageSettings)this._ReceiversEmailMessageSettings).Clone();
            cloneInstance._AdministratorEmailMessageSettings = (Enterprise.Configuration.Subsets.Notifications.EmailMessageSettings)((EmailMessageSettings)this._AdministratorEmailMessageSettings).Clone();
            cloneInstance._AdditionalAddressesEmailMessageSettings = (Enterprise.Configuration.Subsets.Notifications.EmailMessageWithAddressesSettings)((EmailMessageWithAddressesSettings)this._AdditionalAddressesEmailMessageSettings).Clone();
            return cloneInstance;
        }
    }
}
