/*
 * Holds one set of attachment filtering settings as a serializable configuration subset: switches
 * for filtering by name, format, size and macros, the action to take, backup and subject-prefix
 * options, a size limit, and two nested collections. Each change-tracked setter stores the new
 * value, calls the optional SubsetAction callback, and then calls
 * CodeGenerationHelper.ValidateProperty with a property name. The collection setters also pass the
 * new collection and the callback to SetActionOnModify. Compare and Clone provide value equality
 * and copying, and they hand the nested collections to those collections' own Compare and Clone.
 */
namespace Configuration.SecurityForExchange.AttachmentFiltering {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime;
	using System.Text;

	using Enterprise;
	using Enterprise.Configuration.Subsets;
	using Enterprise.Configuration.Persistence;

	#region AttachmentFilteringSettings2
    /// <summary cref="IAttachmentFilteringSettings2" />
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public partial class AttachmentFilteringSettings2 :
		IAttachmentFilteringSettings2
        , Enterprise.Configuration.IAuditDataHolder
	{
		
		#region Properties
		/// <summary>
		/// The value fields start at false and 0 until a setter, Clone or deserialization assigns
		/// them.
		/// </summary>
		bool _IsAttachmentFilteringEnabled;
		bool _IsFilteringByNameEnabled;
		bool _IsFilteringByFormatEnabled;
		bool _IsFilteringBySizeEnabled;
		bool _IsFilteringByDocumentsWithMacrosEnabled;
		AttachmentFilteringAction _FilteringAction;
		bool _DoSaveOriginalCopyToBackup;
		bool _DoAddSubjectPrefix;
		/// <summary>
		/// The prefix starts empty instead of null, but the setter stores whatever it is given,
		/// null included.
		/// </summary>
		string _SubjectPrefix = "";
		/// <summary>
		/// This is stored as an int, so the largest limit it can hold is 2,147,483,647 bytes, just
		/// under 2 GiB.
		/// </summary>
		int _MaximumSizeInBytes;
		string _AuditDataUserLogin = "";
		/// <summary>
		/// Both collections are created at construction, so a new instance already has FormatIds
		/// and NamePatterns. Compare and Clone call methods on these without checking for null.
		/// </summary>
		AttachmentFilteringFormats _FormatIds = new AttachmentFilteringFormats();
		AttachmentNamePatterns _NamePatterns = new AttachmentNamePatterns();
		/// <summary>
		/// Because of NonSerialized the callback is not written out, so it is null after
		/// deserialization and every setter skips it.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;
		
		
		/// <summary>
        /// Audit Data User Login
        /// </summary>
        [Enterprise.Configuration.SuppressPropertyAuditAttribute()]
        public string AuditDataUserLogin {
            get {
                return _AuditDataUserLogin;
            }
            // This setter never invokes SubsetAction, and Compare ignores this field, so two
            // instances that differ only in this login still compare equal.
            set {
				_AuditDataUserLogin = value;
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        
		/// <summary>
        /// Whether the filtering action is required to change the subject of the message
        /// </summary>
        public bool DoAddSubjectPrefix {
            get {
                return _DoAddSubjectPrefix;
            }
            // The field is written first, so both SubsetAction and ValidateProperty see the new
            // value, and the callback runs before validation.
            set {
				_DoAddSubjectPrefix = value;
				// The null check lets the subset be used with no callback attached, such as a
				// freshly deserialized instance.
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DoAddSubjectPrefix");
            }
        }
        
		/// <summary>
        /// Indicates to save the original copy of file to backup folder or not
        /// </summary>
        public bool DoSaveOriginalCopyToBackup {
            get {
                return _DoSaveOriginalCopyToBackup;
            }
            set {
				_DoSaveOriginalCopyToBackup = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DoSaveOriginalCopyToBackup");
            }
        }
        
		/// <summary>
        /// Action to be applied to a filtered attachment
        /// </summary>
        public AttachmentFilteringAction FilteringAction {
            get {
                return _FilteringAction;
            }
            set {
				_FilteringAction = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "FilteringAction");
            }
        }
        
		/// <summary>
        /// Is Attachment Filtering Enabled.
        /// </summary>
        public bool IsAttachmentFilteringEnabled {
            get {
                return _IsAttachmentFilteringEnabled;
            }
            set {
				_IsAttachmentFilteringEnabled = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IsAttachmentFilteringEnabled");
            }
        }
        
		/// <summary>
        /// Whether the message should be treated as bad if there is an attachment with an active macros in it
        /// </summary>
        public bool IsFilteringByDocumentsWithMacrosEnabled {
            get {
                return _IsFilteringByDocumentsWithMacrosEnabled;
            }
            set {
				_IsFilteringByDocumentsWithMacrosEnabled = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IsFilteringByDocumentsWithMacrosEnabled");
            }
        }
        
		/// <summary>
        /// Whether filtering by file format is enabled
        /// </summary>
        public bool IsFilteringByFormatEnabled {
            get {
                return _IsFilteringByFormatEnabled;
            }
            set {
				_IsFilteringByFormatEnabled = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IsFilteringByFormatEnabled");
            }
        }
        
		/// <summary>
        /// Whether filtering by file name is enabled
        /// </summary>
        public bool IsFilteringByNameEnabled {
            get {
                return _IsFilteringByNameEnabled;
            }
            set {
				_IsFilteringByNameEnabled = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IsFilteringByNameEnabled");
            }
        }
        
		/// <summary>
        /// Whether filtering by size is enabled
        /// </summary>
        public bool IsFilteringBySizeEnabled {
            get {
                return _IsFilteringBySizeEnabled;
            }
            set {
				_IsFilteringBySizeEnabled = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IsFilteringBySizeEnabled");
            }
        }
        
		/// <summary>
        /// The maximum size of an attachment in bytes
        /// </summary>
        public int MaximumSizeInBytes {
            get {
                return _MaximumSizeInBytes;
            }
            // No range check happens here. Zero or a negative number is stored as is and passed on
            // to ValidateProperty.
            set {
				_MaximumSizeInBytes = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "MaximumSizeInBytes");
            }
        }
        
		/// <summary>
        /// The prefix the gateway server should add to email subjects if a detected attachment needs to change the subject of the message
        /// </summary>
        public string SubjectPrefix {
            get {
                return _SubjectPrefix;
            }
            set {
				_SubjectPrefix = value;
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "SubjectPrefix");
            }
        }
        
		/// <summary>
        /// FormatIds
        /// </summary>
        public AttachmentFilteringFormats FormatIds {
            get {
                return _FormatIds;
            }
            // Replacing the whole collection is tracked here, but when SubsetAction is null
            // SetActionOnModify is skipped too, so this setter links no callback to the new
            // collection.
            set {
				_FormatIds = value;
				if (SubsetAction != null) {
					Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_FormatIds, SubsetAction);
					SubsetAction();
				}
                // The name passed to ValidateProperty is the fully qualified interface member name
                // rather than "FormatIds", so this setter and the explicit interface setter
                // validate under the same key.
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings2.FormatIds");
            }
        }
        /// <summary>
        /// This is an explicit interface implementation. Callers holding
        /// IAttachmentFilteringSettings2 see the IAttachmentFilteringFormats type, while the
        /// backing field stays the concrete class.
        /// </summary>
        IAttachmentFilteringFormats IAttachmentFilteringSettings2.FormatIds {
			get {
				return _FormatIds;
			}
            set {
				// CheckValue is called with the required concrete type before the cast. The cast
				// itself throws InvalidCastException for an object of any other type, while null
				// passes through it.
				Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringFormats));
				_FormatIds = (AttachmentFilteringFormats)value;
				if (SubsetAction != null) {
					Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_FormatIds, SubsetAction);
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings2.FormatIds");
            }
        }
        
		/// <summary>
        /// NamePatterns
        /// </summary>
        public AttachmentNamePatterns NamePatterns {
            get {
                return _NamePatterns;
            }
            set {
				_NamePatterns = value;
				if (SubsetAction != null) {
					Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_NamePatterns, SubsetAction);
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings2.NamePatterns");
            }
        }
        /// <summary>
        /// It follows the same steps as the FormatIds interface member, applied to the name pattern
        /// collection.
        /// </summary>
        IAttachmentNamePatterns IAttachmentFilteringSettings2.NamePatterns {
			get {
				return _NamePatterns;
			}
            set {
				Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(AttachmentNamePatterns));
				_NamePatterns = (AttachmentNamePatterns)value;
				if (SubsetAction != null) {
					Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_NamePatterns, SubsetAction);
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings2.NamePatterns");
            }
        }
        #endregion
		#region ToString
        /// <summary>
        /// Returns a string that respresents the current object.
        /// </summary>
        public override string ToString() {
            // Each field is written as Name=value followed by a comma, in a fixed order starting
            // with AuditDataUserLogin. Bools render as True or False, so the text reads like
            // "...MaximumSizeInBytes=1048576,SubjectPrefix=...,FormatIds=...,NamePatterns=...,)"
            // with a comma before the closing parenthesis.
            StringBuilder sb = new StringBuilder();
            sb.Append("AttachmentFilteringSettings2(");
        sb.Append("AuditDataUserLogin=");
        sb.Append(_AuditDataUserLogin).Append(',');
        sb.Append("DoAddSubjectPrefix=");
        sb.Append(_DoAddSubjectPrefix).Append(',');
        sb.Append("DoSaveOriginalCopyToBackup=");
        sb.Append(_DoSaveOriginalCopyToBackup).Append(',');
        sb.Append("FilteringAction=");
        sb.Append(_FilteringAction).Append(',');
        sb.Append("IsAttachmentFilteringEnabled=");
        sb.Append(_IsAttachmentFilteringEnabled).Append(',');
        sb.Append("IsFilteringByDocumentsWithMacrosEnabled=");
        sb.Append(_IsFilteringByDocumentsWithMacrosEnabled).Append(',');
        sb.Append("IsFilteringByFormatEnabled=");
        sb.Append(_IsFilteringByFormatEnabled).Append(',');
        sb.Append("IsFilteringByNameEnabled=");
        sb.Append(_IsFilteringByNameEnabled).Append(',');
        sb.Append("IsFilteringBySizeEnabled=");
        sb.Append(_IsFilteringBySizeEnabled).Append(',');
        sb.Append("MaximumSizeInBytes=");
        sb.Append(_MaximumSizeInBytes).Append(',');
        sb.Append("SubjectPrefix=");
        sb.Append(_SubjectPrefix).Append(',');
        // The collections go through StringBuilder.Append(object), which uses their own ToString,
        // and a null collection appends nothing.
        sb.Append("FormatIds=");
        sb.Append(_FormatIds).Append(',');
        sb.Append("NamePatterns=");
        sb.Append(_NamePatterns).Append(',');
            sb.Append(")");
            return sb.ToString();
        }
        #endregion
		#region Compare
        /// <summary>
        /// Compare this subset to another subset and return true 
        /// if the two subsets have the same values.
        /// </summary>
        /// <param name="subset">The subset to compare this subset to.</param>
        /// <returns>A bool value indicating if these two objects have the same values.</returns>
        public bool Compare(Enterprise.Configuration.ISubsetBase subset) {
			// For a null argument or an unrelated subset type, `as` yields null and the method
			// returns false. An instance of a derived type still passes this check.
			AttachmentFilteringSettings2 compareTo = subset as AttachmentFilteringSettings2;
			if( compareTo == null ) {
				return false;
			}
			// Fields are checked one at a time and the first mismatch returns false.
			// AuditDataUserLogin and SubsetAction are never compared.
			if (!_DoAddSubjectPrefix.Equals(compareTo._DoAddSubjectPrefix)){
				return false;
			}
			if (!_DoSaveOriginalCopyToBackup.Equals(compareTo._DoSaveOriginalCopyToBackup)){
				return false;
			}
			if (!_FilteringAction.Equals(compareTo._FilteringAction)){
				return false;
			}
			if (!_IsAttachmentFilteringEnabled.Equals(compareTo._IsAttachmentFilteringEnabled)){
				return false;
			}
			if (!_IsFilteringByDocumentsWithMacrosEnabled.Equals(compareTo._IsFilteringByDocumentsWithMacrosEnabled)){
				return false;
			}
			if (!_IsFilteringByFormatEnabled.Equals(compareTo._IsFilteringByFormatEnabled)){
				return false;
			}
			if (!_IsFilteringByNameEnabled.Equals(compareTo._IsFilteringByNameEnabled)){
				return false;
			}
			if (!_IsFilteringBySizeEnabled.Equals(compareTo._IsFilteringBySizeEnabled)){
				return false;
			}
			if (!_MaximumSizeInBytes.Equals(compareTo._MaximumSizeInBytes)){
				return false;
			}
			// Static string.Equals is ordinal and case-sensitive and treats two nulls as equal, so
			// "Spam" and "SPAM" differ.
			if (!string.Equals(_SubjectPrefix, compareTo._SubjectPrefix)){
				return false;
			}
			// The nested collections are compared through their own Compare, so the result depends
			// on how those types define equality.
			if (!_FormatIds.Compare(compareTo._FormatIds)) {
				return false;
			}
			if (!_NamePatterns.Compare(compareTo._NamePatterns)) {
				return false;
			}
            return true;
        }
        #endregion
		#region Clone
        /// <summary>
        /// Get a copy of this subset.
        /// </summary>
        /// <returns>A copy of this subset.</returns>
        public Enterprise.Configuration.ISubsetBase Clone() {
			// The new instance gets its fields assigned directly instead of through the setters,
			// so neither SubsetAction nor ValidateProperty runs during cloning, and SubsetAction
			// is not copied.
			AttachmentFilteringSettings2 clonedObj = new AttachmentFilteringSettings2();
			clonedObj._AuditDataUserLogin = _AuditDataUserLogin;
			clonedObj._DoAddSubjectPrefix = _DoAddSubjectPrefix;
			clonedObj._DoSaveOriginalCopyToBackup = _DoSaveOriginalCopyToBackup;
			clonedObj._FilteringAction = _FilteringAction;
			clonedObj._IsAttachmentFilteringEnabled = _IsAttachmentFilteringEnabled;
			clonedObj._IsFilteringByDocumentsWithMacrosEnabled = _IsFilteringByDocumentsWithMacrosEnabled;
			clonedObj._IsFilteringByFormatEnabled = _IsFilteringByFormatEnabled;
			clonedObj._IsFilteringByNameEnabled = _IsFilteringByNameEnabled;
			clonedObj._IsFilteringBySizeEnabled = _IsFilteringBySizeEnabled;
			clonedObj._MaximumSizeInBytes = _MaximumSizeInBytes;
			// Strings are immutable, so sharing the same reference with the clone is enough.
			clonedObj._SubjectPrefix = _SubjectPrefix;
			// The collections are replaced by the results of their own Clone calls, cast back to
			// the concrete types, instead of sharing the original references.
			clonedObj._FormatIds = (AttachmentFilteringFormats) _FormatIds.Clone();
			clonedObj._NamePatterns = (AttachmentNamePatterns) _NamePatterns.Clone();
            return clonedObj;
        }
        #endregion
	}
	#endregion

}
