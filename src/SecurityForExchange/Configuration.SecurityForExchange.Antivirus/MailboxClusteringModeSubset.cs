/*
 * Stores a single membership flag, IsDagGroupMember, in a serializable configuration subset. Its
 * setter writes the field, fires SubsetAction if one is attached, then calls ValidateProperty.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Validation;
    using System;
    using System.Text;

    [PersistenceGenerated()]
    [Serializable()]
    public class MailboxClusteringModeSubset : IMailboxClusteringModeSubset, IAuditDataHolder, ISubsetBase
    {
        
        private string _AuditDataUserLogin = "";
        
        private bool _IsDagGroupMember;
        
        /// <summary>
        /// Neither serialized nor copied by Clone, so deserialized and cloned instances carry no
        /// callback.
        /// </summary>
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
        /// No default attribute is declared here; the flag starts false from the bool default.
        /// </summary>
        public bool IsDagGroupMember
        {
            get
            {
                return this._IsDagGroupMember;
            }
            set
            {
                this._IsDagGroupMember = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "IsDagGroupMember");
            }
        }
        
        /// <summary>
        /// A fresh instance renders as
        /// "MailboxClusteringModeSubset(AuditDataUserLogin=,IsDagGroupMember=False,)".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("MailboxClusteringModeSubset(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("IsDagGroupMember=");
            sb.Append(this._IsDagGroupMember);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }
        
        /// <summary>
        /// Equality rests on IsDagGroupMember alone. The audit login is ignored, and a null or
        /// differently typed argument gives false.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            MailboxClusteringModeSubset s = (subset as MailboxClusteringModeSubset);
            if ((s == null))
            {
                return false;
            }
            if ((this._IsDagGroupMember.Equals(s._IsDagGroupMember) == false))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies both fields directly into a new instance, including the login that Compare
        /// ignores, without firing the callback or validation.
        /// </summary>
        public ISubsetBase Clone()
        {
            MailboxClusteringModeSubset s = new MailboxClusteringModeSubset();
            s._AuditDataUserLogin = this._AuditDataUserLogin;
            s._IsDagGroupMember = this._IsDagGroupMember;
            return s;
        }
    }
}
