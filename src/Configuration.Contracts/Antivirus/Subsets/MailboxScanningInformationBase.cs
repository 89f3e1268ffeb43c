/*
 * Carries the persisted progress and result counters of a mailbox and public folder scan: the
 * finish time of the last scan, processed, scanned, threat and total counts for mailboxes and for
 * public folders, and a task state. Every public setter except AuditDataUserLogin follows the same
 * order: store the field, invoke SubsetAction if one is set, then call
 * CodeGenerationHelper.ValidateProperty with the property name. The setters themselves do no range
 * checks, so negative counts or processed counts above totals are held here unless the validation
 * helper objects. Compare decides equality from the ten scan fields only. Clone copies all eleven
 * fields without touching the callback.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    [global::System.Serializable, global::Enterprise.Configuration.Persistence.PersistenceGenerated()]
    public class MailboxScanningInformationBase : IMailboxScanningInformationBase, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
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
                // Unlike the other properties, this setter skips SubsetAction, and Compare never
                // reads this field, so changing only the login does not count as a difference.
                _AuditDataUserLogin = value;
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(AuditDataUserLogin));
            }
        }
        /// <summary>
        /// Has no default attribute and starts as null. Compare treats two nulls as equal and a
        /// null against a set time as different.
        /// </summary>
        private global::System.DateTime? _DateOfLastScanFinish;
        public global::System.DateTime? DateOfLastScanFinish
        {
            get
            {
                return _DateOfLastScanFinish;
            }

            set
            {
                _DateOfLastScanFinish = value;
                // Because the callback fires before validation, it observes the new value even
                // when the later validation call concerns that same value.
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(DateOfLastScanFinish));
            }
        }
        private int _ProcessedMailboxCount;
        /// <summary>
        /// The declared default of 0 matches the value a new int field already holds, so a fresh
        /// instance and a declared default agree for this counter.
        /// </summary>
        [global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { 0 })]
        public int ProcessedMailboxCount
        {
            get
            {
                return _ProcessedMailboxCount;
            }

            set
            {
                // The value is stored exactly as given. Setting it to -1 keeps -1 here, and
                // Compare then treats that instance as different from one holding 0.
                _ProcessedMailboxCount = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(ProcessedMailboxCount));
            }
        }
        private int _ProcessedPublicFolderCount;
        [global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { 0 })]
        public int ProcessedPublicFolderCount
        {
            get
            {
                return _ProcessedPublicFolderCount;
            }

            set
            {
                _ProcessedPublicFolderCount = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(ProcessedPublicFolderCount));
            }
        }
        private int _ScannedMailboxesCount;
        [global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { 0 })]
        public int ScannedMailboxesCount
        {
            get
            {
                return _ScannedMailboxesCount;
            }

            set
            {
                _ScannedMailboxesCount = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(ScannedMailboxesCount));
            }
        }
        private int _ScannedPublicFoldersCount;
        [global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { 0 })]
        public int ScannedPublicFoldersCount
        {
            get
            {
                return _ScannedPublicFoldersCount;
            }

            set
            {
                _ScannedPublicFoldersCount = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(ScannedPublicFoldersCount));
            }
        }
        private EwsBackgroundScanTaskState _Status;
        /// <summary>
        /// The field itself starts at the enum's zero member, which need not be the Idle value
        /// named by the attribute; only the attribute records Idle as the default.
        /// </summary>
        [global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { EwsBackgroundScanTaskState.Idle })]
        public EwsBackgroundScanTaskState Status
        {
            get
            {
                return _Status;
            }

            set
            {
                _Status = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(Status));
            }
        }
        private int _ThreatInMailboxesCount;
        /// <summary>
        /// The threat and total counters have no default attribute, unlike the processed and
        /// scanned counters, but otherwise share the same setter order.
        /// </summary>
        public int ThreatInMailboxesCount
        {
            get
            {
                return _ThreatInMailboxesCount;
            }

            set
            {
                _ThreatInMailboxesCount = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(ThreatInMailboxesCount));
            }
        }
        private int _ThreatInPublicFoldersCount;
        public int ThreatInPublicFoldersCount
        {
            get
            {
                return _ThreatInPublicFoldersCount;
            }

            set
            {
                _ThreatInPublicFoldersCount = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(ThreatInPublicFoldersCount));
            }
        }
        private int _TotalMailboxesCount;
        public int TotalMailboxesCount
        {
            get
            {
                return _TotalMailboxesCount;
            }

            set
            {
                _TotalMailboxesCount = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(TotalMailboxesCount));
            }
        }
        private int _TotalPublicFoldersCount;
        public int TotalPublicFoldersCount
        {
            get
            {
                return _TotalPublicFoldersCount;
            }

            set
            {
                _TotalPublicFoldersCount = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(TotalPublicFoldersCount));
            }
        }
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();

            // For a fresh instance the text starts
            // MailboxScanningInformationBase(AuditDataUserLogin=,DateOfLastScanFinish=,ProcessedMailboxCount=0,
            // and every pair, including the last, is followed by a comma before the closing
            // parenthesis.
            sb.Append("MailboxScanningInformationBase(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(_AuditDataUserLogin);

            sb.Append(',');

            sb.Append("DateOfLastScanFinish=");
            // A null DateTime? appends nothing, leaving DateOfLastScanFinish= empty; a set value
            // is turned into text with the current culture, so the output can vary between
            // machines.
            sb.Append(_DateOfLastScanFinish);

            sb.Append(',');

            sb.Append("ProcessedMailboxCount=");
            sb.Append(_ProcessedMailboxCount);

            sb.Append(',');

            sb.Append("ProcessedPublicFolderCount=");
            sb.Append(_ProcessedPublicFolderCount);

            sb.Append(',');

            sb.Append("ScannedMailboxesCount=");
            sb.Append(_ScannedMailboxesCount);

            sb.Append(',');

            sb.Append("ScannedPublicFoldersCount=");
            sb.Append(_ScannedPublicFoldersCount);

            sb.Append(',');

            sb.Append("Status=");
            // The enum is appended by its member name, for example Status=Idle, and not by its
            // number.
            sb.Append(_Status);

            sb.Append(',');

            sb.Append("ThreatInMailboxesCount=");
            sb.Append(_ThreatInMailboxesCount);

            sb.Append(',');

            sb.Append("ThreatInPublicFoldersCount=");
            sb.Append(_ThreatInPublicFoldersCount);

            sb.Append(',');

            sb.Append("TotalMailboxesCount=");
            sb.Append(_TotalMailboxesCount);

            sb.Append(',');

            sb.Append("TotalPublicFoldersCount=");
            sb.Append(_TotalPublicFoldersCount);

            sb.Append(',');

            sb.Append(")");
            return sb.ToString();
        }

        public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
        {
            // A null argument or any other subset type gives null here, so Compare returns false
            // rather than throwing.
            var typedSubset = subset as MailboxScanningInformationBase;
            if (typedSubset == null)
            {
                return false;
            }

            // Nullable Equals is true when both are null or both hold the same DateTime. A null
            // and a set time compare as different.
            if (!_DateOfLastScanFinish.Equals(typedSubset._DateOfLastScanFinish))
            {
                return false;
            }

            // The checks stop at the first field that differs, so their order affects only how
            // soon false is returned, not the result.
            if (!_ProcessedMailboxCount.Equals(typedSubset._ProcessedMailboxCount))
            {
                return false;
            }

            if (!_ProcessedPublicFolderCount.Equals(typedSubset._ProcessedPublicFolderCount))
            {
                return false;
            }

            if (!_ScannedMailboxesCount.Equals(typedSubset._ScannedMailboxesCount))
            {
                return false;
            }

            if (!_ScannedPublicFoldersCount.Equals(typedSubset._ScannedPublicFoldersCount))
            {
                return false;
            }

            if (!_Status.Equals(typedSubset._Status))
            {
                return false;
            }

            if (!_ThreatInMailboxesCount.Equals(typedSubset._ThreatInMailboxesCount))
            {
                return false;
            }

            if (!_ThreatInPublicFoldersCount.Equals(typedSubset._ThreatInPublicFoldersCount))
            {
                return false;
            }

            if (!_TotalMailboxesCount.Equals(typedSubset._TotalMailboxesCount))
            {
                return false;
            }

            if (!_TotalPublicFoldersCount.Equals(typedSubset._TotalPublicFoldersCount))
            {
                return false;
            }

            // Reached only when all ten compared fields match. AuditDataUserLogin may still differ
            // between the two instances.
            return true;
        }

        public global::Enterprise.Configuration.ISubsetBase Clone()
        {
            // Assigns the backing fields directly, so neither SubsetAction nor ValidateProperty
            // runs for the copy, and the copy's own SubsetAction starts as null.
            var clone = new MailboxScanningInformationBase();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._DateOfLastScanFinish = _DateOfLastScanFinish;
            clone._ProcessedMailboxCount = _ProcessedMailboxCount;
            clone._ProcessedPublicFolderCount = _ProcessedPublicFolderCount;
            clone._ScannedMailboxesCount = _ScannedMailboxesCount;
            clone._ScannedPublicFoldersCount = _ScannedPublicFoldersCount;
            clone._Status = _Status;
            clone._ThreatInMailboxesCount = _ThreatInMailboxesCount;
            clone._ThreatInPublicFoldersCount = _ThreatInPublicFoldersCount;
            clone._TotalMailboxesCount = _TotalMailboxesCount;
            clone._TotalPublicFoldersCount = _TotalPublicFoldersCount;
            return clone;
        }

        /// <summary>
        /// Excluded from serialization, so a deserialized instance has no callback until one is set
        /// again.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Action SubsetAction;
    }
}
