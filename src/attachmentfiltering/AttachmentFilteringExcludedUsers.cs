/*
 * Keeps an on/off switch and an observable list of ScanExcludedItem entries for users excluded
 * from attachment filtering, with the audit login of the last editor. The list is exposed two
 * ways: a public array property that converts to and from the stored list, and an explicit
 * IEntityList view that hands out the stored list itself. Changes to Enabled, or to the list
 * through the interface setter, fire the optional SubsetAction callback before validation. Compare
 * and Clone pass the list to CodeGenerationHelper's subset-aware helpers.
 */
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Validation;
using System;
using System.Collections.Generic;
using System.Text;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	[Serializable]
	[PersistenceGenerated]
	public class AttachmentFilteringExcludedUsers : IAttachmentFilteringExcludedUsers, IEntityListSettings<IScanExcludedItem>, IEntityList<IScanExcludedItem>, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";

		private bool _Enabled;

		/// <summary>
		/// Starts as an empty list rather than null, so ToString, Compare and Clone can hand it on
		/// even from a freshly built instance.
		/// </summary>
		private InterfacesObservableList<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem, IScanExcludedItem> _List = new InterfacesObservableList<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>();

		/// <summary>
		/// Not serialized; after deserialization it is null, and each setter checks for that before
		/// invoking it.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		[SuppressPropertyAudit]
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

		public bool Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				this._Enabled = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Enabled");
			}
		}

		public Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem[] List
		{
			get
			{
				return CodeGenerationHelper.ToArray<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem>(this._List);
			}
			// Unlike the interface setter, this one neither invokes SubsetAction nor calls
			// ValidateProperty; it hands the callback to ToList along with the target list type
			// and casts the result back.
			set
			{
				this._List = (InterfacesObservableList<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>)CodeGenerationHelper.ToList<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem>(typeof(InterfacesObservableList<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>), value, this.SubsetAction);
			}
		}

		IList<IScanExcludedItem> Enterprise.Configuration.Subsets.IEntityList<Configuration.SecurityForExchange.ScanExcludedItem.IScanExcludedItem>.List
		{
			get
			{
				// Returns the stored list, not a converted array, so edits made through this view
				// change this instance directly.
				return this._List;
			}
			set
			{
				// CheckValue is given the required list type before the cast; a null SubsetAction
				// skips both the SetActionOnModify hookup of the new list and the change notice.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>));
				this._List = (InterfacesObservableList<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>)value;
				if (this.SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(this._List, this.SubsetAction);
					this.SubsetAction();
				}
				// The property name passed for validation is the fully qualified explicit
				// interface name, not plain List.
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.ScanExcludedItem.IScanExcludedItem>.List");
			}
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("AttachmentFilteringExcludedUsers(");
			stringBuilder.Append("AuditDataUserLogin=");
			stringBuilder.Append(this._AuditDataUserLogin);
			stringBuilder.Append(',');
			stringBuilder.Append("Enabled=");
			stringBuilder.Append(this._Enabled);
			stringBuilder.Append(',');
			stringBuilder.Append("List=");
			CodeGenerationHelper.CollectionToString<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem>(stringBuilder, this._List);
			stringBuilder.Append(',');
			stringBuilder.Append(")");
			return stringBuilder.ToString();
		}

		public bool Compare(ISubsetBase subset)
		{
			AttachmentFilteringExcludedUsers attachmentFilteringExcludedUser = subset as AttachmentFilteringExcludedUsers;
			if (attachmentFilteringExcludedUser == null)
			{
				return false;
			}
			if (!this._Enabled.Equals(attachmentFilteringExcludedUser._Enabled))
			{
				return false;
			}
			// Enabled is checked first and the login is never compared; list equality is left to
			// SequenceOfSubsetsEqual.
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem>(this._List, attachmentFilteringExcludedUser._List))
			{
				return false;
			}
			return true;
		}

		public ISubsetBase Clone()
		{
			AttachmentFilteringExcludedUsers attachmentFilteringExcludedUser = new AttachmentFilteringExcludedUsers()
			{
				_AuditDataUserLogin = this._AuditDataUserLogin,
				_Enabled = this._Enabled,
				_List = CodeGenerationHelper.CloneSubsetList<Configuration.SecurityForExchange.ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>(this._List, this.SubsetAction)
			};
			return attachmentFilteringExcludedUser;
		}
	}
}
