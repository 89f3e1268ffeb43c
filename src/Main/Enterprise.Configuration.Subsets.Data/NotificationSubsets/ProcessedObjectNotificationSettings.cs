/*
 * Groups two email configurations for processed-object notifications, one for the administrator
 * and one with additional addresses, and exposes each through a concrete-typed property and
 * through an explicit interface property. The nested settings start as new instances, and when a
 * SubsetAction is present, assigning a new child passes that action to the child through
 * SetActionOnModify before firing it. Compare and Clone delegate to the children's own Compare and
 * Clone, so comparison and copying reach every nested field.
 */
using System;
using System.Text;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Subsets.Notifications
{
	[Serializable]
	[PersistenceGenerated]
	public class ProcessedObjectNotificationSettings : IProcessedObjectNotificationSettings, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Both children exist from construction, which lets the getters, ToString, Compare and
		/// Clone call into them without first creating them.
		/// </summary>
		private EmailMessageSettings _AdministratorEmailMessageSettings = new EmailMessageSettings();
		private EmailMessageWithAddressesSettings _AdditionalAddressesEmailMessageSettings = new EmailMessageWithAddressesSettings();

		/// <summary>
		/// NonSerialized and not copied by Clone; while it is null, assigning a child neither fires
		/// a callback nor passes one on to that child.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		public ProcessedObjectNotificationSettings()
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

		public EmailMessageSettings AdministratorEmailMessageSettings
		{
			get { return _AdministratorEmailMessageSettings; }
			// SetActionOnModify receives the newly assigned child together with this object's
			// callback and runs before the callback fires; the validation key is the fully
			// qualified interface member name, the same one the explicit setter uses.
			set
			{
				_AdministratorEmailMessageSettings = value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_AdministratorEmailMessageSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Notifications.IProcessedObjectNotificationSettings.AdministratorEmailMessageSettings");
			}
		}

		public EmailMessageWithAddressesSettings AdditionalAddressesEmailMessageSettings
		{
			get { return _AdditionalAddressesEmailMessageSettings; }
			set
			{
				_AdditionalAddressesEmailMessageSettings = value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_AdditionalAddressesEmailMessageSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Notifications.IProcessedObjectNotificationSettings.AdditionalAddressesEmailMessageSettings");
			}
		}

		/// <summary>
		/// Takes any interface implementation, but the backing field needs the concrete type, so
		/// CheckValue is given that type before the cast; the remaining steps match the public
		/// setter.
		/// </summary>
		IEmailMessageWithAddressesSettings IProcessedObjectNotificationSettings.AdditionalAddressesEmailMessageSettings
		{
			get { return _AdditionalAddressesEmailMessageSettings; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(EmailMessageWithAddressesSettings));
				_AdditionalAddressesEmailMessageSettings = (EmailMessageWithAddressesSettings)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_AdditionalAddressesEmailMessageSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Notifications.IProcessedObjectNotificationSettings.AdditionalAddressesEmailMessageSettings");
			}
		}

		/// <summary>
		/// Works like the other explicit setter, but uses EmailMessageSettings as the required
		/// concrete type.
		/// </summary>
		IEmailMessageSettings IProcessedObjectNotificationSettings.AdministratorEmailMessageSettings
		{
			get { return _AdministratorEmailMessageSettings; }
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(EmailMessageSettings));
				_AdministratorEmailMessageSettings = (EmailMessageSettings)value;
				if (SubsetAction != null)
				{
					CodeGenerationHelper.SetActionOnModify(_AdministratorEmailMessageSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Notifications.IProcessedObjectNotificationSettings.AdministratorEmailMessageSettings");
			}
		}

		/// <summary>
		/// Each child is appended through its own ToString, so the output nests, e.g.
		/// "ProcessedObjectNotificationSettings(AuditDataUserLogin=,AdministratorEmailMessageSettings=EmailMessageSettings(...),AdditionalAddressesEmailMessageSettings=EmailMessageWithAddressesSettings(...),)".
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("ProcessedObjectNotificationSettings(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("AdministratorEmailMessageSettings=");
			builder.Append(_AdministratorEmailMessageSettings);
			builder.Append(',');
			builder.Append("AdditionalAddressesEmailMessageSettings=");
			builder.Append(_AdditionalAddressesEmailMessageSettings);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}

		/// <summary>
		/// Equality depends only on the two children's Compare results, which skip their own
		/// logins, so no login at any level affects the result.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			ProcessedObjectNotificationSettings other = subset as ProcessedObjectNotificationSettings;
			if (other == null)
			{
				return false;
			}
			if (!_AdministratorEmailMessageSettings.Compare(other._AdministratorEmailMessageSettings))
			{
				return false;
			}
			if (!_AdditionalAddressesEmailMessageSettings.Compare(other._AdditionalAddressesEmailMessageSettings))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Makes a deep copy: each child is cloned by its own Clone, and the result is cast back to
		/// its concrete type, so later edits to the copy's children leave this instance unchanged.
		/// </summary>
		public ISubsetBase Clone()
		{
			ProcessedObjectNotificationSettings copy = new ProcessedObjectNotificationSettings();
			copy._AuditDataUserLogin = _AuditDataUserLogin;
			copy._AdministratorEmailMessageSettings = (EmailMessageSettings)_AdministratorEmailMessageSettings.Clone();
			copy._AdditionalAddressesEmailMessageSettings = (EmailMessageWithAddressesSettings)_AdditionalAddressesEmailMessageSettings.Clone();
			return copy;
		}
	}
}
