/*
 * Stores nine boolean flags and one Guid setting, plus the login of whoever last wrote them, as a
 * serializable subset object. Each settings setter assigns its field, invokes the optional
 * SubsetAction callback so a holder can learn of the change, and then validates the property by
 * name through CodeGenerationHelper. Compare checks every setting but the audit login, and Clone
 * copies each field straight into a fresh instance without firing the callback or validation.
 * ToString renders all fields on one line, and the IDebuggingSettings interface at the end exposes
 * the ten settings to callers.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Validation;
namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    /// <summary>
    /// Represents a IStoredSubset protected from unexpected changes.
    /// </summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class DebuggingSettings : IDebuggingSettings, IAuditDataHolder, ISubsetBase
    {
    
        /// <summary>
        /// Name of the user that wrote the value in objectstore.
        /// </summary>
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            // Unlike the settings setters below, this one does not invoke SubsetAction, so
            // changing only the login raises no change callback; the new value is still validated
            // by name.
            set
            {
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// Gets or Sets CreateCrashDumpOnUnhandledExceptions
        /// </summary>
        [DefaultPropertyValue(Values = new object[] { true })]
            public bool CreateCrashDumpOnUnhandledExceptions
            {
            get
            {
                return this._CreateCrashDumpOnUnhandledExceptions;
            }
            // Every settings setter here follows the same order: assign the field first, then fire
            // SubsetAction if one is attached, then validate, so both the callback and the
            // validator see the new value.
            set
            {
                    this._CreateCrashDumpOnUnhandledExceptions = value;
                // The callback fires on every assignment, even when the new value equals the old
                // one, because no setter here compares the two; the null check lets setters work
                // on an instance that has no callback attached.
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    // The property name is passed as a literal string, so renaming the property
                    // means changing this string as well.
                    CodeGenerationHelper.ValidateProperty(this, "CreateCrashDumpOnUnhandledExceptions");
                }
            }
        /// <summary>
        /// Gets or Sets DoProvideFileExtensionToIsys
        /// </summary>
        [DefaultPropertyValue(Values = new object[] { true })]
            public bool DoProvideFileExtensionToIsys
            {
            // The attribute's default of true matches the initializer of
            // _DoProvideFileExtensionToIsys; if one changes, the other has to change with it.
            get
            {
                return this._DoProvideFileExtensionToIsys;
            }
            set
            {
                    this._DoProvideFileExtensionToIsys = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "DoProvideFileExtensionToIsys");
                }
            }
        /// <summary>
        /// Gets or Sets IsAllComplianceCategoriesShouldBeUsed
        /// </summary>
        [DefaultPropertyValue(Values = new object[] { false })]
            public bool IsAllComplianceCategoriesShouldBeUsed
            {
            get
            {
                return this._IsAllComplianceCategoriesShouldBeUsed;
            }
            // The attribute declares false, which agrees with the field's implicit default, since
            // _IsAllComplianceCategoriesShouldBeUsed has no initializer.
            set
            {
                    this._IsAllComplianceCategoriesShouldBeUsed = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "IsAllComplianceCategoriesShouldBeUsed");
                }
            }
        /// <summary>
        /// Gets or Sets IsAntiPhishingSilentDetectEnabled
        /// </summary>
            public bool IsAntiPhishingSilentDetectEnabled
            {
            get
            {
                return this._IsAntiPhishingSilentDetectEnabled;
            }
            set
            {
                    this._IsAntiPhishingSilentDetectEnabled = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "IsAntiPhishingSilentDetectEnabled");
                }
            }
        /// <summary>
        /// Gets or Sets IsDebugModeEnabled
        /// </summary>
            public bool IsDebugModeEnabled
            {
            get
            {
                return this._IsDebugModeEnabled;
            }
            // No DefaultPropertyValue attribute is given here; a new instance starts with this
            // flag false through the field's implicit default.
            set
            {
                    this._IsDebugModeEnabled = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "IsDebugModeEnabled");
                }
            }
        /// <summary>
        /// Gets or Sets IsDlpActiveCategoryListAppliedSynchronously
        /// </summary>
            public bool IsDlpActiveCategoryListAppliedSynchronously
            {
            get
            {
                return this._IsDlpActiveCategoryListAppliedSynchronously;
            }
            set
            {
                    this._IsDlpActiveCategoryListAppliedSynchronously = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "IsDlpActiveCategoryListAppliedSynchronously");
                }
            }
        /// <summary>
        /// Gets or Sets IsSafeScanModeEnabled
        /// </summary>
        [DefaultPropertyValue(Values = new object[] { true })]
            public bool IsSafeScanModeEnabled
            {
            get
            {
                return this._IsSafeScanModeEnabled;
            }
            set
            {
                    this._IsSafeScanModeEnabled = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "IsSafeScanModeEnabled");
                }
            }
        /// <summary>
        /// Gets or Sets IsVsapiInterceptorEnabled
        /// </summary>
        [DefaultPropertyValue(Values = new object[] { true })]
            public bool IsVsapiInterceptorEnabled
            {
            get
            {
                return this._IsVsapiInterceptorEnabled;
            }
            set
            {
                    this._IsVsapiInterceptorEnabled = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "IsVsapiInterceptorEnabled");
                }
            }
        /// <summary>
        /// Gets or Sets LogFilesRotationHandlerGuid
        /// </summary>
            public System.Guid LogFilesRotationHandlerGuid
            {
            get
            {
                return this._LogFilesRotationHandlerGuid;
            }
            // Guid is a value type, so the stored setting changes only by assignment, either
            // through this setter or directly in Clone.
            set
            {
                    this._LogFilesRotationHandlerGuid = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "LogFilesRotationHandlerGuid");
                }
            }
        /// <summary>
        /// Gets or Sets UseLastInstallationData
        /// </summary>
            public bool UseLastInstallationData
            {
            get
            {
                return this._UseLastInstallationData;
            }
            set
            {
                    this._UseLastInstallationData = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "UseLastInstallationData");
                }
            }
        /// <summary>
        /// NonSerialized keeps the delegate and its target out of serialization, so a deserialized
        /// instance has a null callback. No member of this class assigns it, and Clone leaves it
        /// null on the copy.
        /// </summary>
        [NonSerialized()]
        private System.Action SubsetAction;
        /// <summary>
        /// For a new instance the result reads
        /// DebuggingSettings(AuditDataUserLogin=...,CreateCrashDumpOnUnhandledExceptions=True,...,UseLastInstallationData=False,).
        /// A comma follows every field, including the last, so the text always ends with ",)".
        /// Booleans print as True or False.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append("DebuggingSettings(");
                    strBuilder.Append("AuditDataUserLogin=");
                    // StringBuilder.Append of a null string appends nothing, so a null login
                    // produces "AuditDataUserLogin=," with no exception.
                    strBuilder.Append(this._AuditDataUserLogin);strBuilder.Append(',');
                strBuilder.Append("CreateCrashDumpOnUnhandledExceptions=");
                strBuilder.Append(this._CreateCrashDumpOnUnhandledExceptions);
                strBuilder.Append(',');
                strBuilder.Append("DoProvideFileExtensionToIsys=");
                strBuilder.Append(this._DoProvideFileExtensionToIsys);
                strBuilder.Append(',');
                strBuilder.Append("IsAllComplianceCategoriesShouldBeUsed=");
                strBuilder.Append(this._IsAllComplianceCategoriesShouldBeUsed);
                strBuilder.Append(',');
                strBuilder.Append("IsAntiPhishingSilentDetectEnabled=");
                strBuilder.Append(this._IsAntiPhishingSilentDetectEnabled);
                strBuilder.Append(',');
                strBuilder.Append("IsDebugModeEnabled=");
                strBuilder.Append(this._IsDebugModeEnabled);
                strBuilder.Append(',');
                strBuilder.Append("IsDlpActiveCategoryListAppliedSynchronously=");
                strBuilder.Append(this._IsDlpActiveCategoryListAppliedSynchronously);
                strBuilder.Append(',');
                strBuilder.Append("IsSafeScanModeEnabled=");
                strBuilder.Append(this._IsSafeScanModeEnabled);
                strBuilder.Append(',');
                strBuilder.Append("IsVsapiInterceptorEnabled=");
                strBuilder.Append(this._IsVsapiInterceptorEnabled);
                strBuilder.Append(',');
                strBuilder.Append("LogFilesRotationHandlerGuid=");
                // The Guid is rendered through its ToString, giving the usual hyphenated form.
                strBuilder.Append(this._LogFilesRotationHandlerGuid);
                strBuilder.Append(',');
                strBuilder.Append("UseLastInstallationData=");
                strBuilder.Append(this._UseLastInstallationData);
                strBuilder.Append(',');
                     strBuilder.Append(")");
            return strBuilder.ToString();
        }
    
        /// <summary>
        /// Field initializers set the defaults of a new instance: four flags start true, the other
        /// five flags start false, and the Guid starts at its default value. These initializers
        /// must agree with the DefaultPropertyValue attributes on the matching properties.
        /// </summary>
        private System.Boolean _IsSafeScanModeEnabled = true;
        private System.Boolean _CreateCrashDumpOnUnhandledExceptions = true;
        private System.Boolean _DoProvideFileExtensionToIsys = true;
        private System.Boolean _IsDebugModeEnabled;
        private System.Boolean _IsVsapiInterceptorEnabled = true;
        private System.Boolean _IsDlpActiveCategoryListAppliedSynchronously;
        private System.Boolean _IsAllComplianceCategoriesShouldBeUsed;
        private System.Guid _LogFilesRotationHandlerGuid;
        private System.Boolean _IsAntiPhishingSilentDetectEnabled;
        private System.Boolean _UseLastInstallationData;
        /// <summary>
        /// This field starts as an empty string rather than null. Clone copies the reference, but
        /// strings are immutable, so the copy shares nothing that can be changed.
        /// </summary>
        private System.String _AuditDataUserLogin = "";
    
                /// <summary>
                /// Compares the values of two subsets.
                /// </summary>
                /// <param name="subset">The ISubsetBase instance to compare this instance to.</param>
                /// <remarks>
                /// <para>Only properties are examined and if there are differences in the properties that are stored in the mounted subobject trees, the objects are considered different.  Method, event and field values are not compared.</para>
                /// <para>Note that an instance of <see cref="Enterprise.Configuration.Subsets.Miscellaneous.DebuggingSettings"/> can only be compared
                /// to another <see cref="Enterprise.Configuration.Subsets.Miscellaneous.DebuggingSettings"/> instance.
                /// </para>
                /// <para>The method does not compare property values that are marked with the SuppressPropertyAudit attribute.</para>
                /// <para>If subset is null or not an instance of the same class as this instance, false is returned.</para>
                /// </remarks>
                /// <returns>True if the values in subset are the same as those stored in this instance.</returns>
                public bool Compare(ISubsetBase subset)
                {
                    // The as-cast yields null both for a null argument and for any other
                    // ISubsetBase type, so both cases return false instead of throwing.
                    DebuggingSettings sub = subset as DebuggingSettings;
                    if(sub == null)
                    {
                        return false;
                    }
                    // Settings are checked in alphabetical property order, and the first
                    // difference returns false. For example, two instances that differ only in
                    // IsDebugModeEnabled pass the first four checks and return false at the fifth.
                    if(!this._CreateCrashDumpOnUnhandledExceptions.Equals(sub._CreateCrashDumpOnUnhandledExceptions)) return false;
                    if(!this._DoProvideFileExtensionToIsys.Equals(sub._DoProvideFileExtensionToIsys)) return false;
                    if(!this._IsAllComplianceCategoriesShouldBeUsed.Equals(sub._IsAllComplianceCategoriesShouldBeUsed)) return false;
                    if(!this._IsAntiPhishingSilentDetectEnabled.Equals(sub._IsAntiPhishingSilentDetectEnabled)) return false;
                    if(!this._IsDebugModeEnabled.Equals(sub._IsDebugModeEnabled)) return false;
                    if(!this._IsDlpActiveCategoryListAppliedSynchronously.Equals(sub._IsDlpActiveCategoryListAppliedSynchronously)) return false;
                    if(!this._IsSafeScanModeEnabled.Equals(sub._IsSafeScanModeEnabled)) return false;
                    if(!this._IsVsapiInterceptorEnabled.Equals(sub._IsVsapiInterceptorEnabled)) return false;
                    // Guid.Equals compares values, so two separately created Guids holding the
                    // same value match.
                    if(!this._LogFilesRotationHandlerGuid.Equals(sub._LogFilesRotationHandlerGuid)) return false;
                    if(!this._UseLastInstallationData.Equals(sub._UseLastInstallationData)) return false;
                    return true;
                }
    
        /// <summary>
        /// Creates a new <see cref="Enterprise.Configuration.Subsets.Miscellaneous.DebuggingSettings"/> containing the identical tree of subobjects as this <see cref="Enterprise.Configuration.Subsets.Miscellaneous.DebuggingSettings"/>.
        /// </summary>
        public ISubsetBase Clone()
        {
            // The fresh instance first receives the field-initializer defaults, which the
            // assignments below then overwrite one by one.
            DebuggingSettings cloned = new DebuggingSettings();
                // Fields are copied directly rather than through the setters, so the copy neither
                // fires SubsetAction nor runs validation. The callback itself is not carried over,
                // so the clone's SubsetAction stays null.
                cloned._AuditDataUserLogin = this._AuditDataUserLogin;
                cloned._CreateCrashDumpOnUnhandledExceptions = this._CreateCrashDumpOnUnhandledExceptions;
                cloned._DoProvideFileExtensionToIsys = this._DoProvideFileExtensionToIsys;
                cloned._IsAllComplianceCategoriesShouldBeUsed = this._IsAllComplianceCategoriesShouldBeUsed;
                cloned._IsAntiPhishingSilentDetectEnabled = this._IsAntiPhishingSilentDetectEnabled;
                cloned._IsDebugModeEnabled = this._IsDebugModeEnabled;
                cloned._IsDlpActiveCategoryListAppliedSynchronously = this._IsDlpActiveCategoryListAppliedSynchronously;
                cloned._IsSafeScanModeEnabled = this._IsSafeScanModeEnabled;
                cloned._IsVsapiInterceptorEnabled = this._IsVsapiInterceptorEnabled;
                cloned._LogFilesRotationHandlerGuid = this._LogFilesRotationHandlerGuid;
                cloned._UseLastInstallationData = this._UseLastInstallationData;
            return cloned;
        }
    }
}

namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    /// <summary>
    /// Lists the ten settings as read-write members so callers can work through the interface
    /// instead of the concrete class. It extends IAuditDataHolder, which the class also names
    /// directly.
    /// </summary>
    public interface IDebuggingSettings : IAuditDataHolder
    {
        bool CreateCrashDumpOnUnhandledExceptions { get; set; }
        bool DoProvideFileExtensionToIsys { get; set; }
        bool IsAllComplianceCategoriesShouldBeUsed { get; set; }
        bool IsAntiPhishingSilentDetectEnabled { get; set; }
        bool IsDebugModeEnabled { get; set; }
        bool IsDlpActiveCategoryListAppliedSynchronously { get; set; }
        bool IsSafeScanModeEnabled { get; set; }
        bool IsVsapiInterceptorEnabled { get; set; }
        System.Guid LogFilesRotationHandlerGuid { get; set; }
        bool UseLastInstallationData { get; set; }
    }
}
