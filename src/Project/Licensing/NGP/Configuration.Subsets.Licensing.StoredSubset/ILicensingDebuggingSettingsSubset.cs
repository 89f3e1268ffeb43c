using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Validation;
namespace Enterprise.Configuration.Subsets.Licensing
{
    /// <summary>
    /// Represents a IStoredSubset protected from unexpected changes.
    /// </summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class LicensingDebuggingSettingsSubset : ILicensingDebuggingSettingsSubset, IAuditDataHolder, ISubsetBase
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
            set
            {
                // Unlike the other setters, this one only stores and validates. It never invokes
                // SubsetAction, so changing only the login raises no notification.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// Gets or Sets Date
        /// </summary>
            public System.DateTime Date
            {
            get
            {
                return this._Date;
            }
            set
            {
                    this._Date = value;
                // The value is stored before SubsetAction runs and before validation. If
                // ValidateProperty throws, the new Date is already stored and the notification has
                // already fired.
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "Date");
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
        /// SubsetAction is excluded from serialization. On a deserialized instance it is null, and
        /// every setter skips the notification until it is assigned again.
        /// </summary>
        [NonSerialized()]
        private System.Action SubsetAction;
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append("LicensingDebuggingSettingsSubset(");
                    strBuilder.Append("AuditDataUserLogin=");
                    strBuilder.Append(this._AuditDataUserLogin);strBuilder.Append(',');
                strBuilder.Append("Date=");
                strBuilder.Append(this._Date);
                strBuilder.Append(',');
            strBuilder.Append("IsDebugModeEnabled=");
            strBuilder.Append(this._IsDebugModeEnabled);
            strBuilder.Append(',');
                     strBuilder.Append(")");
            return strBuilder.ToString();
        }
    
        private bool _IsDebugModeEnabled;
        private System.DateTime _Date;
        private System.String _AuditDataUserLogin = "";
    
                /// <summary>
                /// Compares the values of two subsets.
                /// </summary>
                /// <param name="subset">The ISubsetBase instance to compare this instance to.</param>
                /// <remarks>
                /// <para>Only properties are examined and if there are differences in the properties that are stored in the mounted subobject trees, the objects are considered different.  Method, event and field values are not compared.</para>
                /// <para>Note that an instance of <see cref="Enterprise.Configuration.Subsets.Licensing.LicensingDebuggingSettingsSubset"/> can only be compared
                /// to another <see cref="Enterprise.Configuration.Subsets.Licensing.LicensingDebuggingSettingsSubset"/> instance.
                /// </para>
                /// <para>The method does not compare property values that are marked with the SuppressPropertyAudit attribute.</para>
                /// <para>If subset is null or not an instance of the same class as this instance, false is returned.</para>
                /// </remarks>
                /// <returns>True if the values in subset are the same as those stored in this instance.</returns>
                public bool Compare(ISubsetBase subset)
                {
                    LicensingDebuggingSettingsSubset sub = subset as LicensingDebuggingSettingsSubset;
                    if(sub == null)
                    {
                        return false;
                    }
                    // DateTime.Equals compares ticks only and ignores Kind. For example, 10:00 UTC
                    // and 10:00 Local with equal ticks compare as equal. AuditDataUserLogin is
                    // deliberately left out of the comparison.
                    if(!this._Date.Equals(sub._Date)) return false;
                    if(!this._IsDebugModeEnabled.Equals(sub._IsDebugModeEnabled)) return false;
                    return true;
                }
    
        /// <summary>
        /// Creates a new <see cref="Enterprise.Configuration.Subsets.Licensing.LicensingDebuggingSettingsSubset"/> containing the identical tree of subobjects as this <see cref="Enterprise.Configuration.Subsets.Licensing.LicensingDebuggingSettingsSubset"/>.
        /// </summary>
        public ISubsetBase Clone()
        {
            // The clone is a new instance whose SubsetAction is null, so changes made to it never
            // notify whoever observes this instance.
            LicensingDebuggingSettingsSubset cloned = new LicensingDebuggingSettingsSubset();
                cloned._AuditDataUserLogin = this._AuditDataUserLogin;
                cloned._Date = this._Date;
                cloned._IsDebugModeEnabled = this._IsDebugModeEnabled;
            return cloned;
        }
    }
}

namespace Enterprise.Configuration.Subsets.Licensing
{
    /// <summary>
    /// The members here must stay in step with the properties, Compare and Clone of the class
    /// above.
    /// </summary>
    public interface ILicensingDebuggingSettingsSubset : IAuditDataHolder
    {
        System.DateTime Date { get; set; }
        bool IsDebugModeEnabled { get; set; }
    }
}
