/*
 * Keeps the subject template, body template and enabled flag of one email message as a
 * serializable settings subset. Each audited setter stores the value, invokes SubsetAction when
 * one is set, and then validates the property by name through CodeGenerationHelper. Compare checks
 * the message content and the flag but not the login, and Clone produces a field-by-field copy
 * without going through the setters.
 */
using System;
using System.Text;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Subsets.Notifications
{
	[Serializable]
	[PersistenceGenerated]
	public class EmailMessageSettings : IEmailMessageSettings, INotificationSettings, IAuditDataHolder, ISubsetBase
	{
		private string _SubjectTemplate = "";
		private string _BodyTemplate = "";
		private string _AuditDataUserLogin = "";
		private bool _IsEnabled;

		/// <summary>
		/// Not serialized, so it is null after deserialization and in every Clone result, and the
		/// setters then only store and validate.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		public EmailMessageSettings()
		{
		}

		/// <summary>
		/// Unlike the other setters, this one does not fire SubsetAction.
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

		public string BodyTemplate
		{
			get { return _BodyTemplate; }
			set
			{
				_BodyTemplate = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "BodyTemplate");
			}
		}

		public bool IsEnabled
		{
			get { return _IsEnabled; }
			set
			{
				_IsEnabled = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsEnabled");
			}
		}

		public string SubjectTemplate
		{
			get { return _SubjectTemplate; }
			set
			{
				_SubjectTemplate = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "SubjectTemplate");
			}
		}

		/// <summary>
		/// Fields appear in alphabetical order, each followed by a comma; a default instance prints
		/// "EmailMessageSettings(AuditDataUserLogin=,BodyTemplate=,IsEnabled=False,SubjectTemplate=,)".
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("EmailMessageSettings(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("BodyTemplate=");
			builder.Append(_BodyTemplate);
			builder.Append(',');
			builder.Append("IsEnabled=");
			builder.Append(_IsEnabled);
			builder.Append(',');
			builder.Append("SubjectTemplate=");
			builder.Append(_SubjectTemplate);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}

		/// <summary>
		/// Non-matching or null arguments return false; the templates are compared with
		/// string.Equals, which is ordinal and case-sensitive, so "Alert" and "alert" differ; the
		/// login is left out of the comparison.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			EmailMessageSettings other = subset as EmailMessageSettings;
			if (other == null)
			{
				return false;
			}
			if (!string.Equals(_BodyTemplate, other._BodyTemplate))
			{
				return false;
			}
			if (!_IsEnabled.Equals(other._IsEnabled))
			{
				return false;
			}
			if (!string.Equals(_SubjectTemplate, other._SubjectTemplate))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies all four fields, the login included, directly into the new instance; the strings
		/// are immutable, so sharing them is enough.
		/// </summary>
		public ISubsetBase Clone()
		{
			EmailMessageSettings copy = new EmailMessageSettings();
			copy._AuditDataUserLogin = _AuditDataUserLogin;
			copy._BodyTemplate = _BodyTemplate;
			copy._IsEnabled = _IsEnabled;
			copy._SubjectTemplate = _SubjectTemplate;
			return copy;
		}
	}
}
