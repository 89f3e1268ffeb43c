/*
 * Holds antispam configuration subsets as serializable data classes: whitelist and blacklist entry
 * collections, a single Moebius enable switch, column layouts for two list views, and the
 * whitelist entry itself. Each class keeps its state in private fields. A property setter stores
 * the new value, may call the optional change callback held in SubsetAction, and then passes the
 * property name to CodeGenerationHelper.ValidateProperty. List-holding classes keep entries in an
 * InterfacesObservableList and expose that list twice, once as an array and once as an interface
 * collection. Compare checks values without the audit login, Clone copies every field including
 * it, and ToString writes a name=value dump.
 */
using System;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Configuration.SecurityForExchange;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    /// <summary>
    /// Collection subset for whitelist entries; besides the entry list it holds only the audit
    /// login.
    /// </summary>
    [PersistenceGenerated]
    [Serializable()]
    public class AntispamWhitelistSettings2 : IAntispamWhitelistSettings2, IBigListSubset<IAntispamWhitelistItem>, IAuditDataHolder, Enterprise.Configuration.ISubsetBase
    {
        /// <summary>
        /// Change callback run after each mutation. NonSerialized keeps the delegate out of the
        /// serialized graph, so it is null after deserialization as well as after construction, and
        /// every use checks it for null first.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
        /// <summary>
        /// Starts empty rather than null, so ToString and Clone have a value on a fresh instance;
        /// Compare never looks at it.
        /// </summary>
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// Backing list behind both Items properties; the interface getter returns this same
        /// instance, so edits made through it change this subset directly.
        /// </summary>
        private InterfacesObservableList<AntispamWhitelistItem, IAntispamWhitelistItem> _Items = new InterfacesObservableList<AntispamWhitelistItem, IAntispamWhitelistItem>();

        public AntispamWhitelistSettings2()
        {
        }

        /// <summary>
        /// SuppressPropertyAudit marks the login as excluded from property auditing, yet in this
        /// class its setter still fires the change callback.
        /// </summary>
        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return this._AuditDataUserLogin; }
            set
            {
                this._AuditDataUserLogin = value;
                // The field is written before the callback runs so listeners see the new value,
                // and validation runs only afterwards; there is no equality check, so assigning
                // the same value notifies again.
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// Array-typed view of the list: the getter converts the list to an array and the setter
        /// rebuilds the backing list from an array, passing the current callback along. Unlike the
        /// interface setter below, this setter neither invokes the callback nor calls
        /// ValidateProperty.
        /// </summary>
        public AntispamWhitelistItem[] Items
        {
            get { return CodeGenerationHelper.ToArray<AntispamWhitelistItem>(this._Items); }
            // The cast succeeds only if the helper returns exactly the list type named in the
            // typeof argument; otherwise InvalidCastException is thrown before assignment and
            // _Items keeps its previous list.
            set { this._Items = (InterfacesObservableList<AntispamWhitelistItem, IAntispamWhitelistItem>)CodeGenerationHelper.ToList<AntispamWhitelistItem>(typeof(InterfacesObservableList<AntispamWhitelistItem, IAntispamWhitelistItem>), value, this.SubsetAction); }
        }
        /// <summary>
        /// Explicit interface implementation that hands out the live list rather than an array.
        /// </summary>
        System.Collections.Generic.ICollection<IAntispamWhitelistItem> IBigListSubset<IAntispamWhitelistItem>.Items
        {
            get { return this._Items; }
            set
            {
                // CheckValue gets the required list type before the cast; an ICollection of any
                // other type would fail the cast on the next line with InvalidCastException.
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<AntispamWhitelistItem, IAntispamWhitelistItem>));
                this._Items = (InterfacesObservableList<AntispamWhitelistItem, IAntispamWhitelistItem>)value;
                if (this.SubsetAction != null)
                {
                    // The new list is hooked to the callback only when a callback exists; with a
                    // null callback it is stored with no change hook at all.
                    CodeGenerationHelper.SetActionOnModify(this._Items, this.SubsetAction);
                    this.SubsetAction.Invoke();
                }
                // The name passed here is the fully qualified explicit interface member name, so
                // it has to follow any rename of the interface or its element type.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.IBigListSubset<global::Configuration.SecurityForExchange.Antispam.Engine.IAntispamWhitelistItem>.Items");
            }
        }
        /// <summary>
        /// Appends a comma after every field, including the last, so output ends in ",)"; the list
        /// text comes from the helper.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("AntispamWhitelistSettings2" + "(");
            builder.Append("AuditDataUserLogin" + "=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("Items" + "=");
            CodeGenerationHelper.CollectionToString<AntispamWhitelistItem>(builder, this._Items);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }
        /// <summary>
        /// The as cast returns false for null or any other runtime type; then only the item lists
        /// are compared, so two subsets that differ only in audit login count as equal.
        /// </summary>
        public bool Compare(Enterprise.Configuration.ISubsetBase subset)
        {
            AntispamWhitelistSettings2 tempSubset = subset as AntispamWhitelistSettings2; if (tempSubset == null) { return false; }
            if (!CodeGenerationHelper.SequenceOfSubsetsEqual<AntispamWhitelistItem>(this._Items, tempSubset._Items)) { return false; }
            return true;
        }
        /// <summary>
        /// The new instance gets the audit login and a helper-made list copy that receives this
        /// instance's callback, while the clone's own SubsetAction is not copied and stays null.
        /// </summary>
        public Enterprise.Configuration.ISubsetBase Clone()
        {
            AntispamWhitelistSettings2 result = new AntispamWhitelistSettings2();
            result._AuditDataUserLogin = _AuditDataUserLogin;
            result._Items = CodeGenerationHelper.CloneSubsetList<AntispamWhitelistItem, IAntispamWhitelistItem>(this._Items, this.SubsetAction);
            return result;
        }
    }

    /// <summary>
    /// Mirror of AntispamWhitelistSettings2 for blacklist entries, with the same setter order,
    /// comparison rules and cloning behaviour.
    /// </summary>
    [PersistenceGenerated]
    [Serializable()]
    public class AntispamBlacklistSettings2 : IAntispamBlacklistSettings2, IBigListSubset<IAntispamBlacklistItem>, IAuditDataHolder, Enterprise.Configuration.ISubsetBase
    {
        /// <summary>
        /// Not serialized, so it is null after deserialization; every use checks it for null.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// Shared by the array property and the interface property; the interface getter returns
        /// this same instance.
        /// </summary>
        private InterfacesObservableList<AntispamBlacklistItem, IAntispamBlacklistItem> _Items = new InterfacesObservableList<AntispamBlacklistItem, IAntispamBlacklistItem>();

        public AntispamBlacklistSettings2()
        {
        }

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return this._AuditDataUserLogin; }
            set
            {
                this._AuditDataUserLogin = value;
                // The callback runs after the store and before validation, matching the whitelist
                // subset.
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        public AntispamBlacklistItem[] Items
        {
            get { return CodeGenerationHelper.ToArray<AntispamBlacklistItem>(this._Items); }
            // Rebuilds the list from the array and passes the current callback; the cast throws if
            // the helper returns another list type.
            set { this._Items = (InterfacesObservableList<AntispamBlacklistItem, IAntispamBlacklistItem>)CodeGenerationHelper.ToList<AntispamBlacklistItem>(typeof(InterfacesObservableList<AntispamBlacklistItem, IAntispamBlacklistItem>), value, this.SubsetAction); }
        }
        System.Collections.Generic.ICollection<IAntispamBlacklistItem> IBigListSubset<IAntispamBlacklistItem>.Items
        {
            get { return this._Items; }
            set
            {
                // Only the named list type is accepted; any other collection fails the cast on the
                // next line.
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<AntispamBlacklistItem, IAntispamBlacklistItem>));
                this._Items = (InterfacesObservableList<AntispamBlacklistItem, IAntispamBlacklistItem>)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(this._Items, this.SubsetAction);
                    this.SubsetAction.Invoke();
                }
                // Must match the explicit interface member name exactly, including the blacklist
                // item interface.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.IBigListSubset<global::Configuration.SecurityForExchange.Antispam.Engine.IAntispamBlacklistItem>.Items");
            }
        }
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("AntispamBlacklistSettings2" + "(");
            builder.Append("AuditDataUserLogin" + "=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("Items" + "=");
            CodeGenerationHelper.CollectionToString<AntispamBlacklistItem>(builder, this._Items);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }
        public bool Compare(Enterprise.Configuration.ISubsetBase subset)
        {
            // Null or a different runtime type yields false.
            AntispamBlacklistSettings2 tempSubset = subset as AntispamBlacklistSettings2; if (tempSubset == null) { return false; }
            // Only the entry lists decide equality; the audit login is ignored.
            if (!CodeGenerationHelper.SequenceOfSubsetsEqual<AntispamBlacklistItem>(this._Items, tempSubset._Items)) { return false; }
            return true;
        }
        public Enterprise.Configuration.ISubsetBase Clone()
        {
            AntispamBlacklistSettings2 result = new AntispamBlacklistSettings2();
            result._AuditDataUserLogin = _AuditDataUserLogin;
            // The cloned list receives this instance's callback, while the clone's own
            // SubsetAction stays null.
            result._Items = CodeGenerationHelper.CloneSubsetList<AntispamBlacklistItem, IAntispamBlacklistItem>(this._Items, this.SubsetAction);
            return result;
        }
    }

    /// <summary>
    /// Single-switch subset holding the Moebius enable flag and the audit login.
    /// </summary>
    [PersistenceGenerated]
    [Serializable()]
    public class MoebiusSettings : IMoebiusSettings, IAuditDataHolder, Enterprise.Configuration.ISubsetBase
    {
        [NonSerialized]
        private Action SubsetAction;
        /// <summary>
        /// Starts as true, matching the true declared by DefaultPropertyValue on IsMoebiusEnabled;
        /// the two values need to change together.
        /// </summary>
        private bool _IsMoebiusEnabled = true;
        private string _AuditDataUserLogin = "";

        public MoebiusSettings()
        {
        }

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return this._AuditDataUserLogin; }
            set
            {
                // Unlike the list subsets, this class's login setter does not invoke the change
                // callback, so editing only the login raises no notification.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// PropertyUserFriendlyName supplies the display label Enable, and DefaultPropertyValue
        /// declares true as the default.
        /// </summary>
        [PropertyUserFriendlyName("", UserFriendlyName = "Enable")]
        [DefaultPropertyValue(new object[] { }, Values = new object[] { true })]
        public bool IsMoebiusEnabled
        {
            get { return this._IsMoebiusEnabled; }
            set
            {
                this._IsMoebiusEnabled = value;
                // The flag is stored before the callback runs, and validation comes last.
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "IsMoebiusEnabled");
            }
        }
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("MoebiusSettings" + "(");
            builder.Append("AuditDataUserLogin" + "=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("IsMoebiusEnabled" + "=");
            // StringBuilder.Append(bool) writes True or False, so a fresh instance yields
            // MoebiusSettings(AuditDataUserLogin=,IsMoebiusEnabled=True,).
            builder.Append(_IsMoebiusEnabled);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }
        public bool Compare(Enterprise.Configuration.ISubsetBase subset)
        {
            // The as cast rejects null and other types; after that only the flag decides equality.
            MoebiusSettings tempSubset = subset as MoebiusSettings; if (tempSubset == null) { return false; }
            if (!this._IsMoebiusEnabled.Equals(tempSubset._IsMoebiusEnabled)) { return false; }
            return true;
        }
        public Enterprise.Configuration.ISubsetBase Clone()
        {
            // The copy is detached: its SubsetAction is null, so changes on it notify nobody.
            MoebiusSettings result = new MoebiusSettings();
            result._AuditDataUserLogin = _AuditDataUserLogin;
            result._IsMoebiusEnabled = _IsMoebiusEnabled;
            return result;
        }
    }

    /// <summary>
    /// Column-layout subset for the whitelist view, holding StoredColumnSettings entries and
    /// exposing them explicitly through IItemsSubset.
    /// </summary>
    [PersistenceGenerated]
    [Serializable()]
    public class AntispamWhitelistViewAspectSubset : IAntispamWhitelistViewAspectSubset, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettingsListSubset, Enterprise.Configuration.Subsets.IItemsSubset<Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>, IAuditDataHolder, Enterprise.Configuration.ISubsetBase
    {
        /// <summary>
        /// Not serialized, so it is null after deserialization; every use checks it for null.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// One list instance serves both Items properties until a setter replaces it.
        /// </summary>
        private InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings> _Items = new InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>();

        public AntispamWhitelistViewAspectSubset()
        {
        }

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return this._AuditDataUserLogin; }
            set
            {
                this._AuditDataUserLogin = value;
                // As in MoebiusSettings, this login setter skips the change callback and only
                // validates.
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        public Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings[] Items
        {
            get { return CodeGenerationHelper.ToArray<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings>(this._Items); }
            // Same array-to-list rebuild as the settings classes; the typeof argument and the cast
            // name the same list type, and a mismatch throws InvalidCastException.
            set { this._Items = (InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>)CodeGenerationHelper.ToList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings>(typeof(InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>), value, this.SubsetAction); }
        }
        System.Collections.Generic.ICollection<Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings> Enterprise.Configuration.Subsets.IItemsSubset<Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>.Items
        {
            get { return this._Items; }
            set
            {
                // Rejects any collection that is not the exact observable list type before the
                // cast.
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>));
                this._Items = (InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>)value;
                if (this.SubsetAction != null)
                {
                    // Hooks the new list to the callback only when one is set, then fires it once
                    // for the replacement itself.
                    CodeGenerationHelper.SetActionOnModify(this._Items, this.SubsetAction);
                    this.SubsetAction.Invoke();
                }
                // The validated name is the generic interface member name, not the plain Items
                // property.
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IItemsSubset<global::Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>.Items");
            }
        }
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("AntispamWhitelistViewAspectSubset" + "(");
            builder.Append("AuditDataUserLogin" + "=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("Items" + "=");
            CodeGenerationHelper.CollectionToString<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings>(builder, this._Items);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }
        public bool Compare(Enterprise.Configuration.ISubsetBase subset)
        {
            AntispamWhitelistViewAspectSubset tempSubset = subset as AntispamWhitelistViewAspectSubset; if (tempSubset == null) { return false; }
            // Only the column lists decide equality; the audit login is left out.
            if (!CodeGenerationHelper.SequenceOfSubsetsEqual<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings>(this._Items, tempSubset._Items)) { return false; }
            return true;
        }
        public Enterprise.Configuration.ISubsetBase Clone()
        {
            AntispamWhitelistViewAspectSubset result = new AntispamWhitelistViewAspectSubset();
            result._AuditDataUserLogin = _AuditDataUserLogin;
            // The helper copies the column list with this instance's callback; the clone's own
            // SubsetAction stays null.
            result._Items = CodeGenerationHelper.CloneSubsetList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>(this._Items, this.SubsetAction);
            return result;
        }
    }

    /// <summary>
    /// Same shape as AntispamWhitelistViewAspectSubset for the blacklist view; apart from the class
    /// names, the two are identical.
    /// </summary>
    [PersistenceGenerated]
    [Serializable()]
    public class AntispamBlacklistViewAspectSubset : IAntispamBlacklistViewAspectSubset, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettingsListSubset, Enterprise.Configuration.Subsets.IItemsSubset<Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>, IAuditDataHolder, Enterprise.Configuration.ISubsetBase
    {
        /// <summary>
        /// Not serialized, so it is null after deserialization; every use checks it for null.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
        private string _AuditDataUserLogin = "";
        private InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings> _Items = new InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>();

        public AntispamBlacklistViewAspectSubset()
        {
        }

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return this._AuditDataUserLogin; }
            set
            {
                this._AuditDataUserLogin = value;
                // No callback runs for the login here, only validation.
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        public Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings[] Items
        {
            get { return CodeGenerationHelper.ToArray<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings>(this._Items); }
            // The cast throws InvalidCastException if the helper returns a list of another type.
            set { this._Items = (InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>)CodeGenerationHelper.ToList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings>(typeof(InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>), value, this.SubsetAction); }
        }
        System.Collections.Generic.ICollection<Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings> Enterprise.Configuration.Subsets.IItemsSubset<Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>.Items
        {
            get { return this._Items; }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>));
                this._Items = (InterfacesObservableList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>)value;
                if (this.SubsetAction != null)
                {
                    // The callback is attached to the replacement list and then invoked, only when
                    // a callback exists.
                    CodeGenerationHelper.SetActionOnModify(this._Items, this.SubsetAction);
                    this.SubsetAction.Invoke();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IItemsSubset<global::Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>.Items");
            }
        }
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("AntispamBlacklistViewAspectSubset" + "(");
            builder.Append("AuditDataUserLogin" + "=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("Items" + "=");
            CodeGenerationHelper.CollectionToString<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings>(builder, this._Items);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }
        public bool Compare(Enterprise.Configuration.ISubsetBase subset)
        {
            AntispamBlacklistViewAspectSubset tempSubset = subset as AntispamBlacklistViewAspectSubset; if (tempSubset == null) { return false; }
            // Audit login excluded; the column lists alone decide the result.
            if (!CodeGenerationHelper.SequenceOfSubsetsEqual<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings>(this._Items, tempSubset._Items)) { return false; }
            return true;
        }
        public Enterprise.Configuration.ISubsetBase Clone()
        {
            AntispamBlacklistViewAspectSubset result = new AntispamBlacklistViewAspectSubset();
            result._AuditDataUserLogin = _AuditDataUserLogin;
            // The clone gets a copied list wired to this instance's callback, but its own
            // SubsetAction is null.
            result._Items = CodeGenerationHelper.CloneSubsetList<Enterprise.Configuration.Subsets.Ui.Mmc.StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>(this._Items, this.SubsetAction);
            return result;
        }
    }

    /// <summary>
    /// One whitelist entry with value, type, flags, comment, identifier and modification stamp;
    /// every setter here, the login included, fires the callback before validation.
    /// </summary>
    [PersistenceGenerated]
    [Serializable()]
    public class AntispamWhitelistItem : IAntispamWhitelistItem, IAntispamExclusionsItem, Enterprise.Configuration.Subsets.IIdentifiable, IAuditDataHolder, Enterprise.Configuration.ISubsetBase
    {
        /// <summary>
        /// Not serialized, so it is null after deserialization; each setter checks it for null.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
        /// <summary>
        /// Left at the enum's zero value until assigned.
        /// </summary>
        private AntispamWhitelistItemType _ItemType;
        private bool _IsSender;
        private bool _IsMassMailExclusionOnly;
        /// <summary>
        /// Defaults to DateTime.MinValue; nothing here checks or converts the DateTimeKind, so the
        /// Utc in the name is not enforced.
        /// </summary>
        private DateTime _ModificationDateTimeUtc;
        private string _ItemValue = "";
        private string _ModifiedByUser = "";
        private string _Comment = "";
        /// <summary>
        /// Empty until assigned; nothing in this class generates an identifier or checks that it is
        /// unique.
        /// </summary>
        private string _Id = "";
        private string _AuditDataUserLogin = "";

        public AntispamWhitelistItem()
        {
        }

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return this._AuditDataUserLogin; }
            set
            {
                this._AuditDataUserLogin = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        public string Comment
        {
            get { return this._Comment; }
            set
            {
                this._Comment = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "Comment");
            }
        }
        public string Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "Id");
            }
        }
        /// <summary>
        /// Shown under the label Scope, and PropertyUserFriendlyValue marks its value for display.
        /// </summary>
        [PropertyUserFriendlyName("", UserFriendlyName = "Scope")]
        [PropertyUserFriendlyValue]
        public bool IsMassMailExclusionOnly
        {
            get { return this._IsMassMailExclusionOnly; }
            set
            {
                this._IsMassMailExclusionOnly = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "IsMassMailExclusionOnly");
            }
        }
        /// <summary>
        /// Shown under the label Type, which is separate from the ItemType property below.
        /// </summary>
        [PropertyUserFriendlyName("", UserFriendlyName = "Type")]
        [PropertyUserFriendlyValue]
        public bool IsSender
        {
            get { return this._IsSender; }
            set
            {
                this._IsSender = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "IsSender");
            }
        }
        public AntispamWhitelistItemType ItemType
        {
            get { return this._ItemType; }
            set
            {
                // Any enum value is stored, including undefined ones, because no range check is
                // made before validation.
                this._ItemType = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "ItemType");
            }
        }
        public string ItemValue
        {
            get { return this._ItemValue; }
            set
            {
                this._ItemValue = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "ItemValue");
            }
        }
        public DateTime ModificationDateTimeUtc
        {
            get { return this._ModificationDateTimeUtc; }
            set
            {
                // Stored exactly as given, with no conversion to UTC.
                this._ModificationDateTimeUtc = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "ModificationDateTimeUtc");
            }
        }
        public string ModifiedByUser
        {
            get { return this._ModifiedByUser; }
            set
            {
                this._ModifiedByUser = value;
                if (this.SubsetAction != null) { this.SubsetAction.Invoke(); }
                CodeGenerationHelper.ValidateProperty(this, "ModifiedByUser");
            }
        }
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("AntispamWhitelistItem" + "(");
            builder.Append("AuditDataUserLogin" + "=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("Comment" + "=");
            builder.Append(_Comment);
            builder.Append(',');
            builder.Append("Id" + "=");
            builder.Append(_Id);
            builder.Append(',');
            builder.Append("IsMassMailExclusionOnly" + "=");
            builder.Append(_IsMassMailExclusionOnly);
            builder.Append(',');
            builder.Append("IsSender" + "=");
            builder.Append(_IsSender);
            builder.Append(',');
            builder.Append("ItemType" + "=");
            builder.Append(_ItemType);
            builder.Append(',');
            builder.Append("ItemValue" + "=");
            builder.Append(_ItemValue);
            builder.Append(',');
            builder.Append("ModificationDateTimeUtc" + "=");
            // Append(DateTime) formats with the current culture, so this part of the text differs
            // between machines.
            builder.Append(_ModificationDateTimeUtc);
            builder.Append(',');
            builder.Append("ModifiedByUser" + "=");
            builder.Append(_ModifiedByUser);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }
        /// <summary>
        /// Checks eight fields in a fixed order and returns at the first mismatch. Strings use
        /// ordinal string.Equals, where two nulls are equal, and the audit login is not compared.
        /// </summary>
        public bool Compare(Enterprise.Configuration.ISubsetBase subset)
        {
            AntispamWhitelistItem tempSubset = subset as AntispamWhitelistItem; if (tempSubset == null) { return false; }
            if (!string.Equals(this._Comment, tempSubset._Comment)) { return false; }
            if (!string.Equals(this._Id, tempSubset._Id)) { return false; }
            if (!this._IsMassMailExclusionOnly.Equals(tempSubset._IsMassMailExclusionOnly)) { return false; }
            if (!this._IsSender.Equals(tempSubset._IsSender)) { return false; }
            if (!this._ItemType.Equals(tempSubset._ItemType)) { return false; }
            if (!string.Equals(this._ItemValue, tempSubset._ItemValue)) { return false; }
            // DateTime.Equals compares ticks only, so stamps with equal ticks but different
            // DateTimeKind count as equal.
            if (!this._ModificationDateTimeUtc.Equals(tempSubset._ModificationDateTimeUtc)) { return false; }
            if (!string.Equals(this._ModifiedByUser, tempSubset._ModifiedByUser)) { return false; }
            return true;
        }
        public Enterprise.Configuration.ISubsetBase Clone()
        {
            // Copies all nine fields directly, bypassing the setters, so no callback or validation
            // runs; the new item's SubsetAction stays null.
            AntispamWhitelistItem result = new AntispamWhitelistItem();
            result._AuditDataUserLogin = _AuditDataUserLogin;
            result._Comment = _Comment;
            result._Id = _Id;
            result._IsMassMailExclusionOnly = _IsMassMailExclusionOnly;
            result._IsSender = _IsSender;
            result._ItemType = _ItemType;
            result._ItemValue = _ItemValue;
            result._ModificationDateTimeUtc = _ModificationDateTimeUtc;
            result._ModifiedByUser = _ModifiedByUser;
            return result;
        }
    }
}
