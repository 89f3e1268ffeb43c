using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;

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
	public class AttachmentFilteringSettings3
		: IAttachmentFilteringSettings3
		
	{
		private string _AuditDataUserLogin = "";
		private Boolean _IsAttachmentFilteringEnabled;
		private InterfacesObservableList<AttachmentFilteringRule, IAttachmentFilteringRule> _Rules = new InterfacesObservableList<AttachmentFilteringRule, IAttachmentFilteringRule>();
		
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
		
		
		public Boolean IsAttachmentFilteringEnabled
		{
			get
			{
				return _IsAttachmentFilteringEnabled;
			}
			set
			{
				_IsAttachmentFilteringEnabled = value;

				if (SubsetAction != null)
				{
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "IsAttachmentFilteringEnabled");
			}
		}// IsAttachmentFilteringEnabled
		
		
		public AttachmentFilteringRule[] Rules
		{
			get
			{
				return CodeGenerationHelper.ToArray(_Rules);
			}
			set
			{
				_Rules = (InterfacesObservableList<AttachmentFilteringRule, IAttachmentFilteringRule>)CodeGenerationHelper.ToList(typeof(InterfacesObservableList<AttachmentFilteringRule, IAttachmentFilteringRule>), value, SubsetAction);
			}
		}// Rules
		
		IList<IAttachmentFilteringRule> IAttachmentFilteringSettings3.Rules
		{
			get
			{
				return _Rules;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<AttachmentFilteringRule, IAttachmentFilteringRule>));
				_Rules = (InterfacesObservableList<AttachmentFilteringRule, IAttachmentFilteringRule>)value;

				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_Rules, SubsetAction);
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings3.Rules");
			}
		}// Rules
		
		[NonSerialized]
		private Action SubsetAction;
		
		/// <summary>
		/// Returns string representation of this subset
		/// </summary>
		/// <returns>string representation of this subset</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("AttachmentFilteringSettings3(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("IsAttachmentFilteringEnabled=");
			sb.Append(_IsAttachmentFilteringEnabled);
			sb.Append(',');
			sb.Append("Rules=");
			CodeGenerationHelper.CollectionToString(sb, _Rules);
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
			AttachmentFilteringSettings3 tmp = subset as AttachmentFilteringSettings3;
			if (tmp == null)
			{
				return false;
			}
			if (!_IsAttachmentFilteringEnabled.Equals(tmp._IsAttachmentFilteringEnabled))
			{
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual(_Rules, tmp._Rules))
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
			AttachmentFilteringSettings3 subset = new AttachmentFilteringSettings3();
			subset._AuditDataUserLogin = _AuditDataUserLogin;
			subset._IsAttachmentFilteringEnabled = _IsAttachmentFilteringEnabled;
			subset._Rules = CodeGenerationHelper.CloneSubsetList(_Rules, SubsetAction);
			return subset;
		}// Clone
		
	}// class AttachmentFilteringSettings3
}
