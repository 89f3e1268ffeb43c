/*
 * Holds the sender-side exclusion setting: an Enabled flag and a list of ExpandedScanExcludedItem
 * entries, plus an audit login. Setters for Enabled and for the interface list store the new value
 * first. They then call SubsetAction if an owner has supplied one, and finally run
 * ValidateProperty. The list is exposed both as an array and as the live observable list. Compare
 * checks Enabled and the list. Clone copies all three values and builds a new list.
 */
using Configuration.SecurityForExchange.ScanExcludedItem;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Resources;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;
	using Enterprise.Configuration;
	using Enterprise.Configuration.Subsets;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.CodeGenerationHelpers;
	[Serializable]
	[PersistenceGenerated]
	public class GroupExpandedAttachmentFilteringSenderScanExclusions : IGroupExpandedAttachmentFilteringSenderScanExclusions, IEntityListSettings<IExpandedScanExcludedItem>, IEntityList<IExpandedScanExcludedItem>, IAuditDataHolder, ISubsetBase
	{
		/// <summary>
		/// Not serialized and never set within this class; a null value means no notification is
		/// sent.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		/// <summary>
		/// Excluded from property auditing, and its setter sends no notification; Compare does not
		/// look at it.
		/// </summary>
		[SuppressPropertyAudit]
		public string AuditDataUserLogin
		{
			get { return _AuditDataUserLogin; }
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		private string _AuditDataUserLogin = "";

		private bool _Enabled;
		public bool Enabled
		{
			get { return _Enabled; }
			set
			{
				_Enabled = value;
				// The field already holds the new value when the owner is told, and validation
				// follows the notification.
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Enabled");
			}
		}

        // Store list
        // No methods ToList or SetList required, they are contained in the CodeGenerationHelper
		private InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem> _List = new InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>();
		public ExpandedScanExcludedItem[] List
		{
			// Builds an array from _List on each read; assigning into that array's slots does not
			// reach _List.
			get { return CodeGenerationHelper.ToArray(_List); }
			set
			{
				// Converts the array through ToList together with SubsetAction; this setter does
				// no validation of its own.
				_List = (InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>)CodeGenerationHelper.ToList(typeof(InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>), value, SubsetAction);
			}
		}

        // Store for IEntityList<IExpandedScanExcludedItem>
		IList<IExpandedScanExcludedItem> IEntityList<IExpandedScanExcludedItem>.List
		{
			// Returns the backing list itself, not a copy made by this getter.
			get { return _List; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>));
				_List = (InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>)value;
				if (SubsetAction != null)
				{
					// Without this hook, edits to the newly assigned list would not reach the
					// owner; the call that follows reports the replacement itself.
					CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
					SubsetAction();
				}
				// The validated name is the fully qualified explicit interface member, not just
				// "List".
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.ScanExcludedItem.IExpandedScanExcludedItem>.List");
			}
		}
        // Store ToString method
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("GroupExpandedAttachmentFilteringSenderScanExclusions(");
            result.Append("AuditDataUserLogin=");
			result.Append(_AuditDataUserLogin);
			result.Append(',');
			result.Append("Enabled=");
			result.Append(_Enabled);
			result.Append(',');
			result.Append("List=");
			// The list text is written by CollectionToString into the same builder, and each field
			// is followed by a comma, the last one included.
			CodeGenerationHelper.CollectionToString(result, _List);
			result.Append(',');
            result.Append(")");
            return result.ToString();
        }
		public bool Compare(ISubsetBase subset)
		{
			// Returns false for null or for any other type; after that, Enabled must match and
			// SequenceOfSubsetsEqual must accept both lists.
			GroupExpandedAttachmentFilteringSenderScanExclusions obj = subset as GroupExpandedAttachmentFilteringSenderScanExclusions;
			if (obj == null)
			{
				return false;
			}
			if (!_Enabled.Equals(obj._Enabled))
            {
                return false;
            }
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual(_List, obj._List))
            {
                return false;
            }
			return true;
		}

		public ISubsetBase Clone()
		{	
			GroupExpandedAttachmentFilteringSenderScanExclusions newObj = new GroupExpandedAttachmentFilteringSenderScanExclusions();
            newObj._AuditDataUserLogin = _AuditDataUserLogin;
			newObj._Enabled = _Enabled;
			// The list is cloned with this instance's action, while the new object's own
			// SubsetAction is left null.
			newObj._List = CodeGenerationHelper.CloneSubsetList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>(_List, SubsetAction);
            return newObj;
        }
    }
}
