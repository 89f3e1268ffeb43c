namespace Configuration.SecurityForExchange.AttachmentFiltering {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime;
	using System.Text;

	using Enterprise;
	using Enterprise.Configuration.Subsets;
	using Enterprise.Configuration.Persistence;

	#region AttachmentFilteringReplacementFileContentSubset
    /// <summary cref="IAttachmentFilteringReplacementFileContentSubset" />
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public partial class AttachmentFilteringReplacementFileContentSubset :
		IAttachmentFilteringReplacementFileContentSubset
        , Configuration.SecurityForExchange.IReplacementFileContent
        , Enterprise.Configuration.IAuditDataHolder
	{
		
		#region Properties
		/// <summary>
		/// Fields start as empty strings rather than null, so ToString and Compare on a fresh
		/// instance see "" for both.
		/// </summary>
		string _Content = "";
		string _AuditDataUserLogin = "";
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
            set {
				// This setter never invokes SubsetAction, so changing only the audit login raises
				// no modification notification.
				_AuditDataUserLogin = value;
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        
		/// <summary>
        /// The content of the file used to replace attachments of a filtered type.
        /// </summary>
        public string Content {
            get {
                return _Content;
            }
            set {
				// The field is assigned before SubsetAction and ValidateProperty run, so both
				// observe the new value.
				_Content = value;
				// SubsetAction is marked NonSerialized and is null after deserialization; the
				// check lets the setter run without a listener.
				if (SubsetAction != null) {
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "Content");
            }
        }
        #endregion
		#region ToString
        /// <summary>
        /// Returns a string that respresents the current object.
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            // Example output:
            // "AttachmentFilteringReplacementFileContentSubset(AuditDataUserLogin=admin,Content=x,)".
            // Each field is followed by a comma, including the last.
            sb.Append("AttachmentFilteringReplacementFileContentSubset(");
        sb.Append("AuditDataUserLogin=");
        sb.Append(_AuditDataUserLogin).Append(',');
        sb.Append("Content=");
        sb.Append(_Content).Append(',');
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
			AttachmentFilteringReplacementFileContentSubset compareTo = subset as AttachmentFilteringReplacementFileContentSubset;
			if( compareTo == null ) {
				return false;
			}
			// Only Content decides equality. Two subsets that differ only in AuditDataUserLogin
			// compare as equal.
			if (!string.Equals(_Content, compareTo._Content)){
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
			// Fields are copied directly, bypassing the setters, so the clone fires no
			// SubsetAction and no validation. The clone's SubsetAction stays null.
			AttachmentFilteringReplacementFileContentSubset clonedObj = new AttachmentFilteringReplacementFileContentSubset();
			clonedObj._AuditDataUserLogin = _AuditDataUserLogin;
			clonedObj._Content = _Content;
            return clonedObj;
        }
        #endregion
	}
	#endregion

}
