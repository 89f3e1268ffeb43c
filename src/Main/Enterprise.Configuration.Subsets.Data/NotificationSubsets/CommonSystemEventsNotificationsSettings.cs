/*
 * Holds the notification choices for common system events: whether to notify the administrator,
 * whether to notify extra recipients, and the string of those extra addresses. Every setter except
 * the login's stores its value, calls the optional SubsetAction callback, then hands the object
 * and property name to CodeGenerationHelper.ValidateProperty. Compare and Clone read and write the
 * backing fields directly, so neither of them fires the callback or runs validation.
 */
using System;
using System.Text;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Subsets.Notifications
{
	[Serializable]
	[PersistenceGenerated]
	public class CommonSystemEventsNotificationsSettings : ICommonSystemEventsNotificationsSettings, INotificationToAdditionalAddressesSettings, IAuditDataHolder, ISubsetBase
	{
		private string _AdditionalAddresses = "";
		private string _AuditDataUserLogin = "";
		private bool _DoSendToAdministrator;
		private bool _DoSendToAdditionalAddresses;

		/// <summary>
		/// NonSerialized, so an instance produced by deserialization starts with this null and its
		/// setters skip the callback; Clone does not copy it either.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;

		public CommonSystemEventsNotificationsSettings()
		{
		}

		public string AdditionalAddresses
		{
			get { return _AdditionalAddresses; }
			// The field is assigned first, so both the callback and ValidateProperty run against
			// the value just stored.
			set
			{
				_AdditionalAddresses = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "AdditionalAddresses");
			}
		}

		/// <summary>
		/// The login setter stores and validates only; it never fires SubsetAction, and the
		/// attribute marks the property as excluded from property audit.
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

		public bool DoSendToAdditionalAddresses
		{
			get { return _DoSendToAdditionalAddresses; }
			set
			{
				_DoSendToAdditionalAddresses = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "DoSendToAdditionalAddresses");
			}
		}

		public bool DoSendToAdministrator
		{
			get { return _DoSendToAdministrator; }
			set
			{
				_DoSendToAdministrator = value;
				if (SubsetAction != null)
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "DoSendToAdministrator");
			}
		}

		/// <summary>
		/// Every field is followed by a comma, the last one included; a new instance gives
		/// "CommonSystemEventsNotificationsSettings(AdditionalAddresses=,AuditDataUserLogin=,DoSendToAdditionalAddresses=False,DoSendToAdministrator=False,)".
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("CommonSystemEventsNotificationsSettings(");
			builder.Append("AdditionalAddresses=");
			builder.Append(_AdditionalAddresses);
			builder.Append(',');
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("DoSendToAdditionalAddresses=");
			builder.Append(_DoSendToAdditionalAddresses);
			builder.Append(',');
			builder.Append("DoSendToAdministrator=");
			builder.Append(_DoSendToAdministrator);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}

		/// <summary>
		/// The as-cast yields null for a null argument or any other type, which returns false;
		/// AuditDataUserLogin is not compared, so two instances that differ only in login count as
		/// equal.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			CommonSystemEventsNotificationsSettings other = subset as CommonSystemEventsNotificationsSettings;
			if (other == null)
			{
				return false;
			}
			if (!string.Equals(_AdditionalAddresses, other._AdditionalAddresses))
			{
				return false;
			}
			if (!_DoSendToAdditionalAddresses.Equals(other._DoSendToAdditionalAddresses))
			{
				return false;
			}
			if (!_DoSendToAdministrator.Equals(other._DoSendToAdministrator))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Fields are copied straight into the new instance, bypassing the setters, so no callback
		/// or validation runs and the copy's SubsetAction stays null.
		/// </summary>
		public ISubsetBase Clone()
		{
			CommonSystemEventsNotificationsSettings copy = new CommonSystemEventsNotificationsSettings();
			copy._AdditionalAddresses = _AdditionalAddresses;
			copy._AuditDataUserLogin = _AuditDataUserLogin;
			copy._DoSendToAdditionalAddresses = _DoSendToAdditionalAddresses;
			copy._DoSendToAdministrator = _DoSendToAdministrator;
			return copy;
		}
	}
}
