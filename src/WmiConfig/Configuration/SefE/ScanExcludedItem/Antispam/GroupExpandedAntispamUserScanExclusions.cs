/*
 * Stores an on/off flag and a list of ExpandedScanExcludedItem exclusions, plus an audit login, as
 * a serializable subset that also implements IEntityList of IExpandedScanExcludedItem. A single
 * InterfacesObservableList backs two list properties. The public one trades arrays through ToArray
 * and ToList. The explicit interface one passes the list object in and out, checking its type on
 * the way in. The change callback is invoked by the flag and interface list setters and handed to
 * the list helpers elsewhere. Compare and Clone cover the flag and the list, and Clone also
 * carries over the login.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common;
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	[Serializable]
	public class GroupExpandedAntispamUserScanExclusions:
		IGroupExpandedAntispamUserScanExclusions,
        IEntityListSettings<IExpandedScanExcludedItem>,
        IEntityList<IExpandedScanExcludedItem>,
		Enterprise.Configuration.IAuditDataHolder,
        Enterprise.Configuration.ISubsetBase
	{
		#region Public Members

		/// <summary>
		/// Excluded from serialization and null at construction. Code in this class only invokes it
		/// after a null check.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction = null;

        [Enterprise.Configuration.SuppressPropertyAuditAttribute]
		public string AuditDataUserLogin
		{
			get
			{
				return _AuditDataUserLogin;
			}
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
			}
		}

		/// <summary>
		/// The value is stored, the callback fires if present, and the property is then validated
		/// by its short name. Since the field has no initializer, a new instance reports false.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return _Enabled;
			}
			set
			{
				_Enabled = value;
				if (SubsetAction != null)SubsetAction();
				CodeGenerationHelper.ValidateProperty(this,"Enabled");
			}
		}

        /// <summary>
        /// The getter converts the backing list with ToArray, and the setter swaps in a new backing
        /// list that ToList builds from the given array. The callback is handed to ToList rather
        /// than invoked here.
        /// </summary>
        public ExpandedScanExcludedItem[] List
        {
            get
            {
                return CodeGenerationHelper.ToArray<ExpandedScanExcludedItem>(this._List);
            }
            set
            {
                this._List = (InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>)CodeGenerationHelper.ToList<ExpandedScanExcludedItem>(typeof(InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>), value, this.SubsetAction);
            }
        }

        /// <summary>
        /// Returns the backing list object itself rather than a converted copy, so a caller holding
        /// it works on the same list that Compare, Clone and ToString use.
        /// </summary>
        IList<IExpandedScanExcludedItem>
        Enterprise.Configuration.Subsets.IEntityList<IExpandedScanExcludedItem>.List
        {
            get
            {
                return this._List;
            }
            set
            {
                // The type is checked before the cast because only the concrete observable list
                // type fits the field. Any other IList that reaches the cast throws
                // InvalidCastException.
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>));
                _List = (InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>)value;
                if (SubsetAction != null)
                {
                    // The callback is attached to the incoming list before being invoked for the
                    // assignment itself.
                    CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
                    SubsetAction();
                }

                // Validation uses the fully qualified interface member name, not the short name
                // List.
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.ScanExcludedItem.IExpandedScanExcludedItem>.List");
            }
        }

        #endregion Public Members

        #region Private Members
        
		private string _AuditDataUserLogin = "";
        private bool _Enabled;
        /// <summary>
        /// Initialized to an empty list so that the getters, Compare, ToString and Clone work on a
        /// new instance.
        /// </summary>
        private InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem> _List = new InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>();
        #endregion Private Members

        #region External


        #endregion External

        #region Common Methods

        public override String ToString()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("GroupExpandedAntispamUserScanExclusions(");
			str.Append("AuditDataUserLogin=");
			str.Append(_AuditDataUserLogin);
			str.Append(',');
			str.Append("Enabled=");
			str.Append(_Enabled);
			str.Append(',');
			str.Append("List=");
			// The helper appends the list's text into the same builder, so it lands between List=
			// and the trailing comma.
			CodeGenerationHelper.CollectionToString<ExpandedScanExcludedItem>(str, _List);
			str.Append(',');
			str.Append(")");
			return str.ToString();
		}

		public bool Compare(Enterprise.Configuration.ISubsetBase subset)
		{
			GroupExpandedAntispamUserScanExclusions other = subset as GroupExpandedAntispamUserScanExclusions;
			if (other == null) return false;
			if (!this._Enabled.Equals(other._Enabled)) return false;
			// Reached only when the flags match; the lists are then compared with
			// SequenceOfSubsetsEqual. The audit login is not compared.
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual<ExpandedScanExcludedItem>(this._List, other._List)) return false;
			return true;
		}

		public Enterprise.Configuration.ISubsetBase Clone()
		{
			GroupExpandedAntispamUserScanExclusions retVal = new GroupExpandedAntispamUserScanExclusions();
			retVal._AuditDataUserLogin = this._AuditDataUserLogin;
			retVal._Enabled = this._Enabled;
			// CloneSubsetList builds the copy's list and hands it this instance's callback, while
			// the copy's own SubsetAction field is left null.
			retVal._List = CodeGenerationHelper.CloneSubsetList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>(this._List, SubsetAction);
			return retVal;
		}

		#endregion Common Methods
	}
}
