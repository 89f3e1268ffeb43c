/*
 * Describes one attachment filtering rule as a configuration subset. It holds scalar switches and
 * texts for the action, subject prefix, backup and detection checks, plus nine nested subsets for
 * size, formats, file masks, users and their exclusions. Every setter except AuditDataUserLogin's
 * stores the value, invokes SubsetAction when one is attached, and then calls
 * CodeGenerationHelper.ValidateProperty with a property name. The nested setters also pass the new
 * child and the parent's action to SetActionOnModify. Compare and Clone work on the fields
 * directly and recurse into each nested subset's own Compare and Clone, while ToString writes
 * every field in a fixed order.
 */
namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    using System;
    using System.Text;
    using Enterprise.Configuration;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets;
    
    
    /// <summary>
    ///_Class AttachmentFilteringRule_
    ///Attachment filtering rule generated code.
    ///</summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class AttachmentFilteringRule : IAttachmentFilteringRule, IAuditDataHolder, ISubsetBase
    {
        
        /// <summary>
        /// Starts as an empty string rather than null, so a fresh rule prints "RuleName=" and two
        /// fresh rules compare equal on this field.
        /// </summary>
        private string _RuleName = "";
        
        private System.Boolean _IsRuleEnabled;
        
        /// <summary>
        /// Clone copies the identifier as is, so a clone and its source carry the same RuleId, and
        /// Compare requires it to match.
        /// </summary>
        private System.Guid _RuleId;
        
        /// <summary>
        /// Starts at the enum's zero value; ToString appends it through Append(object), that is
        /// through the enum's own ToString.
        /// </summary>
        private AttachmentFilteringAction _FilteringAction;
        
        private System.Boolean _AddSpamConfidenceLevelHeader;
        
        private System.Boolean _DoSaveOriginalCopyToBackup;
        
        private System.Boolean _DoAddSubjectPrefix;
        
        /// <summary>
        /// Stored independently of DoAddSubjectPrefix; nothing in this class ties the two together,
        /// so a prefix can be set while the switch is off.
        /// </summary>
        private System.String _SubjectPrefix = "";
        
        private System.Boolean _DetectDocumentsWithMacros;
        
        private System.Boolean _DetectPasswordProtected;
        
        /// <summary>
        /// Each nested subset is created eagerly. Compare and Clone call methods on these fields
        /// without null checks, so they must stay non-null.
        /// </summary>
        private AttachmentFilteringBySizeSettings _BySize = new AttachmentFilteringBySizeSettings();
        
        private AttachmentFilteringFormats _FormatIds = new AttachmentFilteringFormats();
        
        private AttachmentFilteringFileMasks _FileMasks = new AttachmentFilteringFileMasks();
        
        /// <summary>
        /// Recipients and Senders have the same type but start as separate instances, so editing
        /// one does not touch the other unless the same object is later assigned to both.
        /// </summary>
        private AttachmentFilteringUsers _Recipients = new AttachmentFilteringUsers();
        
        private AttachmentFilteringUsers _Senders = new AttachmentFilteringUsers();
        
        private AttachmentFilteringFileMasks _ExcludedFileMasks = new AttachmentFilteringFileMasks();
        
        private AttachmentFilteringExcludedUsers _ExcludedRecipients = new AttachmentFilteringExcludedUsers();
        
        private AttachmentFilteringExcludedUsers _ExcludedSenders = new AttachmentFilteringExcludedUsers();
        
        private AttachmentFilteringFormats _ExcludedFormatIds = new AttachmentFilteringFormats();
        
        private System.String _AuditDataUserLogin = "";
        
        /// <summary>
        /// NonSerialized, so a deserialized rule has this callback null. Its setters then neither
        /// notify nor wire nested subsets through SetActionOnModify until an action is assigned.
        /// </summary>
        [NonSerialized()]
        private System.Action SubsetAction;
        
        /// <summary>
        ///publicInterface values
        ///</summary>
        /// <summary>
        ///_Property AddSpamConfidenceLevelHeader_
        ///Add "spam confidence level" header to email if it could be determined (SCL value).
        ///</summary>
        public System.Boolean AddSpamConfidenceLevelHeader
        {
            get
            {
                return this._AddSpamConfidenceLevelHeader;
            }
            set
            {
                // The field is written before SubsetAction runs, so the callback already sees the
                // new value; validation always comes last.
                this._AddSpamConfidenceLevelHeader = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "AddSpamConfidenceLevelHeader");
            }
        }
        
        /// <summary>
        ///_Property AuditDataUserLogin_
        ///Audit login
        ///</summary>
        [SuppressPropertyAudit()]
        public System.String AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            set
            {
                // No SubsetAction call here, so changing only the audit login is not reported the
                // way other properties are; Compare also ignores this field.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        
        /// <summary>
        ///_Property DetectDocumentsWithMacros_
        ///Enable check for documents containing macros
        ///</summary>
        public System.Boolean DetectDocumentsWithMacros
        {
            get
            {
                return this._DetectDocumentsWithMacros;
            }
            set
            {
                // Same order as the other scalar setters: store, notify if an action is attached,
                // validate under the plain property name.
                this._DetectDocumentsWithMacros = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DetectDocumentsWithMacros");
            }
        }
        
        /// <summary>
        ///_Property DetectPasswordProtected_
        ///Enable detection of compressed formats containing password
        ///</summary>
        public System.Boolean DetectPasswordProtected
        {
            get
            {
                return this._DetectPasswordProtected;
            }
            set
            {
                // Does not check DetectDocumentsWithMacros or any other switch; each detection
                // flag is set and validated on its own.
                this._DetectPasswordProtected = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DetectPasswordProtected");
            }
        }
        
        /// <summary>
        ///_Property DoAddSubjectPrefix_
        ///Yes -> Add the specified prefix to the subject of the message if an attachment containing malware or matching the filter criteria is detected.
        ///
        ///No -> Do not modify email's subject line.
        ///</summary>
        public System.Boolean DoAddSubjectPrefix
        {
            get
            {
                return this._DoAddSubjectPrefix;
            }
            set
            {
                // DoAddSubjectPrefix and SubjectPrefix are set separately, and each assignment
                // triggers its own SubsetAction call and validation.
                this._DoAddSubjectPrefix = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DoAddSubjectPrefix");
            }
        }
        
        /// <summary>
        ///_Property DoSaveOriginalCopyToBackup_
        ///
        ///Indicates whether to create a backup copy of the original email message if filtering attached files as specified below.
        /// 
        ///Yes -> Create a backup copy in the backup queue.
        ///
        ///No -> Do not back up the original message for this rule.
        ///</summary>
        public System.Boolean DoSaveOriginalCopyToBackup
        {
            get
            {
                return this._DoSaveOriginalCopyToBackup;
            }
            set
            {
                // Setting this flag to the value it already holds still invokes SubsetAction,
                // because the setter does not compare old and new values.
                this._DoSaveOriginalCopyToBackup = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DoSaveOriginalCopyToBackup");
            }
        }
        
        /// <summary>
        ///_Property FilteringAction_
        ///Action to perform with attachment matching filter condition
        ///</summary>
        public AttachmentFilteringAction FilteringAction
        {
            get
            {
                return this._FilteringAction;
            }
            set
            {
                // Any enum value, including one outside its named members, is stored as given
                // before the action and validation run.
                this._FilteringAction = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "FilteringAction");
            }
        }
        
        /// <summary>
        ///_Property IsRuleEnabled_
        ///Indicates whether this rule is enabled or disabled.
        ///</summary>
        public System.Boolean IsRuleEnabled
        {
            get
            {
                return this._IsRuleEnabled;
            }
            set
            {
                // Compare checks this flag, so a disabled and an enabled copy of otherwise equal
                // settings compare unequal.
                this._IsRuleEnabled = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "IsRuleEnabled");
            }
        }
        
        /// <summary>
        ///_Property RuleId_
        ///Unique internal rule ID.
        ///</summary>
        public System.Guid RuleId
        {
            get
            {
                return this._RuleId;
            }
            set
            {
                // Compare includes the identifier, so giving a rule a new RuleId makes it differ
                // from an otherwise identical rule.
                this._RuleId = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "RuleId");
            }
        }
        
        /// <summary>
        ///_Property RuleName_
        ///Name of the rule.
        ///</summary>
        public System.String RuleName
        {
            get
            {
                return this._RuleName;
            }
            set
            {
                // A null name is stored as given. Compare uses static string.Equals, so two null
                // names match, but null and "" do not.
                this._RuleName = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "RuleName");
            }
        }
        
        /// <summary>
        ///_Property SubjectPrefix_
        ///Subject line prefix for this rule.
        ///</summary>
        public System.String SubjectPrefix
        {
            get
            {
                return this._SubjectPrefix;
            }
            set
            {
                // Compare uses string.Equals, which is ordinal and case-sensitive, so prefixes
                // "[SPAM]" and "[spam]" count as different.
                this._SubjectPrefix = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "SubjectPrefix");
            }
        }
        
        /// <summary>
        ///_Property BySize_
        ///Size filter
        ///</summary>
        public AttachmentFilteringBySizeSettings BySize
        {
            get
            {
                return this._BySize;
            }
            set
            {
                // The public setter takes any AttachmentFilteringBySizeSettings without a
                // CheckValue call. Compare and Clone call into this field, so it must not be set
                // to null.
                this._BySize = value;
                if ((this.SubsetAction != null))
                {
                    // SetActionOnModify gets the new child before SubsetAction runs, and only when
                    // an action exists; with no action the child is stored without wiring.
                    CodeGenerationHelper.SetActionOnModify(this._BySize, this.SubsetAction);
                    this.SubsetAction();
                }
                // The validated name is the fully qualified interface property, the same string
                // the explicit IAttachmentFilteringRule.BySize setter passes, so both paths
                // validate under one name.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.BySize");
            }
        }
        
        /// <summary>
        ///_Property FormatIds_
        ///File format filter since 6.23.11.0
        ///</summary>
        public AttachmentFilteringFormats FormatIds
        {
            get
            {
                return this._FormatIds;
            }
            set
            {
                // Replacing FormatIds leaves ExcludedFormatIds untouched; the included and
                // excluded format sets are separate objects with separate setters.
                this._FormatIds = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._FormatIds, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.FormatIds");
            }
        }
        
        /// <summary>
        ///_Property FileMasks_
        ///File mask filter
        ///</summary>
        public AttachmentFilteringFileMasks FileMasks
        {
            get
            {
                return this._FileMasks;
            }
            set
            {
                this._FileMasks = value;
                if ((this.SubsetAction != null))
                {
                    // The new mask set is wired to the parent's action only when one is attached;
                    // a rule with no action stores the child unwired.
                    CodeGenerationHelper.SetActionOnModify(this._FileMasks, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.FileMasks");
            }
        }
        
        /// <summary>
        ///_Property Recipients_
        ///Recipients filter
        ///</summary>
        public AttachmentFilteringUsers Recipients
        {
            get
            {
                return this._Recipients;
            }
            set
            {
                // The new users object replaces the field outright; the previous instance is not
                // cleared or compared, just dropped from this rule.
                this._Recipients = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._Recipients, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.Recipients");
            }
        }
        
        /// <summary>
        ///_Property Senders_
        ///Senders filter
        ///</summary>
        public AttachmentFilteringUsers Senders
        {
            get
            {
                return this._Senders;
            }
            set
            {
                // Stored before notifying, so SubsetAction already sees the replaced Senders
                // object.
                this._Senders = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._Senders, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.Senders");
            }
        }
        
        /// <summary>
        ///_Property ExcludedFileMasks_
        ///Excluded file masks
        ///</summary>
        public AttachmentFilteringFileMasks ExcludedFileMasks
        {
            get
            {
                return this._ExcludedFileMasks;
            }
            set
            {
                this._ExcludedFileMasks = value;
                if ((this.SubsetAction != null))
                {
                    // The exclusion masks use the same type as FileMasks, so the explicit
                    // interface setters for both check against AttachmentFilteringFileMasks.
                    CodeGenerationHelper.SetActionOnModify(this._ExcludedFileMasks, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedFileMasks");
            }
        }
        
        /// <summary>
        ///_Property ExcludedRecipients_
        ///Excluded Recipients
        ///</summary>
        public AttachmentFilteringExcludedUsers ExcludedRecipients
        {
            get
            {
                return this._ExcludedRecipients;
            }
            set
            {
                // Excluded users have their own AttachmentFilteringExcludedUsers type, separate
                // from the AttachmentFilteringUsers type of Recipients and Senders.
                this._ExcludedRecipients = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._ExcludedRecipients, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedRecipients");
            }
        }
        
        /// <summary>
        ///_Property ExcludedSenders_
        ///Excluded senders
        ///</summary>
        public AttachmentFilteringExcludedUsers ExcludedSenders
        {
            get
            {
                return this._ExcludedSenders;
            }
            set
            {
                this._ExcludedSenders = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._ExcludedSenders, this.SubsetAction);
                    this.SubsetAction();
                }
                // Validation uses the qualified interface name here too, matching the explicit
                // ExcludedSenders setter.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedSenders");
            }
        }
        
        /// <summary>
        ///_Property ExcludedFormatIds_
        ///Excluded file formats id
        ///</summary>
        public AttachmentFilteringFormats ExcludedFormatIds
        {
            get
            {
                return this._ExcludedFormatIds;
            }
            set
            {
                this._ExcludedFormatIds = value;
                if ((this.SubsetAction != null))
                {
                    // Same wiring order as the other nested setters: SetActionOnModify first, then
                    // the single SubsetAction call.
                    CodeGenerationHelper.SetActionOnModify(this._ExcludedFormatIds, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedFormatIds");
            }
        }
        
        /// <summary>
        ///Implemented interface values
        ///</summary>
        IAttachmentFilteringBySizeSettings IAttachmentFilteringRule.BySize
        {
            get
            {
                // Returns the same object the public BySize property returns, so both views share
                // one instance.
                return this._BySize;
            }
            set
            {
                // CheckValue gets the concrete type before the cast; for a different non-null
                // IAttachmentFilteringBySizeSettings implementation the cast would throw
                // InvalidCastException.
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringBySizeSettings));
                this._BySize = ((AttachmentFilteringBySizeSettings)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._BySize, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.BySize");
            }
        }
        
        IAttachmentFilteringFileMasks IAttachmentFilteringRule.ExcludedFileMasks
        {
            get
            {
                return this._ExcludedFileMasks;
            }
            set
            {
                // The interface setter accepts an IAttachmentFilteringFileMasks, but the field can
                // only hold AttachmentFilteringFileMasks, so the type is checked before the cast.
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringFileMasks));
                this._ExcludedFileMasks = ((AttachmentFilteringFileMasks)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._ExcludedFileMasks, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedFileMasks");
            }
        }
        
        IAttachmentFilteringFormats IAttachmentFilteringRule.ExcludedFormatIds
        {
            get
            {
                return this._ExcludedFormatIds;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringFormats));
                this._ExcludedFormatIds = ((AttachmentFilteringFormats)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._ExcludedFormatIds, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedFormatIds");
            }
        }
        
        IAttachmentFilteringExcludedUsers IAttachmentFilteringRule.ExcludedRecipients
        {
            get
            {
                return this._ExcludedRecipients;
            }
            set
            {
                // The same check and cast apply to ExcludedSenders below; both excluded-user
                // fields need the concrete AttachmentFilteringExcludedUsers type.
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringExcludedUsers));
                this._ExcludedRecipients = ((AttachmentFilteringExcludedUsers)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._ExcludedRecipients, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedRecipients");
            }
        }
        
        IAttachmentFilteringExcludedUsers IAttachmentFilteringRule.ExcludedSenders
        {
            get
            {
                return this._ExcludedSenders;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringExcludedUsers));
                this._ExcludedSenders = ((AttachmentFilteringExcludedUsers)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._ExcludedSenders, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedSenders");
            }
        }
        
        IAttachmentFilteringFileMasks IAttachmentFilteringRule.FileMasks
        {
            get
            {
                return this._FileMasks;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringFileMasks));
                this._FileMasks = ((AttachmentFilteringFileMasks)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._FileMasks, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.FileMasks");
            }
        }
        
        IAttachmentFilteringFormats IAttachmentFilteringRule.FormatIds
        {
            get
            {
                return this._FormatIds;
            }
            set
            {
                // After the cast this path does exactly what the public FormatIds setter does:
                // wire, notify, validate under the same name.
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringFormats));
                this._FormatIds = ((AttachmentFilteringFormats)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._FormatIds, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.FormatIds");
            }
        }
        
        IAttachmentFilteringUsers IAttachmentFilteringRule.Recipients
        {
            get
            {
                return this._Recipients;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringUsers));
                this._Recipients = ((AttachmentFilteringUsers)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._Recipients, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.Recipients");
            }
        }
        
        IAttachmentFilteringUsers IAttachmentFilteringRule.Senders
        {
            get
            {
                return this._Senders;
            }
            set
            {
                // A Senders value from another IAttachmentFilteringUsers implementation cannot be
                // stored, because the field has the concrete type.
                CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringUsers));
                this._Senders = ((AttachmentFilteringUsers)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._Senders, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.Senders");
            }
        }
        
        /// <returns>
        ///Returns string that represents configuration
        ///</returns>
        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append("AttachmentFilteringRule(");
            res.Append("AddSpamConfidenceLevelHeader=");
            // Append(bool) writes "True" or "False", so a fresh rule starts as
            // "AttachmentFilteringRule(AddSpamConfidenceLevelHeader=False,AuditDataUserLogin=,...".
            res.Append(this._AddSpamConfidenceLevelHeader);
            res.Append(",");
            res.Append("AuditDataUserLogin=");
            // The audit login is printed even though Compare ignores it, so two rules that compare
            // equal can still print differently.
            res.Append(this._AuditDataUserLogin);
            res.Append(",");
            res.Append("DetectDocumentsWithMacros=");
            res.Append(this._DetectDocumentsWithMacros);
            res.Append(",");
            res.Append("DetectPasswordProtected=");
            res.Append(this._DetectPasswordProtected);
            res.Append(",");
            res.Append("DoAddSubjectPrefix=");
            res.Append(this._DoAddSubjectPrefix);
            res.Append(",");
            res.Append("DoSaveOriginalCopyToBackup=");
            res.Append(this._DoSaveOriginalCopyToBackup);
            res.Append(",");
            res.Append("FilteringAction=");
            res.Append(this._FilteringAction);
            res.Append(",");
            res.Append("IsRuleEnabled=");
            res.Append(this._IsRuleEnabled);
            res.Append(",");
            res.Append("RuleId=");
            // The Guid goes through Append(object), which uses the Guid's default ToString.
            res.Append(this._RuleId);
            res.Append(",");
            res.Append("RuleName=");
            res.Append(this._RuleName);
            res.Append(",");
            res.Append("SubjectPrefix=");
            res.Append(this._SubjectPrefix);
            res.Append(",");
            res.Append("BySize=");
            // Nested subsets also go through Append(object), which uses each subset's ToString; a
            // null field would append nothing after "BySize=".
            res.Append(this._BySize);
            res.Append(",");
            res.Append("FormatIds=");
            res.Append(this._FormatIds);
            res.Append(",");
            res.Append("FileMasks=");
            res.Append(this._FileMasks);
            res.Append(",");
            res.Append("Recipients=");
            res.Append(this._Recipients);
            res.Append(",");
            res.Append("Senders=");
            res.Append(this._Senders);
            res.Append(",");
            res.Append("ExcludedFileMasks=");
            res.Append(this._ExcludedFileMasks);
            res.Append(",");
            res.Append("ExcludedRecipients=");
            res.Append(this._ExcludedRecipients);
            res.Append(",");
            res.Append("ExcludedSenders=");
            res.Append(this._ExcludedSenders);
            res.Append(",");
            res.Append("ExcludedFormatIds=");
            res.Append(this._ExcludedFormatIds);
            res.Append(",");
            // The separator before ")" is added unconditionally, so the text always ends with
            // ",)".
            res.Append(")");
            return res.ToString();
        }
        
        public Boolean Compare(ISubsetBase subset)
        {
            // The as-cast gives null both for a null argument and for a subset of another type,
            // and either case returns false.
            AttachmentFilteringRule item = (subset as AttachmentFilteringRule);
            if ((item == null))
            {
                return false;
            }
            // Checks run one at a time and return false at the first mismatch, so later fields,
            // including every nested Compare, are skipped once an earlier field differs.
            if ((this._AddSpamConfidenceLevelHeader.Equals(item._AddSpamConfidenceLevelHeader) == false))
            {
                return false;
            }
            if ((this._DetectDocumentsWithMacros.Equals(item._DetectDocumentsWithMacros) == false))
            {
                return false;
            }
            if ((this._DetectPasswordProtected.Equals(item._DetectPasswordProtected) == false))
            {
                return false;
            }
            if ((this._DoAddSubjectPrefix.Equals(item._DoAddSubjectPrefix) == false))
            {
                return false;
            }
            if ((this._DoSaveOriginalCopyToBackup.Equals(item._DoSaveOriginalCopyToBackup) == false))
            {
                return false;
            }
            if ((this._FilteringAction.Equals(item._FilteringAction) == false))
            {
                return false;
            }
            if ((this._IsRuleEnabled.Equals(item._IsRuleEnabled) == false))
            {
                return false;
            }
            if ((this._RuleId.Equals(item._RuleId) == false))
            {
                return false;
            }
            // Static string.Equals handles null on either side and compares ordinally, so case
            // differences count.
            if ((string.Equals(this._RuleName, item._RuleName) == false))
            {
                return false;
            }
            if ((string.Equals(this._SubjectPrefix, item._SubjectPrefix) == false))
            {
                return false;
            }
            // Each nested Compare is called on this rule's field, which must be non-null; the
            // other rule's field is passed as the argument.
            if ((this._BySize.Compare(item._BySize) == false))
            {
                return false;
            }
            if ((this._FormatIds.Compare(item._FormatIds) == false))
            {
                return false;
            }
            if ((this._FileMasks.Compare(item._FileMasks) == false))
            {
                return false;
            }
            if ((this._Recipients.Compare(item._Recipients) == false))
            {
                return false;
            }
            if ((this._Senders.Compare(item._Senders) == false))
            {
                return false;
            }
            if ((this._ExcludedFileMasks.Compare(item._ExcludedFileMasks) == false))
            {
                return false;
            }
            if ((this._ExcludedRecipients.Compare(item._ExcludedRecipients) == false))
            {
                return false;
            }
            if ((this._ExcludedSenders.Compare(item._ExcludedSenders) == false))
            {
                return false;
            }
            if ((this._ExcludedFormatIds.Compare(item._ExcludedFormatIds) == false))
            {
                return false;
            }
            // AuditDataUserLogin is the only field not checked, so rules that differ only in audit
            // login compare equal.
            return true;
        }
        
        public ISubsetBase Clone()
        {
            // Built with new, so the clone first gets fresh nested subsets that the lines below
            // replace; its SubsetAction is left null.
            AttachmentFilteringRule res = new AttachmentFilteringRule();
            // Fields are assigned directly, bypassing the setters, so cloning fires no
            // SubsetAction and no validation on either object.
            res._AddSpamConfidenceLevelHeader = this._AddSpamConfidenceLevelHeader;
            res._AuditDataUserLogin = this._AuditDataUserLogin;
            res._DetectDocumentsWithMacros = this._DetectDocumentsWithMacros;
            res._DetectPasswordProtected = this._DetectPasswordProtected;
            res._DoAddSubjectPrefix = this._DoAddSubjectPrefix;
            res._DoSaveOriginalCopyToBackup = this._DoSaveOriginalCopyToBackup;
            res._FilteringAction = this._FilteringAction;
            res._IsRuleEnabled = this._IsRuleEnabled;
            res._RuleId = this._RuleId;
            // Strings and value types are copied by assignment; strings are immutable, so sharing
            // them with the source needs no copy.
            res._RuleName = this._RuleName;
            res._SubjectPrefix = this._SubjectPrefix;
            // Each nested subset is replaced by whatever its own Clone returns, cast back to the
            // concrete field type; the cast throws InvalidCastException if Clone returns another
            // type.
            res._BySize = ((AttachmentFilteringBySizeSettings)(this._BySize.Clone()));
            res._FormatIds = ((AttachmentFilteringFormats)(this._FormatIds.Clone()));
            res._FileMasks = ((AttachmentFilteringFileMasks)(this._FileMasks.Clone()));
            res._Recipients = ((AttachmentFilteringUsers)(this._Recipients.Clone()));
            res._Senders = ((AttachmentFilteringUsers)(this._Senders.Clone()));
            res._ExcludedFileMasks = ((AttachmentFilteringFileMasks)(this._ExcludedFileMasks.Clone()));
            res._ExcludedRecipients = ((AttachmentFilteringExcludedUsers)(this._ExcludedRecipients.Clone()));
            res._ExcludedSenders = ((AttachmentFilteringExcludedUsers)(this._ExcludedSenders.Clone()));
            res._ExcludedFormatIds = ((AttachmentFilteringFormats)(this._ExcludedFormatIds.Clone()));
            return res;
        }
    }
}
