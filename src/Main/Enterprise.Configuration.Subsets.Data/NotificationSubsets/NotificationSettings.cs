/*
 * Stores a notification body template and an enabled flag, along with the login of whoever last
 * changed them. Setters for the body and the flag fire the optional SubsetAction callback and then
 * validate by property name; the login setter only validates. Compare matches the body and the
 * flag, and Clone copies all three fields directly.
 */
using System;
using System.Text;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Subsets.Notifications
{
	[Serializable]
	[PersistenceGenerated]
	public class NotificationSettings : INotificationSettings, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";
		private string _BodyTemplate = "";
		private bool _IsEnabled;

		/// <summary>
		/// Null after deserialization because it is NonSerialized, and never copied by Clone.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		public NotificationSettings()
		{
		}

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
				// Storing before the callback means a callback that reads BodyTemplate sees the
				// new text.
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

		/// <summary>
		/// A default instance gives
		/// "NotificationSettings(AuditDataUserLogin=,BodyTemplate=,IsEnabled=False,)".
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("NotificationSettings(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("BodyTemplate=");
			builder.Append(_BodyTemplate);
			builder.Append(',');
			builder.Append("IsEnabled=");
			builder.Append(_IsEnabled);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}

		/// <summary>
		/// Returns false for null or a different type, including types that share this interface;
		/// the login is not part of the comparison.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			NotificationSettings other = subset as NotificationSettings;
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
			return true;
		}

		/// <summary>
		/// Bypasses the setters, so no validation or callback happens while the copy is built.
		/// </summary>
		public ISubsetBase Clone()
		{
			NotificationSettings copy = new NotificationSettings();
			copy._AuditDataUserLogin = _AuditDataUserLogin;
			copy._BodyTemplate = _BodyTemplate;
			copy._IsEnabled = _IsEnabled;
			return copy;
		}
	}
}
