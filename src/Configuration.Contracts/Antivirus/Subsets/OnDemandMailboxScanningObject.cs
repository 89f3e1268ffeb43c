/*
 * Describes one target of an on-demand scan as a serializable subset: a mailbox flag, a public
 * folder path, a user GUID and a user name, plus the audit login. Each scan setter stores the
 * value, calls SubsetAction when one is set, then calls the shared ValidateProperty helper; the
 * audit login setter only stores and validates. Compare checks the four target fields in order and
 * ignores the audit login. Clone copies all five fields without running setters.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    [global::System.Serializable, global::Enterprise.Configuration.Persistence.PersistenceGenerated()]
    public class OnDemandMailboxScanningObject : IOnDemandMailboxScanningObject, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
    {
        private string _AuditDataUserLogin = "";
        [global::Enterprise.Configuration.SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get
            {
                return _AuditDataUserLogin;
            }

            set
            {
                _AuditDataUserLogin = value;
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(AuditDataUserLogin));
            }
        }
        private bool _IsMailbox;
        public bool IsMailbox
        {
            get
            {
                return _IsMailbox;
            }

            set
            {
                _IsMailbox = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(IsMailbox));
            }
        }
        /// <summary>
        /// Starts as an empty string instead of null, so two fresh instances pass Compare's string
        /// check.
        /// </summary>
        private string _PublicFolderPath = "";
        public string PublicFolderPath
        {
            get
            {
                return _PublicFolderPath;
            }

            set
            {
                _PublicFolderPath = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(PublicFolderPath));
            }
        }
        /// <summary>
        /// Defaults to Guid.Empty, and Compare matches GUIDs by value.
        /// </summary>
        private global::System.Guid _UserGuid;
        public global::System.Guid UserGuid
        {
            get
            {
                return _UserGuid;
            }

            set
            {
                _UserGuid = value;
                // The callback runs before validation, so it sees the new GUID whatever the
                // validation call then does with it.
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(UserGuid));
            }
        }
        private string _UserName = "";
        public string UserName
        {
            get
            {
                return _UserName;
            }

            set
            {
                _UserName = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(UserName));
            }
        }
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();

            // A fresh instance gives
            // OnDemandMailboxScanningObject(AuditDataUserLogin=,IsMailbox=False,PublicFolderPath=,UserGuid=00000000-0000-0000-0000-000000000000,UserName=,)
            // with a comma after the last pair.
            sb.Append("OnDemandMailboxScanningObject(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(_AuditDataUserLogin);

            sb.Append(',');

            sb.Append("IsMailbox=");
            sb.Append(_IsMailbox);

            sb.Append(',');

            sb.Append("PublicFolderPath=");
            sb.Append(_PublicFolderPath);

            sb.Append(',');

            sb.Append("UserGuid=");
            sb.Append(_UserGuid);

            sb.Append(',');

            sb.Append("UserName=");
            sb.Append(_UserName);

            sb.Append(',');

            sb.Append(")");
            return sb.ToString();
        }

        public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
        {
            // Null or another subset type becomes null through the as cast and makes Compare
            // return false.
            var typedSubset = subset as OnDemandMailboxScanningObject;
            if (typedSubset == null)
            {
                return false;
            }

            if (!_IsMailbox.Equals(typedSubset._IsMailbox))
            {
                return false;
            }

            // The static string.Equals is ordinal and case-sensitive, so paths differing only in
            // letter case count as different. Two nulls are equal, but null and an empty string
            // are not.
            if (!string.Equals(_PublicFolderPath, typedSubset._PublicFolderPath))
            {
                return false;
            }

            if (!_UserGuid.Equals(typedSubset._UserGuid))
            {
                return false;
            }

            // User names are also compared ordinally and case-sensitively, so a name that differs
            // only in letter case fails Compare.
            if (!string.Equals(_UserName, typedSubset._UserName))
            {
                return false;
            }

            return true;
        }

        public global::Enterprise.Configuration.ISubsetBase Clone()
        {
            // The copy is filled through its backing fields, so no callback or validation runs and
            // the copy has no SubsetAction.
            var clone = new OnDemandMailboxScanningObject();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._IsMailbox = _IsMailbox;
            clone._PublicFolderPath = _PublicFolderPath;
            clone._UserGuid = _UserGuid;
            clone._UserName = _UserName;
            return clone;
        }

        /// <summary>
        /// Not serialized, so a deserialized copy carries no callback until one is set again.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Action SubsetAction;
    }
}
