using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Configuration.SecurityForExchange.ScanExcludedItem;

// !!! ATTENTION !!! ATTENTION !!! ATTENTION !!!
// !!!                                        !!!
// !!! THIS IS AUTO-GENERATED CLASS           !!!
// !!! DO NOT EDIT IT MANUALLY!               !!!
// !!!                                        !!!
// !!! ATTENTION !!! ATTENTION !!! ATTENTION !!!

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	[Serializable]
	[PersistenceGeneratedAttribute]
	public class AttachmentFilteringRecipientWhiteListSettings
		: IAttachmentFilteringRecipientWhiteListSettings
		
	{
		private string _AuditDataUserLogin = "";
		private Boolean _Enabled;
		private InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem> _List = new InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>();
		
		/// <summary>
		/// The property contains an user name who did modifications.
		/// </summary>
		[SuppressPropertyAudit]
		public String AuditDataUserLogin
		{
			get
			{
				return _AuditDataUserLogin;
			}
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}// AuditDataUserLogin
		
		
		public Boolean Enabled
		{
			get
			{
				return _Enabled;
			}
			set
			{
				_Enabled = value;

				if (SubsetAction != null)
				{
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "Enabled");
			}
		}// Enabled
		
		
		public ScanExcludedItem.ScanExcludedItem[] List
		{
			get
			{
				return CodeGenerationHelper.ToArray(_List);
			}
			set
			{
				_List = (InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>)CodeGenerationHelper.ToList(typeof(InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>), value, SubsetAction);
			}
		}// List
		
		IList<IScanExcludedItem> IEntityList<IScanExcludedItem>.List
		{
			get
			{
				return _List;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>));
				_List = (InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>)value;

				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.ScanExcludedItem.IScanExcludedItem>.List");
			}
		}// List
		
		[NonSerialized]
		private Action SubsetAction;
		
		/// <summary>
		/// Returns string representation of this subset
		/// </summary>
		/// <returns>string representation of this subset</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("AttachmentFilteringRecipientWhiteListSettings(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("Enabled=");
			sb.Append(_Enabled);
			sb.Append(',');
			sb.Append("List=");
			CodeGenerationHelper.CollectionToString(sb, _List);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}// ToString
		
		/// <summary>
		/// Compares with given subset
		/// </summary>
		/// <returns>true if equal</returns>
		public bool Compare(ISubsetBase subset)
		{
			AttachmentFilteringRecipientWhiteListSettings tmp = subset as AttachmentFilteringRecipientWhiteListSettings;
			if (tmp == null)
			{
				return false;
			}
			if (!_Enabled.Equals(tmp._Enabled))
			{
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual(_List, tmp._List))
			{
				return false;
			}
			return true;
		}// Compare
		
		/// <summary>
		/// Creates copy of this subset with copies of all attributes
		/// </summary>
		/// <returns>copy of the subset</returns>
		public ISubsetBase Clone()
		{
			AttachmentFilteringRecipientWhiteListSettings subset = new AttachmentFilteringRecipientWhiteListSettings();
			subset._AuditDataUserLogin = _AuditDataUserLogin;
			subset._Enabled = _Enabled;
			subset._List = CodeGenerationHelper.CloneSubsetList(_List, SubsetAction);
			return subset;
		}// Clone
		
	}// class AttachmentFilteringRecipientWhiteListSettings
}
