/*
 * Holds one named profile's role assignments: a SID string and an enabled flag for each of three
 * roles, plus a change tracking Guid and an audit login. Every setter except AuditDataUserLogin
 * stores its value, fires the optional SubsetAction callback and then calls ValidateProperty.
 * Compare decides equality over every field except the audit login. Clone copies every field into
 * a new instance, and ToString lists all values in plain text.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using System;
using System.Linq;
using System.Text;

namespace Configuration.SecurityForExchange.Profiles
{
    [Serializable]
    [PersistenceGeneratedAttribute]
    public class ProfileRolesSettings : IProfileRolesSettings, IAuditDataHolder, ISubsetBase
    {

        /// <summary>
        /// Strings start empty rather than null. A fresh instance and one whose SIDs were set to ""
        /// therefore compare equal, while one set to null does not, because string.Equals treats
        /// null and "" as different.
        /// </summary>
        private string _ProfileName = "";
        private string _ProductAdministratorSid = "";
        private string _AvSecurityOfficerSid = "";
        private string _AvOperatorSid = "";
        /// <summary>
        /// All three flags default to false, so a new profile has every role switched off until a
        /// flag is set.
        /// </summary>
        private bool _IsProductAdministratorEnabled = false;
        private bool _IsAvSecurityOfficerEnabled = false;
        private bool _IsAvOperatorEnabled = false;
        /// <summary>
        /// Starts empty. Clone copies it but Compare ignores it, so a profile whose only difference
        /// is the login still compares equal.
        /// </summary>
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// Has no initializer, so it starts as default(Guid). Compare includes it, so two profiles
        /// with identical roles but different tracking values are unequal.
        /// </summary>
        private Guid _ChangeTrackingValue;
        /// <summary>
        /// Change callback for the notifying setters. It is NonSerialized and is not copied by
        /// Clone, so deserialized and cloned instances start with it null and their setters skip
        /// notification.
        /// </summary>
        [NonSerialized]
        private System.Action SubsetAction;

        /// <summary>
        /// The only setter here that never fires SubsetAction, so login changes are validated but
        /// not reported.
        /// </summary>
        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return _AuditDataUserLogin; }
            set
            {
                _AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        public string AvOperatorSid
        {
            get { return _AvOperatorSid; }
            // Each notifying setter stores the field before firing the callback, so the callback
            // reads the new value. ValidateProperty runs after both steps.
            set
            {
                _AvOperatorSid = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "AvOperatorSid");
            }
        }

        public string AvSecurityOfficerSid
        {
            get { return _AvSecurityOfficerSid; }
            set
            {
                _AvSecurityOfficerSid = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "AvSecurityOfficerSid");
            }
        }

        public Guid ChangeTrackingValue
        {
            get { return _ChangeTrackingValue; }
            // The tracking Guid notifies and validates like any other field, so assigning a new
            // Guid is itself reported as a change.
            set
            {
                _ChangeTrackingValue = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ChangeTrackingValue");
            }
        }

        public bool IsAvOperatorEnabled
        {
            get { return _IsAvOperatorEnabled; }
            set
            {
                _IsAvOperatorEnabled = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "IsAvOperatorEnabled");
            }
        }

        public bool IsAvSecurityOfficerEnabled
        {
            get { return _IsAvSecurityOfficerEnabled; }
            set
            {
                _IsAvSecurityOfficerEnabled = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "IsAvSecurityOfficerEnabled");
            }
        }

        public bool IsProductAdministratorEnabled
        {
            get { return _IsProductAdministratorEnabled; }
            set
            {
                _IsProductAdministratorEnabled = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "IsProductAdministratorEnabled");
            }
        }

        public string ProductAdministratorSid
        {
            get { return _ProductAdministratorSid; }
            set
            {
                _ProductAdministratorSid = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ProductAdministratorSid");
            }
        }

        public string ProfileName
        {
            get { return _ProfileName; }
            set
            {
                _ProfileName = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ProfileName");
            }
        }


        /// <summary>
        /// Unlike the blob-holding subsets, nothing is masked: SIDs and the profile name appear
        /// verbatim. The Guid prints in its standard hyphenated form and the flags as True or
        /// False, and a comma follows every field, including the last.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ProfileRolesSettings(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(_AuditDataUserLogin);
            sb.Append(',');
            sb.Append("AvOperatorSid=");
            sb.Append(_AvOperatorSid);
            sb.Append(',');
            sb.Append("AvSecurityOfficerSid=");
            sb.Append(_AvSecurityOfficerSid);
            sb.Append(',');
            sb.Append("ChangeTrackingValue=");
            sb.Append(_ChangeTrackingValue);
            sb.Append(',');
            sb.Append("IsAvOperatorEnabled=");
            sb.Append(_IsAvOperatorEnabled);
            sb.Append(',');
            sb.Append("IsAvSecurityOfficerEnabled=");
            sb.Append(_IsAvSecurityOfficerEnabled);
            sb.Append(',');
            sb.Append("IsProductAdministratorEnabled=");
            sb.Append(_IsProductAdministratorEnabled);
            sb.Append(',');
            sb.Append("ProductAdministratorSid=");
            sb.Append(_ProductAdministratorSid);
            sb.Append(',');
            sb.Append("ProfileName=");
            sb.Append(_ProfileName);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// Returns false for null or a non-ProfileRolesSettings argument. Fields are then checked
        /// in the order below, and the first mismatch returns false.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            var typedSubset = subset as ProfileRolesSettings;
            if (typedSubset == null)
            {
                return false;
            }
            // string.Equals is ordinal and case-sensitive, so SIDs or names that differ only in
            // letter case count as different.
            if (!string.Equals(this._AvOperatorSid, typedSubset._AvOperatorSid))
            {
                return false;
            }
            if (!string.Equals(this._AvSecurityOfficerSid, typedSubset._AvSecurityOfficerSid))
            {
                return false;
            }
            if (!this._ChangeTrackingValue.Equals(typedSubset._ChangeTrackingValue))
            {
                return false;
            }
            if (!this._IsAvOperatorEnabled.Equals(typedSubset._IsAvOperatorEnabled))
            {
                return false;
            }
            if (!this._IsAvSecurityOfficerEnabled.Equals(typedSubset._IsAvSecurityOfficerEnabled))
            {
                return false;
            }
            if (!this._IsProductAdministratorEnabled.Equals(typedSubset._IsProductAdministratorEnabled))
            {
                return false;
            }
            if (!string.Equals(this._ProductAdministratorSid, typedSubset._ProductAdministratorSid))
            {
                return false;
            }
            if (!string.Equals(this._ProfileName, typedSubset._ProfileName))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies all nine data fields, including the audit login that Compare ignores, so a clone
        /// compares equal to its source. The strings are immutable, so sharing their references
        /// does not link the two instances.
        /// </summary>
        public ISubsetBase Clone()
        {
            ProfileRolesSettings copy = new ProfileRolesSettings();
            copy._AuditDataUserLogin = this._AuditDataUserLogin;
            copy._AvOperatorSid = this._AvOperatorSid;
            copy._AvSecurityOfficerSid = this._AvSecurityOfficerSid;
            copy._ChangeTrackingValue = this._ChangeTrackingValue;
            copy._IsAvOperatorEnabled = this._IsAvOperatorEnabled;
            copy._IsAvSecurityOfficerEnabled = this._IsAvSecurityOfficerEnabled;
            copy._IsProductAdministratorEnabled = this._IsProductAdministratorEnabled;
            copy._ProductAdministratorSid = this._ProductAdministratorSid;
            copy._ProfileName = this._ProfileName;
            return copy;
        }
    }
}
