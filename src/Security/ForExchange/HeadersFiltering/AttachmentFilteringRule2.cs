/*
 * Holds the settings of one attachment filtering rule: flags and texts, plus nested subsets for
 * keywords, size limits, formats, file masks, and included or excluded senders and recipients.
 * Each setter except AuditDataUserLogin's works in three steps. It stores the value, invokes the
 * shared SubsetAction callback when one is set, and then calls
 * CodeGenerationHelper.ValidateProperty with a property name. Nested-subset setters also pass the
 * callback to the new child through CodeGenerationHelper.SetActionOnModify. ToString, Compare and
 * Clone work on the backing fields directly rather than through the setters, so none of them fires
 * the callback or runs validation.
 */
using System;
using System.Text;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	/// <summary>
	/// Represents an attachment filtering rule
	///</summary>
	[Serializable]
	[PersistenceGenerated]
	public class AttachmentFilteringRule2 : IAttachmentFilteringRule2, IAttachmentFilteringRule, IAuditDataHolder, ISubsetBase
	{
		
		/// <summary>
		/// Backing field. Like every field here, it is read or written directly by ToString,
		/// Compare and Clone, so a new property must be added to all three to be printed, compared
		/// and copied.
		/// </summary>
		private bool _IsRuleEnabled;
		/// <summary>
		/// Enabled rule flag
		///</summary>
		public bool IsRuleEnabled
		{
			get { return _IsRuleEnabled; }
			// The field is assigned before the callback runs, so SubsetAction already sees the new
			// value. Every setter below follows the same order.
			set { _IsRuleEnabled = value;
                // SubsetAction is null on a new, cloned or deserialized instance until one is
                // assigned. In that case notification is skipped and only validation runs.
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			// Validation runs after notification, even when the callback was skipped. Scalar
			// properties pass their plain name, while nested-subset properties pass the fully
			// qualified interface member name.
			CodeGenerationHelper.ValidateProperty(this,"IsRuleEnabled");
			}
		}
		
		/// <summary>
		/// Clone copies the identifier as is and Compare checks it by value, so a clone carries the
		/// same RuleId as its source and still compares equal to it.
		/// </summary>
		private System.Guid _RuleId;
		/// <summary>
		/// Unique idenftifier
		///</summary>
		public System.Guid RuleId
		{
			get { return _RuleId; }
			set { _RuleId = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"RuleId");
			}
		}
		
		/// <summary>
		/// Starts as an empty string rather than null, so a new rule prints "RuleName=" in ToString
		/// and compares equal to another new rule.
		/// </summary>
		private string _RuleName = "";
		/// <summary>
		/// Rule name
		///</summary>
		public string RuleName
		{
			get { return _RuleName; }
			set { _RuleName = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"RuleName");
			}
		}
		
		/// <summary>
		/// ToString prints this value through StringBuilder.Append(object), which writes the enum
		/// member's name.
		/// </summary>
		private AttachmentFilteringAction _FilteringAction;
		/// <summary>
		/// Filtering action
		///</summary>
		public AttachmentFilteringAction FilteringAction
		{
			get { return _FilteringAction; }
			set { _FilteringAction = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"FilteringAction");
			}
		}
		
		private bool _DoSaveOriginalCopyToBackup;
		/// <summary>
		/// Do save email to backup
		///</summary>
		public bool DoSaveOriginalCopyToBackup
		{
			get { return _DoSaveOriginalCopyToBackup; }
			set { _DoSaveOriginalCopyToBackup = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"DoSaveOriginalCopyToBackup");
			}
		}
		
		/// <summary>
		/// Also starts empty. Compare uses ordinal string comparison, so prefixes that differ only
		/// in letter case count as different.
		/// </summary>
		private string _SubjectPrefix = "";
		/// <summary>
		/// Subject prefix
		///</summary>
		public string SubjectPrefix
		{
			get { return _SubjectPrefix; }
			set { _SubjectPrefix = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"SubjectPrefix");
			}
		}
		
		/// <summary>
		/// Unlike the other properties, this one carries [SuppressPropertyAudit] and is left out of
		/// Compare, although Clone copies it and ToString prints it.
		/// </summary>
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// The user that made any changes with this entry.
		///</summary>
		[SuppressPropertyAudit]
		public string AuditDataUserLogin { get { return _AuditDataUserLogin; } set { _AuditDataUserLogin = value;
			// Only validation runs here and SubsetAction is not invoked, so setting the login does
			// not fire the modification callback.
			CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
			} }
		
		/// <summary>
		/// Each nested subset starts as an empty instance, so a new rule's getters return objects
		/// that Compare and Clone can call into.
		/// </summary>
		private AttachmentFilteringKeywords _Keywords = new AttachmentFilteringKeywords();
		/// <summary>
		/// Keywords
		///</summary>
		public AttachmentFilteringKeywords Keywords
		{
			get { return _Keywords; }
			set { _Keywords = value;
                if (SubsetAction != null)
                {
                    // The new child and this rule's callback are given to SetActionOnModify before
                    // the callback fires for the replacement itself. Nothing is done to the child
                    // being replaced.
                    CodeGenerationHelper.SetActionOnModify(_Keywords, SubsetAction);
                    SubsetAction();
                }
			// Keywords is validated under the IAttachmentFilteringRule2 member name, while the
			// other nested subsets use IAttachmentFilteringRule member names.
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule2.Keywords");
			}
		}
		
		/// <summary>
		/// Explicit interface implementation for callers holding the interface type. It shares the
		/// backing field with the public property and repeats the same steps.
		/// </summary>
		IAttachmentFilteringKeywords IAttachmentFilteringRule2.Keywords
		{
			// CheckValue is given the concrete type before the cast, because the field can only
			// hold AttachmentFilteringKeywords and not some other implementation of the interface.
			get { return _Keywords; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringKeywords)); _Keywords = (AttachmentFilteringKeywords) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_Keywords, SubsetAction);
			// SubsetAction.Invoke() here is equivalent to the SubsetAction() call used in the
			// public setters.
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule2.Keywords");
			}
		}
		
		private AttachmentFilteringBySizeSettings _BySize = new AttachmentFilteringBySizeSettings();
		/// <summary>
		/// Settings to filter by size
		///</summary>
		public AttachmentFilteringBySizeSettings BySize
		{
			get { return _BySize; }
			set { _BySize = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_BySize, SubsetAction);
                    SubsetAction();
                }
			// The name passed matches the one in the interface setter below, so both paths
			// validate under the same key.
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.BySize");
			}
		}
		
		IAttachmentFilteringBySizeSettings IAttachmentFilteringRule.BySize
		{
			// Same shape as the Keywords interface setter, with AttachmentFilteringBySizeSettings
			// as the required type.
			get { return _BySize; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringBySizeSettings)); _BySize = (AttachmentFilteringBySizeSettings) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_BySize, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.BySize");
			}
		}
		
		/// <summary>
		/// The same class, AttachmentFilteringFormats, also backs ExcludedFormatIds. The two differ
		/// only in which property holds them.
		/// </summary>
		private AttachmentFilteringFormats _FormatIds = new AttachmentFilteringFormats();
		/// <summary>
		/// Formats to filter
		///</summary>
		public AttachmentFilteringFormats FormatIds
		{
			get { return _FormatIds; }
			set { _FormatIds = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_FormatIds, SubsetAction);
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.FormatIds");
			}
		}
		
		IAttachmentFilteringFormats IAttachmentFilteringRule.FormatIds
		{
			get { return _FormatIds; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringFormats)); _FormatIds = (AttachmentFilteringFormats) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_FormatIds, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.FormatIds");
			}
		}
		
		/// <summary>
		/// Plain flag. It is the first entry both in ToString's output and in Compare's checks.
		/// </summary>
		private bool _AddSpamConfidenceLevelHeader;
		/// <summary>
		/// Add header to the email message with spam confidence level if one of the spam confidence filter agents has detected spam.
		///</summary>
		public bool AddSpamConfidenceLevelHeader
		{
			get { return _AddSpamConfidenceLevelHeader; }
			set { _AddSpamConfidenceLevelHeader = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"AddSpamConfidenceLevelHeader");
			}
		}
		
		/// <summary>
		/// AttachmentFilteringFileMasks is shared with ExcludedFileMasks, just as the format lists
		/// share one type.
		/// </summary>
		private AttachmentFilteringFileMasks _FileMasks = new AttachmentFilteringFileMasks();
		/// <summary>
		/// File masks
		///</summary>
		public AttachmentFilteringFileMasks FileMasks
		{
			get { return _FileMasks; }
			set { _FileMasks = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_FileMasks, SubsetAction);
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.FileMasks");
			}
		}
		
		IAttachmentFilteringFileMasks IAttachmentFilteringRule.FileMasks
		{
			get { return _FileMasks; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringFileMasks)); _FileMasks = (AttachmentFilteringFileMasks) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_FileMasks, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.FileMasks");
			}
		}
		
		/// <summary>
		/// Recipients and Senders use AttachmentFilteringUsers, while their exclusion lists use the
		/// separate AttachmentFilteringExcludedUsers type.
		/// </summary>
		private AttachmentFilteringUsers _Recipients = new AttachmentFilteringUsers();
		/// <summary>
		/// Recipient masks
		///</summary>
		public AttachmentFilteringUsers Recipients
		{
			get { return _Recipients; }
			set { _Recipients = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_Recipients, SubsetAction);
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.Recipients");
			}
		}
		
		IAttachmentFilteringUsers IAttachmentFilteringRule.Recipients
		{
			get { return _Recipients; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringUsers)); _Recipients = (AttachmentFilteringUsers) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_Recipients, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.Recipients");
			}
		}
		
		private AttachmentFilteringUsers _Senders = new AttachmentFilteringUsers();
		/// <summary>
		/// Sender masks
		///</summary>
		public AttachmentFilteringUsers Senders
		{
			get { return _Senders; }
			set { _Senders = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_Senders, SubsetAction);
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.Senders");
			}
		}
		
		IAttachmentFilteringUsers IAttachmentFilteringRule.Senders
		{
			get { return _Senders; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringUsers)); _Senders = (AttachmentFilteringUsers) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_Senders, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.Senders");
			}
		}
		
		/// <summary>
		/// Plain flag with the same store, notify and validate sequence as IsRuleEnabled.
		/// </summary>
		private bool _DetectDocumentsWithMacros;
		/// <summary>
		/// Detect documents with macros
		///</summary>
		public bool DetectDocumentsWithMacros
		{
			get { return _DetectDocumentsWithMacros; }
			set { _DetectDocumentsWithMacros = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"DetectDocumentsWithMacros");
			}
		}
		
		private bool _DetectPasswordProtected;
		/// <summary>
		/// Detect password protected documents
		///</summary>
		public bool DetectPasswordProtected
		{
			get { return _DetectPasswordProtected; }
			set { _DetectPasswordProtected = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"DetectPasswordProtected");
			}
		}
		
		/// <summary>
		/// Stored independently of SubjectPrefix. Nothing in this class ties the flag to the prefix
		/// being non-empty.
		/// </summary>
		private bool _DoAddSubjectPrefix;
		/// <summary>
		/// Do add subject prefix
		///</summary>
		public bool DoAddSubjectPrefix
		{
			get { return _DoAddSubjectPrefix; }
			set { _DoAddSubjectPrefix = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"DoAddSubjectPrefix");
			}
		}
		
		private AttachmentFilteringFileMasks _ExcludedFileMasks = new AttachmentFilteringFileMasks();
		/// <summary>
		/// File masks exclusions
		///</summary>
		public AttachmentFilteringFileMasks ExcludedFileMasks
		{
			get { return _ExcludedFileMasks; }
			set { _ExcludedFileMasks = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_ExcludedFileMasks, SubsetAction);
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedFileMasks");
			}
		}
		
		IAttachmentFilteringFileMasks IAttachmentFilteringRule.ExcludedFileMasks
		{
			get { return _ExcludedFileMasks; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringFileMasks)); _ExcludedFileMasks = (AttachmentFilteringFileMasks) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_ExcludedFileMasks, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedFileMasks");
			}
		}
		
		/// <summary>
		/// An exclusion list with its own type. Its interface setter checks for
		/// AttachmentFilteringExcludedUsers, so an AttachmentFilteringUsers instance is not
		/// accepted here.
		/// </summary>
		private AttachmentFilteringExcludedUsers _ExcludedRecipients = new AttachmentFilteringExcludedUsers();
		/// <summary>
		/// Recipient masks exclusions
		///</summary>
		public AttachmentFilteringExcludedUsers ExcludedRecipients
		{
			get { return _ExcludedRecipients; }
			set { _ExcludedRecipients = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_ExcludedRecipients, SubsetAction);
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedRecipients");
			}
		}
		
		IAttachmentFilteringExcludedUsers IAttachmentFilteringRule.ExcludedRecipients
		{
			get { return _ExcludedRecipients; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringExcludedUsers)); _ExcludedRecipients = (AttachmentFilteringExcludedUsers) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_ExcludedRecipients, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedRecipients");
			}
		}
		
		private AttachmentFilteringExcludedUsers _ExcludedSenders = new AttachmentFilteringExcludedUsers();
		/// <summary>
		/// Sender masks exclusions
		///</summary>
		public AttachmentFilteringExcludedUsers ExcludedSenders
		{
			get { return _ExcludedSenders; }
			set { _ExcludedSenders = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_ExcludedSenders, SubsetAction);
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedSenders");
			}
		}
		
		IAttachmentFilteringExcludedUsers IAttachmentFilteringRule.ExcludedSenders
		{
			get { return _ExcludedSenders; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringExcludedUsers)); _ExcludedSenders = (AttachmentFilteringExcludedUsers) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_ExcludedSenders, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedSenders");
			}
		}
		
		/// <summary>
		/// Last field in declaration order. It also comes last in ToString, Compare and Clone.
		/// </summary>
		private AttachmentFilteringFormats _ExcludedFormatIds = new AttachmentFilteringFormats();
		/// <summary>
		/// Formats exclusions
		///</summary>
		public AttachmentFilteringFormats ExcludedFormatIds
		{
			get { return _ExcludedFormatIds; }
			set { _ExcludedFormatIds = value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_ExcludedFormatIds, SubsetAction);
                    SubsetAction();
                }
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedFormatIds");
			}
		}
		
		IAttachmentFilteringFormats IAttachmentFilteringRule.ExcludedFormatIds
		{
			get { return _ExcludedFormatIds; }  set { CodeGenerationHelper.CheckValue(value, typeof (AttachmentFilteringFormats)); _ExcludedFormatIds = (AttachmentFilteringFormats) value;
			if (SubsetAction != null)
			{
			CodeGenerationHelper.SetActionOnModify(_ExcludedFormatIds, SubsetAction);
			SubsetAction.Invoke();
			}
			CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringRule.ExcludedFormatIds");
			}
		}
		
		/// <summary>
		/// Returns the string representation of the object.
		///</summary>
		/// <returns>String representation.</returns>
		public override string ToString()
		{
			// Scalar fields are printed in alphabetical order first, then the nested subsets in
			// declaration order.
			StringBuilder sb = new StringBuilder();
			
			// The output looks like
			// "AttachmentFilteringRule2(AddSpamConfidenceLevelHeader=False,AuditDataUserLogin=,...,ExcludedFormatIds=...,)".
			// Every entry, including the last, is followed by a comma, and booleans print as True
			// or False.
			sb.Append("AttachmentFilteringRule2(");
			
			sb.Append("AddSpamConfidenceLevelHeader=");
			sb.Append(_AddSpamConfidenceLevelHeader);
			sb.Append(',');
			
			// The login is printed even though Compare ignores it, so two rules that compare equal
			// can still produce different strings.
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			
			sb.Append("DetectDocumentsWithMacros=");
			sb.Append(_DetectDocumentsWithMacros);
			sb.Append(',');
			
			sb.Append("DetectPasswordProtected=");
			sb.Append(_DetectPasswordProtected);
			sb.Append(',');
			
			sb.Append("DoAddSubjectPrefix=");
			sb.Append(_DoAddSubjectPrefix);
			sb.Append(',');
			
			sb.Append("DoSaveOriginalCopyToBackup=");
			sb.Append(_DoSaveOriginalCopyToBackup);
			sb.Append(',');
			
			sb.Append("FilteringAction=");
			sb.Append(_FilteringAction);
			sb.Append(',');
			
			sb.Append("IsRuleEnabled=");
			sb.Append(_IsRuleEnabled);
			sb.Append(',');
			
			sb.Append("RuleId=");
			// A Guid appended as an object uses its default ToString, which gives 32 hexadecimal
			// digits in hyphenated groups.
			sb.Append(_RuleId);
			sb.Append(',');
			
			sb.Append("RuleName=");
			sb.Append(_RuleName);
			sb.Append(',');
			
			sb.Append("SubjectPrefix=");
			sb.Append(_SubjectPrefix);
			sb.Append(',');
			
			// Each nested subset is printed through its own ToString. A null field would print
			// nothing after the '=', because StringBuilder.Append(object) skips null.
			sb.Append("Keywords=");
			sb.Append(_Keywords);
			sb.Append(',');
			
			sb.Append("BySize=");
			sb.Append(_BySize);
			sb.Append(',');
			
			sb.Append("FormatIds=");
			sb.Append(_FormatIds);
			sb.Append(',');
			
			sb.Append("FileMasks=");
			sb.Append(_FileMasks);
			sb.Append(',');
			
			sb.Append("Recipients=");
			sb.Append(_Recipients);
			sb.Append(',');
			
			sb.Append("Senders=");
			sb.Append(_Senders);
			sb.Append(',');
			
			sb.Append("ExcludedFileMasks=");
			sb.Append(_ExcludedFileMasks);
			sb.Append(',');
			
			sb.Append("ExcludedRecipients=");
			sb.Append(_ExcludedRecipients);
			sb.Append(',');
			
			sb.Append("ExcludedSenders=");
			sb.Append(_ExcludedSenders);
			sb.Append(',');
			
			sb.Append("ExcludedFormatIds=");
			sb.Append(_ExcludedFormatIds);
			sb.Append(',');
									
			// The closing parenthesis follows the trailing comma of the last entry.
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Returns True only if all properties of this instance are equal to other instance properties.
		///</summary>
		///<param name="subset">Configuration subset.</param>
		/// <returns>True if equals.</returns>
		public bool Compare(ISubsetBase subset)
		{
			// A null argument or another ISubsetBase type makes the "as" cast yield null and the
			// method return false. An instance of a subclass would still pass this check.
			var instance = subset as AttachmentFilteringRule2;
			if (instance == null)
			{
			    return false;
			}
			// Checks stop at the first difference: the ten scalar fields come first, then the ten
			// nested subsets through their own Compare.
			if (!_AddSpamConfidenceLevelHeader.Equals(instance._AddSpamConfidenceLevelHeader)) return false;
			if (!_DetectDocumentsWithMacros.Equals(instance._DetectDocumentsWithMacros)) return false;
			if (!_DetectPasswordProtected.Equals(instance._DetectPasswordProtected)) return false;
			if (!_DoAddSubjectPrefix.Equals(instance._DoAddSubjectPrefix)) return false;
			if (!_DoSaveOriginalCopyToBackup.Equals(instance._DoSaveOriginalCopyToBackup)) return false;
			if (!_FilteringAction.Equals(instance._FilteringAction)) return false;
			if (!_IsRuleEnabled.Equals(instance._IsRuleEnabled)) return false;
			if (!_RuleId.Equals(instance._RuleId)) return false;
			// Static string.Equals is an ordinal comparison and treats two nulls as equal, so
			// "Rule" and "rule" count as different names.
			if (!string.Equals(_RuleName, instance._RuleName)) return false;
			if (!string.Equals(_SubjectPrefix, instance._SubjectPrefix)) return false;
			// Whether two nested subsets match is decided entirely by their own Compare, which is
			// called with the other rule's corresponding field.
			if (!_Keywords.Compare(instance._Keywords)) return false;
			if (!_BySize.Compare(instance._BySize)) return false;
			if (!_FormatIds.Compare(instance._FormatIds)) return false;
			if (!_FileMasks.Compare(instance._FileMasks)) return false;
			if (!_Recipients.Compare(instance._Recipients)) return false;
			if (!_Senders.Compare(instance._Senders)) return false;
			if (!_ExcludedFileMasks.Compare(instance._ExcludedFileMasks)) return false;
			if (!_ExcludedRecipients.Compare(instance._ExcludedRecipients)) return false;
			if (!_ExcludedSenders.Compare(instance._ExcludedSenders)) return false;
			if (!_ExcludedFormatIds.Compare(instance._ExcludedFormatIds)) return false;
			// Reached only when all twenty listed fields match. AuditDataUserLogin is the one
			// field left out of the comparison.
			return true;
		}
		
		/// <summary>
		/// Clone
		///</summary>
		/// <returns>Clone.</returns>
		public ISubsetBase Clone()
		{
            // The clone's fields are assigned directly, bypassing the setters. Cloning therefore
            // fires no callback and runs no validation, and the clone's SubsetAction stays null.
            AttachmentFilteringRule2 clone = new AttachmentFilteringRule2();
			// Value-type fields are copied by assignment. Strings are immutable, so sharing their
			// references cannot let changes to one rule appear in the other.
			clone._AddSpamConfidenceLevelHeader = _AddSpamConfidenceLevelHeader;
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._DetectDocumentsWithMacros = _DetectDocumentsWithMacros;
			clone._DetectPasswordProtected = _DetectPasswordProtected;
			clone._DoAddSubjectPrefix = _DoAddSubjectPrefix;
			clone._DoSaveOriginalCopyToBackup = _DoSaveOriginalCopyToBackup;
			clone._FilteringAction = _FilteringAction;
			clone._IsRuleEnabled = _IsRuleEnabled;
			clone._RuleId = _RuleId;
			clone._RuleName = _RuleName;
			clone._SubjectPrefix = _SubjectPrefix;
			// Each nested subset is replaced by its own Clone result, cast back to the concrete
			// type. The instances created by the clone's field initializers are discarded, and the
			// two rules never share the same nested objects.
			clone._Keywords = (AttachmentFilteringKeywords) _Keywords.Clone();
			clone._BySize = (AttachmentFilteringBySizeSettings) _BySize.Clone();
			clone._FormatIds = (AttachmentFilteringFormats) _FormatIds.Clone();
			clone._FileMasks = (AttachmentFilteringFileMasks) _FileMasks.Clone();
			clone._Recipients = (AttachmentFilteringUsers) _Recipients.Clone();
			clone._Senders = (AttachmentFilteringUsers) _Senders.Clone();
			clone._ExcludedFileMasks = (AttachmentFilteringFileMasks) _ExcludedFileMasks.Clone();
			clone._ExcludedRecipients = (AttachmentFilteringExcludedUsers) _ExcludedRecipients.Clone();
			clone._ExcludedSenders = (AttachmentFilteringExcludedUsers) _ExcludedSenders.Clone();
			clone._ExcludedFormatIds = (AttachmentFilteringFormats) _ExcludedFormatIds.Clone();
			// The clone is returned as ISubsetBase. Callers who need the concrete type cast it
			// back, the same way this method casts the nested clones.
			return clone;
		}

		/// <summary>
		/// Excluded from serialization, so a deserialized rule has no callback and its setters skip
		/// notification until one is assigned. Clone does not copy it, and neither Compare nor
		/// ToString reads it.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;
	}
}
