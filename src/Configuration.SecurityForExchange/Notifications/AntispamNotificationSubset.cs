/*
 * Groups three NotificationSettings objects, for spam, phishing and mass-mail events, with an
 * audit login. Each nested object can be replaced through a public property typed as
 * NotificationSettings or through an explicit IAntispamNotificationSubset property typed as
 * INotificationSettings. Both kinds of setter store the object, attach SubsetAction to it with
 * SetActionOnModify and invoke SubsetAction when one is set, then validate under the same
 * interface-qualified name; only the interface setters run CheckValue first. Compare and Clone
 * delegate to the nested objects' own Compare and Clone instead of comparing or sharing
 * references.
 */
namespace Configuration.SecurityForExchange.Notifications
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Subsets.Notifications;
    using System;
    using System.Resources;
    using System.Text;

    /// <summary>
    /// Настройки оповещения пользователей о событиях по антиспаму
    /// Группа сценариев: NotificationAntispam
    /// </summary>
    [Serializable()]
    [PersistenceGenerated]
    public class AntispamNotificationSubset : IAntispamNotificationSubset
    {
        // cached reference
        [NonSerialized()] private System.Action SubsetAction;

        // -------------------
        // Fields

        private string _AuditDataUserLogin = "";
        /// <summary>
        /// Each nested settings object is created when the subset is created, so a fresh instance
        /// starts with no null nested field.
        /// </summary>
        private NotificationSettings _SpamNotificationSettings = new NotificationSettings();
        private NotificationSettings _PhishingNotificationSettings = new NotificationSettings();
        private NotificationSettings _MassMailNotificationSettings = new NotificationSettings();

        // -------------------
        // Properties

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            set
            {
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }



        public NotificationSettings SpamNotificationSettings
        {
            get
            {
                // Returns the stored object, so changes made through it land in this subset
                // without going through this setter.
                return this._SpamNotificationSettings;
            }
            set
            {
                // No CheckValue is run here, because the parameter is already typed as
                // NotificationSettings.
                this._SpamNotificationSettings = value;
                if ((this.SubsetAction != null))
                {
                    // SetActionOnModify runs before the callback is invoked, and both are skipped
                    // when SubsetAction is null, so in that case the new nested object gets no
                    // callback.
                    CodeGenerationHelper.SetActionOnModify(this._SpamNotificationSettings, this.SubsetAction);
                    this.SubsetAction();
                }
                // Validation uses the interface-qualified name, the same string the explicit
                // interface setter passes, so both paths validate under one name.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IAntispamNotificationSubset.SpamNotificationSettings");
            }
        }



        public NotificationSettings PhishingNotificationSettings
        {
            get
            {
                return this._PhishingNotificationSettings;
            }
            set
            {
                this._PhishingNotificationSettings = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._PhishingNotificationSettings, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IAntispamNotificationSubset.PhishingNotificationSettings");
            }
        }



        public NotificationSettings MassMailNotificationSettings
        {
            get
            {
                return this._MassMailNotificationSettings;
            }
            set
            {
                this._MassMailNotificationSettings = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._MassMailNotificationSettings, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IAntispamNotificationSubset.MassMailNotificationSettings");
            }
        }

        /// <summary>
        /// Explicit interface view over the same field as the public MassMailNotificationSettings
        /// property; callers holding an IAntispamNotificationSubset reach this accessor.
        /// </summary>
        global::Enterprise.Configuration.Subsets.Notifications.INotificationSettings IAntispamNotificationSubset.MassMailNotificationSettings
        {
            get
            {
                return this._MassMailNotificationSettings;
            }
            set
            {
                // CheckValue is given the concrete NotificationSettings type before the cast; any
                // other INotificationSettings implementation that reached the cast would throw
                // InvalidCastException.
                CodeGenerationHelper.CheckValue(value, typeof(NotificationSettings));
                this._MassMailNotificationSettings = ((Enterprise.Configuration.Subsets.Notifications.NotificationSettings)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._MassMailNotificationSettings, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IAntispamNotificationSubset.MassMailNotificationSettings");
            }
        }

        global::Enterprise.Configuration.Subsets.Notifications.INotificationSettings IAntispamNotificationSubset.PhishingNotificationSettings
        {
            get
            {
                return this._PhishingNotificationSettings;
            }
            set
            {
                // This follows the same check-then-cast order as the mass-mail setter; after the
                // cast, the public PhishingNotificationSettings getter returns this same object.
                CodeGenerationHelper.CheckValue(value, typeof(NotificationSettings));
                this._PhishingNotificationSettings = ((Enterprise.Configuration.Subsets.Notifications.NotificationSettings)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._PhishingNotificationSettings, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IAntispamNotificationSubset.PhishingNotificationSettings");
            }
        }

        global::Enterprise.Configuration.Subsets.Notifications.INotificationSettings IAntispamNotificationSubset.SpamNotificationSettings
        {
            get
            {
                return this._SpamNotificationSettings;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(NotificationSettings));
                // The stored field is shared with the public SpamNotificationSettings property, so
                // a value set here is what that property returns.
                this._SpamNotificationSettings = ((Enterprise.Configuration.Subsets.Notifications.NotificationSettings)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._SpamNotificationSettings, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Notifications.IAntispamNotificationSubset.SpamNotificationSettings");
            }
        }

        // -------------------
        // Methods

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Nested objects pass through Append(object), so their own ToString text appears
            // inline after each name; a null nested field would add nothing after the equals sign.
            stringBuilder.Append("AntispamNotificationSubset(");
            stringBuilder.Append("AuditDataUserLogin=");
            stringBuilder.Append(this._AuditDataUserLogin);
            stringBuilder.Append(',');
            stringBuilder.Append("SpamNotificationSettings=");
            stringBuilder.Append(this._SpamNotificationSettings);
            stringBuilder.Append(',');
            stringBuilder.Append("PhishingNotificationSettings=");
            stringBuilder.Append(this._PhishingNotificationSettings);
            stringBuilder.Append(',');
            stringBuilder.Append("MassMailNotificationSettings=");
            stringBuilder.Append(this._MassMailNotificationSettings);
            stringBuilder.Append(',');
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        public bool Compare(ISubsetBase subset)
        {
            // A null argument, or an object of another type, returns false before any nested
            // comparison runs.
            AntispamNotificationSubset subsetFor_Notifications_AntispamNotificationSubset = subset as AntispamNotificationSubset;
            if (subsetFor_Notifications_AntispamNotificationSubset == null)
            {
                return false;
            }
            // This calls Compare on this instance's nested object, passing the other's object cast
            // to ISubsetBase; a null field on this side would throw NullReferenceException here.
            if (!this._SpamNotificationSettings.Compare(((ISubsetBase)(subsetFor_Notifications_AntispamNotificationSubset._SpamNotificationSettings))))
            {
                return false;
            }
            if (!this._PhishingNotificationSettings.Compare(((ISubsetBase)(subsetFor_Notifications_AntispamNotificationSubset._PhishingNotificationSettings))))
            {
                return false;
            }
            // The checks run in spam, phishing, mass-mail order, and the login never takes part,
            // so only the three nested objects decide the result.
            if (!this._MassMailNotificationSettings.Compare(((ISubsetBase)(subsetFor_Notifications_AntispamNotificationSubset._MassMailNotificationSettings))))
            {
                return false;
            }
            return true;
        }

        public ISubsetBase Clone()
        {
            // The default constructor creates three nested objects, and the lines below replace
            // them with clones of this instance's objects.
            AntispamNotificationSubset cloned = new AntispamNotificationSubset();
            cloned._AuditDataUserLogin = this._AuditDataUserLogin;
            // The cast throws InvalidCastException if a nested Clone returns anything other than a
            // NotificationSettings.
            cloned._SpamNotificationSettings = ((NotificationSettings)(this._SpamNotificationSettings.Clone()));
            cloned._PhishingNotificationSettings = ((NotificationSettings)(this._PhishingNotificationSettings.Clone()));
            cloned._MassMailNotificationSettings = ((NotificationSettings)(this._MassMailNotificationSettings.Clone()));
            return cloned;
        }
    }
}
