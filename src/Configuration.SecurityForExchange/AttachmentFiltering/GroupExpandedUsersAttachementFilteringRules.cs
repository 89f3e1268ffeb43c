/*
 * Wraps a list of RuleBasedGroupExpandedUsersScanSettings entries as a serializable configuration
 * subset. The list is exposed as a concrete array through List and as an IList of the interface
 * through the explicit IEntityList member. The interface setter checks and casts the new list,
 * passes it with the optional SubsetAction to SetActionOnModify, calls the callback, and then
 * validates; the array setter instead hands SubsetAction to ToList. Compare looks only at the
 * entries, and Clone copies the login and clones the list through CloneSubsetList.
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

	#region GroupExpandedUsersAttachementFilteringRules
    /// <summary cref="IGroupExpandedUsersAttachementFilteringRules" />
	[Serializable]
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public partial class GroupExpandedUsersAttachementFilteringRules :
		IGroupExpandedUsersAttachementFilteringRules
        , Enterprise.Configuration.Subsets.IEntityList<IRuleBasedGroupExpandedUsersScanSettings>
        , Enterprise.Configuration.IAuditDataHolder
	{
		
		#region Properties
		/// <summary>
		/// The list is created up front, so a new instance gives the getters, Compare, Clone and
		/// ToString an empty list instead of null.
		/// </summary>
		InterfacesObservableList<RuleBasedGroupExpandedUsersScanSettings, IRuleBasedGroupExpandedUsersScanSettings> _List = new InterfacesObservableList<RuleBasedGroupExpandedUsersScanSettings, IRuleBasedGroupExpandedUsersScanSettings>();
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
				_AuditDataUserLogin = value;
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        
		/// <summary>
        /// The list of RuleBasedGroupExpandedUsersScanSettings
        /// </summary>
        public RuleBasedGroupExpandedUsersScanSettings[] List {
            // The array view comes from ToArray, while the explicit IEntityList getter hands out
            // _List itself.
            get {
                return Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray(_List);
            }
            // The new list is built by ToList with SubsetAction, and no ValidateProperty call is
            // made on this path.
            set {
				_List = (InterfacesObservableList<RuleBasedGroupExpandedUsersScanSettings, IRuleBasedGroupExpandedUsersScanSettings>) Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList(typeof(InterfacesObservableList<RuleBasedGroupExpandedUsersScanSettings, IRuleBasedGroupExpandedUsersScanSettings>), value, SubsetAction);
            }
        }
        /// <summary>
        /// This explicit IEntityList member is reachable only through a reference typed as that
        /// interface.
        /// </summary>
        System.Collections.Generic.IList<IRuleBasedGroupExpandedUsersScanSettings> Enterprise.Configuration.Subsets.IEntityList<IRuleBasedGroupExpandedUsersScanSettings>.List {
			get {
				return _List;
			}
            set {
				Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<RuleBasedGroupExpandedUsersScanSettings, IRuleBasedGroupExpandedUsersScanSettings>));
				// The cast throws InvalidCastException for any other IList implementation, and
				// null passes it.
				_List = (InterfacesObservableList<RuleBasedGroupExpandedUsersScanSettings, IRuleBasedGroupExpandedUsersScanSettings>)value;
				if (SubsetAction != null) {
					Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
					SubsetAction();
				}
                // The validation key is the fully qualified IEntityList member name rather than
                // "List".
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings>.List");
            }
        }
        #endregion
		#region ToString
        /// <summary>
        /// Returns a string that respresents the current object.
        /// </summary>
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("GroupExpandedUsersAttachementFilteringRules(");
        sb.Append("AuditDataUserLogin=");
        sb.Append(_AuditDataUserLogin).Append(',');
        sb.Append("List=");
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CollectionToString(sb, _List);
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
			// A null argument or a subset of another type makes this return false.
			GroupExpandedUsersAttachementFilteringRules compareTo = subset as GroupExpandedUsersAttachementFilteringRules;
			if( compareTo == null ) {
				return false;
			}
			// Only the entries decide equality, and the audit login is not compared.
			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfSubsetsEqual(_List, compareTo._List)) {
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
			GroupExpandedUsersAttachementFilteringRules clonedObj = new GroupExpandedUsersAttachementFilteringRules();
			clonedObj._AuditDataUserLogin = _AuditDataUserLogin;
			// CloneSubsetList is given this instance's SubsetAction for the cloned list, while the
			// clone's own SubsetAction field stays unassigned.
			clonedObj._List = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneSubsetList<RuleBasedGroupExpandedUsersScanSettings, IRuleBasedGroupExpandedUsersScanSettings>(_List, SubsetAction);
            return clonedObj;
        }
        #endregion
	}
	#endregion

}
