/*
 * Holds the delivery options for system-event notifications: one flag each for administrators,
 * additional addresses and the event log, plus the raw address list and an audit login. It follows
 * the same pattern as LicenseNotificationsSettings but has no day count. Setters other than
 * AuditDataUserLogin's store the value, fire the optional SubsetAction callback, then validate the
 * property by name. ToString, Compare and Clone read and write the backing fields directly.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;


using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Notifications;
using Enterprise.Configuration.Subsets.Validation;

using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using System.Xml.XPath;
using System.Text;
using Configuration.SecurityForExchange.Notifications;

namespace Configuration.SecurityForExchange.Notifications
{
  /// <summary>
  /// Settings for sending system events notifications.
  /// </summary>
  [Serializable]
  [PersistenceGenerated]
  public class SystemEventsNotificationsSettings : ISystemEventsNotificationsSettings
  {
    /// <summary>
    /// No validation attribute is declared on this property, and nothing here parses the
    /// comma-separated addresses.
    /// </summary>
    private string _AdditionalAddresses = "";

    /// <summary>
    /// Gets or sets the comma-separated list of addresses to which a message is to be sent when a problem is revealed.
    /// </summary>
    public string AdditionalAddresses
    {
      get
      {
        return _AdditionalAddresses;
      }
      set
      {
        _AdditionalAddresses = value;

        if (SubsetAction != null)
        {
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "AdditionalAddresses");
      }
    }

    private string _AuditDataUserLogin = "";

    /// <inheritdoc />
    [SuppressPropertyAudit]
    public string AuditDataUserLogin
    {
      get
      {
        return _AuditDataUserLogin;
      }
      // The login setter skips SubsetAction, so editing only the login raises no change
      // notification.
      set
      {
        _AuditDataUserLogin = value;
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }

    private bool _DoSaveToEventLog;

    /// <summary>
    /// Gets or sets whether notifications are to be saved to Windows EventLog service.
    /// </summary>
    public bool DoSaveToEventLog
    {
      get
      {
        return _DoSaveToEventLog;
      }
      set
      {
        // The flag is stored, then announced through the callback, then validated. A handler
        // attached as SubsetAction therefore already reads the new value.
        _DoSaveToEventLog = value;

        if (SubsetAction != null)
        {
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "DoSaveToEventLog");
      }
    }

    private bool _DoSendToAdditionalAddresses;

    /// <summary>
    /// Gets or sets whether notifications are to be sent to additional addresses.
    /// </summary>
    public bool DoSendToAdditionalAddresses
    {
      get
      {
        return _DoSendToAdditionalAddresses;
      }
      set
      {
        _DoSendToAdditionalAddresses = value;

        if (SubsetAction != null)
        {
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "DoSendToAdditionalAddresses");
      }
    }

    private bool _DoSendToAdministrator;

    /// <summary>
    /// Gets or sets whether notifications are to be sent to administrators.
    /// </summary>
    public bool DoSendToAdministrator
    {
      get
      {
        return _DoSendToAdministrator;
      }
      set
      {
        _DoSendToAdministrator = value;

        if (SubsetAction != null)
        {
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "DoSendToAdministrator");
      }
    }



    /// <inheritdoc />
    public override string ToString()
    {
      // For a new instance this gives
      // "SystemEventsNotificationsSettings(AdditionalAddresses=,AuditDataUserLogin=,DoSaveToEventLog=False,DoSendToAdditionalAddresses=False,DoSendToAdministrator=False,)",
      // including the final comma.
      StringBuilder builder = new StringBuilder();

      builder.Append("SystemEventsNotificationsSettings(");

      builder.Append("AdditionalAddresses=");
      builder.Append(_AdditionalAddresses);
      builder.Append(',');

      builder.Append("AuditDataUserLogin=");
      builder.Append(_AuditDataUserLogin);
      builder.Append(',');

      builder.Append("DoSaveToEventLog=");
      builder.Append(_DoSaveToEventLog);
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


    /// <inheritdoc />
    public bool Compare(ISubsetBase subset)
    {
      // The "as" cast turns a null argument, or any other subset type, into a false result.
      SystemEventsNotificationsSettings current = subset as SystemEventsNotificationsSettings;

      if (current == null)
      {
        return false;
      }

      // The address string and the three flags decide equality, checked in that order with an
      // early return. The audit login is left out.
      if (!string.Equals(_AdditionalAddresses, current._AdditionalAddresses))
      {
        return false;
      }
      if (!_DoSaveToEventLog.Equals(current._DoSaveToEventLog))
      {
        return false;
      }
      if (!_DoSendToAdditionalAddresses.Equals(current._DoSendToAdditionalAddresses))
      {
        return false;
      }
      if (!_DoSendToAdministrator.Equals(current._DoSendToAdministrator))
      {
        return false;
      }
      
      return true;
    }

    /// <inheritdoc />
    public ISubsetBase Clone()
    {
      // Fields are assigned directly, so the copy triggers no callback or validation and starts
      // with a null SubsetAction.
      SystemEventsNotificationsSettings newSystemEventsNotificationsSettings = new SystemEventsNotificationsSettings();

      newSystemEventsNotificationsSettings._AdditionalAddresses = _AdditionalAddresses;
      newSystemEventsNotificationsSettings._AuditDataUserLogin = _AuditDataUserLogin;
      newSystemEventsNotificationsSettings._DoSaveToEventLog = _DoSaveToEventLog;
      newSystemEventsNotificationsSettings._DoSendToAdditionalAddresses = _DoSendToAdditionalAddresses;
      newSystemEventsNotificationsSettings._DoSendToAdministrator = _DoSendToAdministrator;

      return newSystemEventsNotificationsSettings;
    }
    /// <summary>
    /// The callback is [NonSerialized] and is not copied by Clone, so only an instance that has had
    /// it attached notifies anyone.
    /// </summary>
    [NonSerialized]
    private Action SubsetAction;
  }
}
