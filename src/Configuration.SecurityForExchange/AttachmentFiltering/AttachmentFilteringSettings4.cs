/*
 * Holds attachment filtering settings made of one enable switch and a list of
 * AttachmentFilteringRule2 rules. The rules are kept in an InterfacesObservableList, which is
 * exposed both as a concrete array and as a list of the rule interface. The switch and the
 * interface-typed Rules setter call the optional SubsetAction and then ValidateProperty, while the
 * array-typed Rules setter passes the callback to CodeGenerationHelper.ToList when it builds the
 * new list. Compare and Clone handle the rules through CodeGenerationHelper's
 * SequenceOfSubsetsEqual and CloneSubsetList.
 */
namespace Configuration.SecurityForExchange.AttachmentFiltering {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime;
	using System.Text;

	using Enterprise;
	using Enterprise.Configuration.Subsets;
	using Enterprise.Configuration.Persistence;

	#region AttachmentFilteringSettings4
    /// <summary cref="IAttachmentFilteringSettings4" />
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public partial class AttachmentFilteringSettings4 :
		IAttachmentFilteringSettings4
        , Enterprise.Configuration.IAuditDataHolder
	{
		
		#region Properties
		bool _IsAttachmentFilteringEnabled;
		string _AuditDataUserLogin = "";
		/// <summary>
		/// The list is created at construction, so Compare, Clone, ToString and the interface
		/// getter all have a list to work on in a new instance.
		/// </summary>
		InterfacesObservableList<AttachmentFilteringRule2, IAttachmentFilteringRule2> _Rules = new InterfacesObservableList<AttachmentFilteringRule2, IAttachmentFilteringRule2>();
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
				_AuditDataUserLogin = value;
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        
		/// <summary>
        /// Whether the attachment content filtering feature is enabled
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
        /// Attachment filtering rules
        /// </summary>
        public AttachmentFilteringRule2[] Rules {
            // This getter returns whatever ToArray builds from the list, while the interface
            // getter below returns _Rules itself.
            get {
                return Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray(_Rules);
            }
            // This setter converts the array with ToList and passes SubsetAction along. Unlike the
            // interface setter below, it makes no direct call to SubsetAction or ValidateProperty.
            set {
				_Rules = (InterfacesObservableList<AttachmentFilteringRule2, IAttachmentFilteringRule2>) Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList(typeof(InterfacesObservableList<AttachmentFilteringRule2, IAttachmentFilteringRule2>), value, SubsetAction);
            }
        }
        System.Collections.Generic.IList<IAttachmentFilteringRule2> IAttachmentFilteringSettings4.Rules {
			get {
				return _Rules;
			}
            set {
				// CheckValue runs before the cast. A list of any other type makes the cast throw
				// InvalidCastException, and null passes it.
				Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<AttachmentFilteringRule2, IAttachmentFilteringRule2>));
				_Rules = (InterfacesObservableList<AttachmentFilteringRule2, IAttachmentFilteringRule2>)value;
				if (SubsetAction != null) {
					Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_Rules, SubsetAction);
					SubsetAction();
				}
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings4.Rules");
            }
        }
        #endregion
		#region ToString
        /// <summary>
        /// Returns a string that respresents the current object.
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("AttachmentFilteringSettings4(");
        sb.Append("AuditDataUserLogin=");
        sb.Append(_AuditDataUserLogin).Append(',');
        sb.Append("IsAttachmentFilteringEnabled=");
        sb.Append(_IsAttachmentFilteringEnabled).Append(',');
        sb.Append("Rules=");
                // The rules are written into the same builder by CollectionToString rather than
                // through Append, and the separating comma follows.
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CollectionToString(sb, _Rules);
        sb.Append(',');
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
			AttachmentFilteringSettings4 compareTo = subset as AttachmentFilteringSettings4;
			if( compareTo == null ) {
				return false;
			}
			if (!_IsAttachmentFilteringEnabled.Equals(compareTo._IsAttachmentFilteringEnabled)){
				return false;
			}
			// After the switch matches, the rules are compared through SequenceOfSubsetsEqual.
			// AuditDataUserLogin takes no part in the comparison.
			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfSubsetsEqual(_Rules, compareTo._Rules)) {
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
			AttachmentFilteringSettings4 clonedObj = new AttachmentFilteringSettings4();
			clonedObj._AuditDataUserLogin = _AuditDataUserLogin;
			clonedObj._IsAttachmentFilteringEnabled = _IsAttachmentFilteringEnabled;
			// CloneSubsetList receives this instance's SubsetAction, not a callback belonging to
			// the clone, which Clone never assigns.
			clonedObj._Rules = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneSubsetList<AttachmentFilteringRule2, IAttachmentFilteringRule2>(_Rules, SubsetAction);
            return clonedObj;
        }
        #endregion
	}
	#endregion

}
