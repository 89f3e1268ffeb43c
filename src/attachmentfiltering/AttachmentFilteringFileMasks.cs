/*
 * Stores an on/off switch and a list of file-mask strings for attachment filtering, along with the
 * audit login of the last editor. Setters store the value first, then fire the optional
 * SubsetAction callback, then validate. The list is reachable as a string array, or through
 * IEntityList as the stored ObjectList itself. Compare checks the flag and the strings, Clone
 * copies every field, and ToString dumps them all.
 */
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
	public class AttachmentFilteringFileMasks : IAttachmentFilteringFileMasks, IEntityListSettings<string>, IEntityList<string>, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";

		private bool _Enabled;

		private ObjectList<string> _List = new ObjectList<string>();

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

		public string[] List
		{
			get
			{
				return CodeGenerationHelper.ToArray<string>(this._List);
			}
			set
			{
				// ToList's result is assigned without a cast; the callback is passed to ToList
				// instead of being fired here, and no ValidateProperty call follows.
				this._List = CodeGenerationHelper.ToList<string>(typeof(ObjectList<string>), value, this.SubsetAction);
			}
		}

		IList<string> Enterprise.Configuration.Subsets.IEntityList<System.String>.List
		{
			get
			{
				// Callers editing this list through IEntityList change the stored masks in place.
				return this._List;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<string>));
				this._List = (ObjectList<string>)value;
				// With no callback set, the new list is stored without SetActionOnModify being
				// applied and no change notice is fired.
				if (this.SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(this._List, this.SubsetAction);
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::System.String>.List");
			}
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("AttachmentFilteringFileMasks(");
			stringBuilder.Append("AuditDataUserLogin=");
			stringBuilder.Append(this._AuditDataUserLogin);
			stringBuilder.Append(',');
			stringBuilder.Append("Enabled=");
			stringBuilder.Append(this._Enabled);
			stringBuilder.Append(',');
			stringBuilder.Append("List=");
			CodeGenerationHelper.CollectionToString<string>(stringBuilder, this._List);
			stringBuilder.Append(',');
			stringBuilder.Append(")");
			return stringBuilder.ToString();
		}

		public bool Compare(ISubsetBase subset)
		{
			AttachmentFilteringFileMasks attachmentFilteringFileMask = subset as AttachmentFilteringFileMasks;
			if (attachmentFilteringFileMask == null)
			{
				return false;
			}
			if (!this._Enabled.Equals(attachmentFilteringFileMask._Enabled))
			{
				return false;
			}
			// Masks are plain strings, so the regular-value comparer is used instead of the subset
			// comparer the object lists use.
			if (!CodeGenerationHelper.SequenceOfRegularsEqual<string>(this._List, attachmentFilteringFileMask._List))
			{
				return false;
			}
			return true;
		}

		public ISubsetBase Clone()
		{
			AttachmentFilteringFileMasks attachmentFilteringFileMask = new AttachmentFilteringFileMasks()
			{
				_AuditDataUserLogin = this._AuditDataUserLogin,
				_Enabled = this._Enabled,
				_List = CodeGenerationHelper.CloneList<string>(this._List, this.SubsetAction)
			};
			return attachmentFilteringFileMask;
		}
	}
}
