/*
 * Groups the settings of one rule: a RuleId plus four child subsets, namely the users checked as
 * senders and recipients and the sender and recipient exclusion lists. Each child has a public
 * property of its concrete type and an explicit interface property. On assignment, both kinds
 * store the child and, when SubsetAction is set, hook the child to that action and fire it. Both
 * then validate under the same interface-qualified name. Compare and Clone work recursively,
 * handing each child to the child's own Compare and Clone. The audit login is ignored in every
 * comparison.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Configuration.SecurityForExchange.ScanExcludedItem;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	[Serializable]
	[PersistenceGenerated]
	public class RuleBasedGroupExpandedUsersScanSettings : IRuleBasedGroupExpandedUsersScanSettings, IAuditDataHolder, ISubsetBase
	{
		/// <summary>
		/// Not serialized and not assigned in this class; while null, assigning a child neither
		/// hooks the child to any action nor sends a notification.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		/// <summary>
		/// Its setter sends no notification, and Compare at this level and in every child ignores
		/// the login.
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

		private Guid _RuleId;
		public Guid RuleId
		{
			get { return _RuleId; }
			set
			{
				_RuleId = value;
				// RuleId is a plain value, so there is nothing to hook; only the notification
				// fires.
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "RuleId");
			}
		}

		/// <summary>
		/// Each child starts as a fresh empty instance. Compare, Clone and the Compare calls on
		/// children all call methods on these fields, so they must stay non-null.
		/// </summary>
		private GroupExpandedAttachmentFilteringUsers _Senders = new GroupExpandedAttachmentFilteringUsers();
		public GroupExpandedAttachmentFilteringUsers Senders
		{
			get { return _Senders; }
			set
			{
				_Senders = value;
				if (SubsetAction != null)
				{
					// Registers this owner's action on the child so that edits inside Senders
					// notify the owner, then fires once for the replacement.
					CodeGenerationHelper.SetActionOnModify(_Senders, SubsetAction);
					SubsetAction();
				}
				// Both this setter and the explicit one validate under the interface-qualified
				// name, so either path reports the same property.
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings.Senders");
			}
		}
        // Store Explicit implementations of the ISubsetInterface
		IGroupExpandedAttachmentFilteringUsers IRuleBasedGroupExpandedUsersScanSettings.Senders
		{
			get { return _Senders; }
			set
			{
				// Only a GroupExpandedAttachmentFilteringUsers passes the cast on the next line;
				// another implementation of the interface fails it.
				CodeGenerationHelper.CheckValue(value, typeof(GroupExpandedAttachmentFilteringUsers));
				_Senders = (GroupExpandedAttachmentFilteringUsers)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_Senders, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings.Senders");
			}
		}

		/// <summary>
		/// Recipients uses the same type as Senders, so both carry a Scope and a list.
		/// </summary>
		private GroupExpandedAttachmentFilteringUsers _Recipients = new GroupExpandedAttachmentFilteringUsers();
		public GroupExpandedAttachmentFilteringUsers Recipients
		{
			get { return _Recipients; }
			set
			{
				_Recipients = value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_Recipients, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings.Recipients");
			}
		}
        // Store Explicit implementations of the ISubsetInterface
		IGroupExpandedAttachmentFilteringUsers IRuleBasedGroupExpandedUsersScanSettings.Recipients
		{
			get { return _Recipients; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(GroupExpandedAttachmentFilteringUsers));
				_Recipients = (GroupExpandedAttachmentFilteringUsers)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_Recipients, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings.Recipients");
			}
		}

		/// <summary>
		/// The exclusion children use separate sender and recipient types, each with an Enabled
		/// flag instead of a Scope.
		/// </summary>
		private GroupExpandedAttachmentFilteringSenderScanExclusions _ExcludedSenders = new GroupExpandedAttachmentFilteringSenderScanExclusions();
		public GroupExpandedAttachmentFilteringSenderScanExclusions ExcludedSenders
		{
			get { return _ExcludedSenders; }
			set
			{
				_ExcludedSenders = value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_ExcludedSenders, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings.ExcludedSenders");
			}
		}
        // Store Explicit implementations of the ISubsetInterface
		IGroupExpandedAttachmentFilteringSenderScanExclusions IRuleBasedGroupExpandedUsersScanSettings.ExcludedSenders
		{
			get { return _ExcludedSenders; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(GroupExpandedAttachmentFilteringSenderScanExclusions));
				_ExcludedSenders = (GroupExpandedAttachmentFilteringSenderScanExclusions)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_ExcludedSenders, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings.ExcludedSenders");
			}
		}

		private GroupExpandedAttachmentFilteringRecipientScanExclusions _ExcludedRecipients = new GroupExpandedAttachmentFilteringRecipientScanExclusions();
		public GroupExpandedAttachmentFilteringRecipientScanExclusions ExcludedRecipients
		{
			get { return _ExcludedRecipients; }
			set
			{
				_ExcludedRecipients = value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_ExcludedRecipients, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings.ExcludedRecipients");
			}
		}
        // Store Explicit implementations of the ISubsetInterface
		IGroupExpandedAttachmentFilteringRecipientScanExclusions IRuleBasedGroupExpandedUsersScanSettings.ExcludedRecipients
		{
			get { return _ExcludedRecipients; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(GroupExpandedAttachmentFilteringRecipientScanExclusions));
				// As with the other explicit setters, the stored field keeps the concrete type, so
				// Compare and Clone can call its members directly.
				_ExcludedRecipients = (GroupExpandedAttachmentFilteringRecipientScanExclusions)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_ExcludedRecipients, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IRuleBasedGroupExpandedUsersScanSettings.ExcludedRecipients");
			}
		}
        // Store ToString method
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("RuleBasedGroupExpandedUsersScanSettings(");
            result.Append("AuditDataUserLogin=");
			result.Append(_AuditDataUserLogin);
			result.Append(',');
			result.Append("RuleId=");
			// The Guid is written in its default hyphenated form, and each child adds its own full
			// ToString text. The result nests, as in
			// RuleBasedGroupExpandedUsersScanSettings(AuditDataUserLogin=,RuleId=...,Senders=GroupExpandedAttachmentFilteringUsers(...),...,).
			result.Append(_RuleId);
			result.Append(',');
			result.Append("Senders=");
			result.Append(_Senders);
			result.Append(',');
            result.Append("Recipients=");
			result.Append(_Recipients);
			result.Append(',');
			result.Append("ExcludedSenders=");
			result.Append(_ExcludedSenders);
			result.Append(',');
            result.Append("ExcludedRecipients=");
			result.Append(_ExcludedRecipients);
			result.Append(',');
            result.Append(")");
            return result.ToString();
        }
		public bool Compare(ISubsetBase subset)
		{
			RuleBasedGroupExpandedUsersScanSettings obj = subset as RuleBasedGroupExpandedUsersScanSettings;
			if (obj == null)
			{
				return false;
			}
			// RuleId is checked first, then the four children in field order; the first mismatch
			// returns false without checking the rest.
			if (!_RuleId.Equals(obj._RuleId))
            {
                return false;
            }
			// Each child applies its own Compare, so an exact type match and the child's list
			// comparison decide equality at each level.
			if (!_Senders.Compare(obj._Senders))
            {
                return false;
            }
			if (!_Recipients.Compare(obj._Recipients))
            {
                return false;
            }
			if (!_ExcludedSenders.Compare(obj._ExcludedSenders))
            {
                return false;
            }
			if (!_ExcludedRecipients.Compare(obj._ExcludedRecipients))
            {
                return false;
            }
			return true;
		}

		public ISubsetBase Clone()
		{	
			RuleBasedGroupExpandedUsersScanSettings newObj = new RuleBasedGroupExpandedUsersScanSettings();
            newObj._AuditDataUserLogin = _AuditDataUserLogin;
			newObj._RuleId = _RuleId;
			// Each child's Clone returns a new instance of its own concrete type, so the casts
			// hold. The copies are independent of this object's children and are not hooked to any
			// action.
			newObj._Senders = (GroupExpandedAttachmentFilteringUsers)_Senders.Clone();
			newObj._Recipients = (GroupExpandedAttachmentFilteringUsers)_Recipients.Clone();
			newObj._ExcludedSenders = (GroupExpandedAttachmentFilteringSenderScanExclusions)_ExcludedSenders.Clone();
			newObj._ExcludedRecipients = (GroupExpandedAttachmentFilteringRecipientScanExclusions)_ExcludedRecipients.Clone();
            return newObj;
        }
    }
}
