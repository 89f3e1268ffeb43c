/*
 * Holds a cloud usage flag and a cloud timeout in a serializable configuration subset. The setters
 * store the value, fire the optional SubsetAction callback and then call ValidateProperty. Compare
 * looks only at the two settings, while Clone also carries the audit login.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.Subsets.Ksn;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Validation;
    using System;
    using System.Text;

    [PersistenceGenerated()]
    [Serializable()]
    public class CommonAntivirusSettings2 : ICommonAntivirusSettings2, IKsnSettings, IAuditDataHolder, ISubsetBase
    {
        
        private string _AuditDataUserLogin = "";
        
        /// <summary>
        /// Initialized to 5, matching the DefaultPropertyValue on CloudTimeout, so a fresh instance
        /// already sits inside the declared range of 1 to 600.
        /// </summary>
        private int _CloudTimeout = 5;
        
        private bool _UseCloud;
        
        [NonSerialized()]
        private System.Action SubsetAction = null;
        
        [SuppressPropertyAudit()]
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

        /// <summary>
        /// IntRangeValidator only declares the range of 1 to 600; the setter itself stores any int.
        /// Assigning 0, for example, puts 0 in the field and fires SubsetAction before
        /// ValidateProperty runs.
        /// </summary>
        [PropertyUserFriendlyName("", UserFriendlyName="KSNTimeout")]
        [DefaultPropertyValue(new object[] { }, Values=new object[] { 5 })]
        [IntRangeValidator(LowerBound=1, UpperBound=600, Negated=false, Ruleset="")]
        public int CloudTimeout
        {
            get
            {
                return this._CloudTimeout;
            }
            set
            {
                this._CloudTimeout = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "CloudTimeout");
            }
        }

        /// <summary>
        /// Defaults to false both through the attribute and through the bool field's language
        /// default.
        /// </summary>
        [PropertyUserFriendlyName("", UserFriendlyName="UseKSN")]
        [DefaultPropertyValue(new object[] { }, Values=new object[] { false })]
        public bool UseCloud
        {
            get
            {
                return this._UseCloud;
            }
            set
            {
                this._UseCloud = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "UseCloud");
            }
        }
        
        /// <summary>
        /// A fresh instance renders as
        /// "CommonAntivirusSettings2(AuditDataUserLogin=,CloudTimeout=5,UseCloud=False,)", with a
        /// comma after every field.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("CommonAntivirusSettings2(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("CloudTimeout=");
            sb.Append(this._CloudTimeout);
            sb.Append(',');
            sb.Append("UseCloud=");
            sb.Append(this._UseCloud);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }
        
        /// <summary>
        /// A null argument or a subset of another type yields false. Otherwise only CloudTimeout
        /// and UseCloud decide the result, so a different AuditDataUserLogin does not matter.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            CommonAntivirusSettings2 s = (subset as CommonAntivirusSettings2);
            if ((s == null))
            {
                return false;
            }
            if ((this._CloudTimeout.Equals(s._CloudTimeout) == false))
            {
                return false;
            }
            if ((this._UseCloud.Equals(s._UseCloud) == false))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes all three fields straight into a new instance, so no callback or validation runs,
        /// and the copy's SubsetAction stays null.
        /// </summary>
        public ISubsetBase Clone()
        {
            CommonAntivirusSettings2 s = new CommonAntivirusSettings2();
            s._AuditDataUserLogin = this._AuditDataUserLogin;
            s._CloudTimeout = this._CloudTimeout;
            s._UseCloud = this._UseCloud;
            return s;
        }
    }
}
