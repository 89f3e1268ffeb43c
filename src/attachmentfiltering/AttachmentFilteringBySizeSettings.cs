/*
 * Holds a serializable pair of size-filter settings, an on/off flag and a byte limit, along with
 * the audit login of the last editor. Each tracked setter stores the new value, fires the optional
 * SubsetAction change callback, and then asks CodeGenerationHelper to validate the property by
 * name. Compare and Clone let callers detect changes and take snapshots, and ToString gives a flat
 * text dump.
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
	public class AttachmentFilteringBySizeSettings : IAttachmentFilteringBySizeSettings, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";

		private bool _IsFilteringBySizeEnabled;

		private int _MaximumSizeInBytes;

		/// <summary>
		/// Excluded from serialization, so a deserialized copy holds null here until something
		/// assigns it; every setter checks for null before invoking it.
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
				// The audit login is stored and validated but fires no SubsetAction, and Compare
				// ignores it, so changing only the login does not count as a settings change.
				this._AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		public bool IsFilteringBySizeEnabled
		{
			get
			{
				return this._IsFilteringBySizeEnabled;
			}
			set
			{
				this._IsFilteringBySizeEnabled = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsFilteringBySizeEnabled");
			}
		}

		public int MaximumSizeInBytes
		{
			get
			{
				return this._MaximumSizeInBytes;
			}
			set
			{
				this._MaximumSizeInBytes = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "MaximumSizeInBytes");
			}
		}

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Every field is written, login included, each followed by a comma; e.g. login ops,
			// enabled true and limit 1048576 give
			// AttachmentFilteringBySizeSettings(AuditDataUserLogin=ops,IsFilteringBySizeEnabled=True,MaximumSizeInBytes=1048576,).
			stringBuilder.Append("AttachmentFilteringBySizeSettings(");
			stringBuilder.Append("AuditDataUserLogin=");
			stringBuilder.Append(this._AuditDataUserLogin);
			stringBuilder.Append(',');
			stringBuilder.Append("IsFilteringBySizeEnabled=");
			stringBuilder.Append(this._IsFilteringBySizeEnabled);
			stringBuilder.Append(',');
			stringBuilder.Append("MaximumSizeInBytes=");
			stringBuilder.Append(this._MaximumSizeInBytes);
			stringBuilder.Append(',');
			stringBuilder.Append(")");
			return stringBuilder.ToString();
		}

		public bool Compare(ISubsetBase subset)
		{
			// A null argument or any other subset type yields false through the as cast; otherwise
			// only the flag and byte limit are compared, so two copies with different logins still
			// match.
			AttachmentFilteringBySizeSettings attachmentFilteringBySizeSetting = subset as AttachmentFilteringBySizeSettings;
			if (attachmentFilteringBySizeSetting == null)
			{
				return false;
			}
			if (!this._IsFilteringBySizeEnabled.Equals(attachmentFilteringBySizeSetting._IsFilteringBySizeEnabled))
			{
				return false;
			}
			if (!this._MaximumSizeInBytes.Equals(attachmentFilteringBySizeSetting._MaximumSizeInBytes))
			{
				return false;
			}
			return true;
		}

		public ISubsetBase Clone()
		{
			// Fields are set directly rather than through the setters, so cloning fires no
			// callback and runs no validation, and the clone's SubsetAction stays null.
			AttachmentFilteringBySizeSettings attachmentFilteringBySizeSetting = new AttachmentFilteringBySizeSettings()
			{
				_AuditDataUserLogin = this._AuditDataUserLogin,
				_IsFilteringBySizeEnabled = this._IsFilteringBySizeEnabled,
				_MaximumSizeInBytes = this._MaximumSizeInBytes
			};
			return attachmentFilteringBySizeSetting;
		}
	}
}
