using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Validation;
using Enterprise.Eka.Interfaces.Licensing;
namespace Enterprise.Configuration.Subsets.Licensing
{
    /// <summary>
    /// Represents a IStoredSubset protected from unexpected changes.
    /// </summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class ActivationTicketRefreshStatusSubset : IActivationTicketRefreshStatusSubset, IAuditDataHolder, ISubsetBase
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
                // Only this setter skips SubsetAction. Changing the login is not announced.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// Gets or Sets LastCheckDate
        /// </summary>
            public System.DateTime LastCheckDate
            {
            get
            {
                return this._LastCheckDate;
            }
            set
            {
                    // The check date is stored, then announced, then validated. If validation
                    // throws, the new date stays stored.
                    this._LastCheckDate = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "LastCheckDate");
                }
            }
        /// <summary>
        /// Gets or Sets LastStatusCode
        /// </summary>
        [DefaultPropertyValue(Values = new object[] { default(LicenseOperationStatusCode) })]
            public Enterprise.Eka.Interfaces.Licensing.LicenseOperationStatusCode LastStatusCode
            {
            get
            {
                return this._LastStatusCode;
            }
            set
            {
                    this._LastStatusCode = value;
                if (this.SubsetAction != null)
                {
                    this.SubsetAction();
                }
                    CodeGenerationHelper.ValidateProperty(this, "LastStatusCode");
                }
            }
        [NonSerialized()]
        private System.Action SubsetAction;
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append("ActivationTicketRefreshStatusSubset(");
                    strBuilder.Append("AuditDataUserLogin=");
                    strBuilder.Append(this._AuditDataUserLogin);strBuilder.Append(',');
                strBuilder.Append("LastCheckDate=");
                strBuilder.Append(this._LastCheckDate);
                strBuilder.Append(',');
            strBuilder.Append("LastStatusCode=");
            // Enum formatting prints the member name, or the underlying number when no member has
            // that value.
            strBuilder.Append(this._LastStatusCode);
            strBuilder.Append(',');
                     strBuilder.Append(")");
            return strBuilder.ToString();
        }
    
        /// <summary>
        /// With no initializer, the field holds default(LicenseOperationStatusCode). This matches
        /// its DefaultPropertyValue attribute.
        /// </summary>
        private LicenseOperationStatusCode _LastStatusCode;
        /// <summary>
        /// An unset check date is DateTime.MinValue.
        /// </summary>
        private System.DateTime _LastCheckDate;
        private System.String _AuditDataUserLogin = "";
    
                /// <summary>
                /// Compares the values of two subsets.
                /// </summary>
                /// <param name="subset">The ISubsetBase instance to compare this instance to.</param>
                /// <remarks>
                /// <para>Only properties are examined and if there are differences in the properties that are stored in the mounted subobject trees, the objects are considered different.  Method, event and field values are not compared.</para>
                /// <para>Note that an instance of <see cref="Enterprise.Configuration.Subsets.Licensing.ActivationTicketRefreshStatusSubset"/> can only be compared
                /// to another <see cref="Enterprise.Configuration.Subsets.Licensing.ActivationTicketRefreshStatusSubset"/> instance.
                /// </para>
                /// <para>The method does not compare property values that are marked with the SuppressPropertyAudit attribute.</para>
                /// <para>If subset is null or not an instance of the same class as this instance, false is returned.</para>
                /// </remarks>
                /// <returns>True if the values in subset are the same as those stored in this instance.</returns>
                public bool Compare(ISubsetBase subset)
                {
                    ActivationTicketRefreshStatusSubset sub = subset as ActivationTicketRefreshStatusSubset;
                    if(sub == null)
                    {
                        return false;
                    }
                    // Only ticks are compared, so dates with equal ticks but different Kind count
                    // as equal.
                    if(!this._LastCheckDate.Equals(sub._LastCheckDate)) return false;
                    if(!this._LastStatusCode.Equals(sub._LastStatusCode)) return false;
                    return true;
                }
    
        /// <summary>
        /// Creates a new <see cref="Enterprise.Configuration.Subsets.Licensing.ActivationTicketRefreshStatusSubset"/> containing the identical tree of subobjects as this <see cref="Enterprise.Configuration.Subsets.Licensing.ActivationTicketRefreshStatusSubset"/>.
        /// </summary>
        public ISubsetBase Clone()
        {
            // Both values are copied directly. The new instance has no SubsetAction attached.
            ActivationTicketRefreshStatusSubset cloned = new ActivationTicketRefreshStatusSubset();
                cloned._AuditDataUserLogin = this._AuditDataUserLogin;
                cloned._LastCheckDate = this._LastCheckDate;
                cloned._LastStatusCode = this._LastStatusCode;
            return cloned;
        }
    }
}

namespace Enterprise.Configuration.Subsets.Licensing
{
    /// <summary>
    /// The members here must stay in step with the class above and its Compare and Clone.
    /// </summary>
    public interface IActivationTicketRefreshStatusSubset : IAuditDataHolder
    {
        System.DateTime LastCheckDate { get; set; }
        Enterprise.Eka.Interfaces.Licensing.LicenseOperationStatusCode LastStatusCode { get; set; }
    }
}
