/*
 * Holds progress counters for a mailbox and public folder scan, a nullable finish time and a task
 * status in one serializable configuration subset. Every property setter except AuditDataUserLogin
 * writes its field, fires the optional SubsetAction callback, and then passes the property name to
 * CodeGenerationHelper.ValidateProperty. Compare judges equality over the ten scan fields and
 * leaves out the login. Clone copies all eleven fields directly, without going through the
 * setters. ToString renders all eleven fields as one line.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Validation;
    using System;
    using System.Text;

    /// <summary>
    /// Besides its own subset interface this class implements IMailboxScanningInformationBase,
    /// which OnDemandScanningInformationSubset in this namespace also implements with the same
    /// eleven fields.
    /// </summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class BackgroundScanningInformationSubset2 : IBackgroundScanningInformationSubset2, IMailboxScanningInformationBase, IAuditDataHolder, ISubsetBase
    {
        
        /// <summary>
        /// Starts as an empty string rather than null; it is carried by ToString and Clone but
        /// never by Compare.
        /// </summary>
        private string _AuditDataUserLogin = "";
        
        /// <summary>
        /// Stays null until a finish time is assigned. Compare treats two nulls as equal, and a
        /// null against any set date as unequal.
        /// </summary>
        private System.Nullable<System.DateTime> _DateOfLastScanFinish;
        
        private int _ProcessedMailboxCount = 0;
        
        private int _ProcessedPublicFolderCount = 0;
        
        private int _ScannedMailboxesCount = 0;
        
        private int _ScannedPublicFoldersCount = 0;
        
        /// <summary>
        /// Has no initializer, so a new instance holds the enum's zero value; the NotActive default
        /// is declared only on the Status property attribute.
        /// </summary>
        private EwsBackgroundScanTaskState _Status;
        
        private int _ThreatInMailboxesCount;
        
        private int _ThreatInPublicFoldersCount;
        
        private int _TotalMailboxesCount;
        
        private int _TotalPublicFoldersCount;
        
        /// <summary>
        /// Optional change callback that the data property setters invoke. Being NonSerialized, it
        /// comes back null after deserialization, and Clone never copies it, so a clone starts with
        /// no callback.
        /// </summary>
        [NonSerialized()]
        private System.Action SubsetAction = null;
        
        /// <summary>
        /// Carries SuppressPropertyAudit. Unlike the other setters, this one never fires
        /// SubsetAction, so assigning only the login does not trigger the change callback.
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
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        public System.Nullable<System.DateTime> DateOfLastScanFinish
        {
            get
            {
                return this._DateOfLastScanFinish;
            }
            set
            {
                // Each setter keeps the same order: store the field, let the callback see the new
                // value, then validate. By the time ValidateProperty runs, the value is already
                // stored and announced.
                this._DateOfLastScanFinish = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DateOfLastScanFinish");
            }
        }

        /// <summary>
        /// The declared default of 0 matches the field initializer, so a freshly built instance
        /// already holds the declared default.
        /// </summary>
        [DefaultPropertyValue(new object[] { }, Values=new object[] { 0 })]
        public int ProcessedMailboxCount
        {
            get
            {
                return this._ProcessedMailboxCount;
            }
            set
            {
                this._ProcessedMailboxCount = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ProcessedMailboxCount");
            }
        }

        [DefaultPropertyValue(new object[] { }, Values=new object[] { 0 })]
        public int ProcessedPublicFolderCount
        {
            get
            {
                return this._ProcessedPublicFolderCount;
            }
            set
            {
                this._ProcessedPublicFolderCount = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ProcessedPublicFolderCount");
            }
        }

        [DefaultPropertyValue(new object[] { }, Values=new object[] { 0 })]
        public int ScannedMailboxesCount
        {
            get
            {
                return this._ScannedMailboxesCount;
            }
            set
            {
                this._ScannedMailboxesCount = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ScannedMailboxesCount");
            }
        }

        [DefaultPropertyValue(new object[] { }, Values=new object[] { 0 })]
        public int ScannedPublicFoldersCount
        {
            get
            {
                return this._ScannedPublicFoldersCount;
            }
            set
            {
                this._ScannedPublicFoldersCount = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ScannedPublicFoldersCount");
            }
        }

        /// <summary>
        /// The attribute declares NotActive as the default, while the backing field itself starts
        /// at the enum's zero value.
        /// </summary>
        [DefaultPropertyValue(new object[] { }, Values=new object[] { EwsBackgroundScanTaskState.NotActive })]
        public EwsBackgroundScanTaskState Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "Status");
            }
        }

        /// <summary>
        /// The threat and total counters have no DefaultPropertyValue attribute and no initializer,
        /// so they start at 0 only because that is the int default.
        /// </summary>
        public int ThreatInMailboxesCount
        {
            get
            {
                return this._ThreatInMailboxesCount;
            }
            set
            {
                this._ThreatInMailboxesCount = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ThreatInMailboxesCount");
            }
        }

        public int ThreatInPublicFoldersCount
        {
            get
            {
                return this._ThreatInPublicFoldersCount;
            }
            set
            {
                this._ThreatInPublicFoldersCount = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ThreatInPublicFoldersCount");
            }
        }

        public int TotalMailboxesCount
        {
            get
            {
                return this._TotalMailboxesCount;
            }
            set
            {
                this._TotalMailboxesCount = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "TotalMailboxesCount");
            }
        }

        public int TotalPublicFoldersCount
        {
            get
            {
                return this._TotalPublicFoldersCount;
            }
            set
            {
                this._TotalPublicFoldersCount = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "TotalPublicFoldersCount");
            }
        }
        
        /// <summary>
        /// Builds one line of the form
        /// "BackgroundScanningInformationSubset2(AuditDataUserLogin=...,DateOfLastScanFinish=...,...,TotalPublicFoldersCount=...,)"
        /// and reads the backing fields directly rather than the getters.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("BackgroundScanningInformationSubset2(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("DateOfLastScanFinish=");
            // The nullable date binds to Append(object). An unset date boxes to null and appends
            // nothing, so the text reads "DateOfLastScanFinish=,". A set date is formatted with
            // the current culture.
            sb.Append(this._DateOfLastScanFinish);
            sb.Append(',');
            sb.Append("ProcessedMailboxCount=");
            sb.Append(this._ProcessedMailboxCount);
            sb.Append(',');
            sb.Append("ProcessedPublicFolderCount=");
            sb.Append(this._ProcessedPublicFolderCount);
            sb.Append(',');
            sb.Append("ScannedMailboxesCount=");
            sb.Append(this._ScannedMailboxesCount);
            sb.Append(',');
            sb.Append("ScannedPublicFoldersCount=");
            sb.Append(this._ScannedPublicFoldersCount);
            sb.Append(',');
            sb.Append("Status=");
            // The enum is appended as its member name, or as its number if the value matches no
            // defined member.
            sb.Append(this._Status);
            sb.Append(',');
            sb.Append("ThreatInMailboxesCount=");
            sb.Append(this._ThreatInMailboxesCount);
            sb.Append(',');
            sb.Append("ThreatInPublicFoldersCount=");
            sb.Append(this._ThreatInPublicFoldersCount);
            sb.Append(',');
            sb.Append("TotalMailboxesCount=");
            sb.Append(this._TotalMailboxesCount);
            sb.Append(',');
            sb.Append("TotalPublicFoldersCount=");
            sb.Append(this._TotalPublicFoldersCount);
            sb.Append(',');
            // Every field, the last one included, is followed by a comma, so the text always ends
            // in ",)".
            sb.Append(")");
            return sb.ToString();
        }
        
        /// <summary>
        /// Returns false when the argument is null or cannot be cast to this type. Otherwise it
        /// checks the ten scan fields in declaration order and returns false at the first mismatch.
        /// AuditDataUserLogin is never compared, so two instances that differ only in login compare
        /// as equal.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            BackgroundScanningInformationSubset2 s = (subset as BackgroundScanningInformationSubset2);
            if ((s == null))
            {
                return false;
            }
            // Nullable Equals is used here. With this date null and s null the check passes; with
            // this date null and s set to any date it fails and Compare returns false.
            if ((this._DateOfLastScanFinish.Equals(s._DateOfLastScanFinish) == false))
            {
                return false;
            }
            if ((this._ProcessedMailboxCount.Equals(s._ProcessedMailboxCount) == false))
            {
                return false;
            }
            if ((this._ProcessedPublicFolderCount.Equals(s._ProcessedPublicFolderCount) == false))
            {
                return false;
            }
            if ((this._ScannedMailboxesCount.Equals(s._ScannedMailboxesCount) == false))
            {
                return false;
            }
            if ((this._ScannedPublicFoldersCount.Equals(s._ScannedPublicFoldersCount) == false))
            {
                return false;
            }
            if ((this._Status.Equals(s._Status) == false))
            {
                return false;
            }
            if ((this._ThreatInMailboxesCount.Equals(s._ThreatInMailboxesCount) == false))
            {
                return false;
            }
            if ((this._ThreatInPublicFoldersCount.Equals(s._ThreatInPublicFoldersCount) == false))
            {
                return false;
            }
            if ((this._TotalMailboxesCount.Equals(s._TotalMailboxesCount) == false))
            {
                return false;
            }
            if ((this._TotalPublicFoldersCount.Equals(s._TotalPublicFoldersCount) == false))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes each backing field straight into a new instance, so neither SubsetAction nor
        /// ValidateProperty runs for the copy. Every field is a string, a value type or a nullable
        /// value type, so the copy shares no mutable state with the source.
        /// </summary>
        public ISubsetBase Clone()
        {
            BackgroundScanningInformationSubset2 s = new BackgroundScanningInformationSubset2();
            s._AuditDataUserLogin = this._AuditDataUserLogin;
            s._DateOfLastScanFinish = this._DateOfLastScanFinish;
            s._ProcessedMailboxCount = this._ProcessedMailboxCount;
            s._ProcessedPublicFolderCount = this._ProcessedPublicFolderCount;
            s._ScannedMailboxesCount = this._ScannedMailboxesCount;
            s._ScannedPublicFoldersCount = this._ScannedPublicFoldersCount;
            s._Status = this._Status;
            s._ThreatInMailboxesCount = this._ThreatInMailboxesCount;
            s._ThreatInPublicFoldersCount = this._ThreatInPublicFoldersCount;
            s._TotalMailboxesCount = this._TotalMailboxesCount;
            s._TotalPublicFoldersCount = this._TotalPublicFoldersCount;
            return s;
        }
    }
}
