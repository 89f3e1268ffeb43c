/*
 * Wraps one keyword string for attachment filtering, marked for regular-expression validation,
 * with the same audit login, change callback, comparison, cloning and text dump as the other
 * filtering settings.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Validation;
using System;
using System.Text;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
	[Serializable]
	[PersistenceGenerated]
	public class AttachmentFilteringKeyword : IAttachmentFilteringKeyword, IAuditDataHolder, ISubsetBase
	{
		/// <summary>
		/// Defaults to an empty string, so Compare and ToString see a non-null value unless a
		/// caller assigns null.
		/// </summary>
		private string _Item = "";

		private string _AuditDataUserLogin = "";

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

		[IsRegexValidator(Negated=false, Ruleset="")]
		public string Item
		{
			get
			{
				return this._Item;
			}
			set
			{
				// The text is stored before ValidateProperty runs, so validation inspects the
				// newly assigned value.
				this._Item = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Item");
			}
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("AttachmentFilteringKeyword(");
			stringBuilder.Append("AuditDataUserLogin=");
			stringBuilder.Append(this._AuditDataUserLogin);
			stringBuilder.Append(',');
			stringBuilder.Append("Item=");
			stringBuilder.Append(this._Item);
			stringBuilder.Append(',');
			stringBuilder.Append(")");
			return stringBuilder.ToString();
		}

		public bool Compare(ISubsetBase subset)
		{
			AttachmentFilteringKeyword attachmentFilteringKeyword = subset as AttachmentFilteringKeyword;
			if (attachmentFilteringKeyword == null)
			{
				return false;
			}
			// string.Equals is ordinal and case-sensitive, so abc and ABC count as different
			// keywords; the login is not compared.
			if (!string.Equals(this._Item, attachmentFilteringKeyword._Item))
			{
				return false;
			}
			return true;
		}

		public ISubsetBase Clone()
		{
			// Direct field copies skip the setters, so cloning neither fires SubsetAction nor
			// validates.
			AttachmentFilteringKeyword attachmentFilteringKeyword = new AttachmentFilteringKeyword()
			{
				_AuditDataUserLogin = this._AuditDataUserLogin,
				_Item = this._Item
			};
			return attachmentFilteringKeyword;
		}
	}
}
