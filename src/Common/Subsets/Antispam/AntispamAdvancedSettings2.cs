using System;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;
using Configuration.SecurityForExchange.Antispam.Engine;
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
/// <summary>
/// Represents engine settings related to advanced antispam functions.
/// </summary>
[Serializable]
[Enterprise.Configuration.Persistence.PersistenceGenerated]
public class AntispamAdvancedSettings2 : IAntispamAdvancedSettings2,Enterprise.Configuration.Subsets.Ksn.IKsnSettings,Enterprise.Configuration.IAuditDataHolder,Enterprise.Configuration.ISubsetBase 
{
  /// <summary>
  /// Defines whether the postmaster address should be examined for quarantining during the scan process. If this property is set to true, the engine will not scan the 'Postmaster' address for spam.
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool EnablePostmasterAddressExclusion {
    get
    {
      return _EnablePostmasterAddressExclusion;
    }
    set
    {
      _EnablePostmasterAddressExclusion = value;
      // The field is stored before the listener and validation run, so both see the new value.
      // ValidateProperty is given the property's name, not the incoming argument.
      if (SubsetAction != null)
      {
        // The listener fires on every assignment, even one that writes back the value already
        // held. A call here does not prove the setting changed.
        SubsetAction();
      }
      // The property name is a plain string the compiler does not check, so renaming the property
      // needs this string changed too.
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "EnablePostmasterAddressExclusion");
    }
  }

  /// <summary>
  /// The initializer repeats the DefaultPropertyValue of true. Keep the two equal so a newly
  /// constructed object matches the declared default.
  /// </summary>
  private bool _EnablePostmasterAddressExclusion = true;
  /// <summary>
  /// Defines whether the address in the "To" field with the intention of hiding the recipient list should be treated as spam during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "HEADERS_TO_UNDISCLOSED")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool ConsiderUndisclosedRecipients {
    get
    {
      return _ConsiderUndisclosedRecipients;
    }
    set
    {
      _ConsiderUndisclosedRecipients = value;
      // Clone never copies SubsetAction and it is not serialized, so it is null on clones and
      // deserialized instances. The null check lets every setter run with no listener attached.
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "ConsiderUndisclosedRecipients");
    }
  }

  private bool _ConsiderUndisclosedRecipients = true;
  /// <summary>
  /// Defines whether a sender's or recipient's address to which a message is sent dispatched that contains digits should be treated as spam during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "HEADERS_FROM_OR_TO_DIGITS")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool ConsiderDigitsInAddresses {
    get
    {
      return _ConsiderDigitsInAddresses;
    }
    set
    {
      _ConsiderDigitsInAddresses = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "ConsiderDigitsInAddresses");
    }
  }

  private bool _ConsiderDigitsInAddresses = true;
  /// <summary>
  /// Defines whether a sender's or recipient's address to which a message is sent dispatched without the domain part should be treated as spam during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "HEADERS_FROM_OR_TO_NO_DOMAIN")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool ConsiderDomainPartAbsenceInAddress {
    get
    {
      return _ConsiderDomainPartAbsenceInAddress;
    }
    set
    {
      _ConsiderDomainPartAbsenceInAddress = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "ConsiderDomainPartAbsenceInAddress");
    }
  }

  private bool _ConsiderDomainPartAbsenceInAddress = true;
  /// <summary>
  /// Defines whether a message subject that is too long or consists of too many digits should be treated as spam during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "HEADERS_SUBJECT_TOO_LONG")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool ConsiderTooLongSubject {
    get
    {
      return _ConsiderTooLongSubject;
    }
    set
    {
      _ConsiderTooLongSubject = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "ConsiderTooLongSubject");
    }
  }

  private bool _ConsiderTooLongSubject = true;
  /// <summary>
  /// Defines whether a message subject that contains whitespaces or dots should be treated as spam during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "HEADERS_SUBJECT_WS_OR_DOTS")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool ConsiderWhitespacesOrDotsInSubject {
    get
    {
      return _ConsiderWhitespacesOrDotsInSubject;
    }
    set
    {
      _ConsiderWhitespacesOrDotsInSubject = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "ConsiderWhitespacesOrDotsInSubject");
    }
  }

  private bool _ConsiderWhitespacesOrDotsInSubject = true;
  /// <summary>
  /// Defines whether a message subject that contains digit id or timestamp instead of the text should be treated as spam during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "HEADERS_SUBJECT_DIGIT_OR_TIME_ID")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool ConsiderDigitIdOrTimestampInSubject {
    get
    {
      return _ConsiderDigitIdOrTimestampInSubject;
    }
    set
    {
      _ConsiderDigitIdOrTimestampInSubject = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "ConsiderDigitIdOrTimestampInSubject");
    }
  }

  private bool _ConsiderDigitIdOrTimestampInSubject = true;
  /// <summary>
  /// Defines whether the DNS check is performed during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "DKIM_ENABLED")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  [Enterprise.Configuration.PropertyUserFriendlyName("", UserFriendlyName = "UseExternalResourcesForSpamScan")]
  public bool UseDns {
    get
    {
      return _UseDns;
    }
    set
    {
      _UseDns = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseDns");
    }
  }

  private bool _UseDns = true;
  /// <summary>
  /// Defines DNS query timeout value in seconds.
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { 5 })]
  [Enterprise.Configuration.Validation.IntRangeValidator(LowerBound = 1, UpperBound = 600)]
  public int DnsTimeout {
    get
    {
      return _DnsTimeout;
    }
    set
    {
      // Between the assignment and ValidateProperty the field can hold a value outside 1 to 600,
      // and SubsetAction is called while it does.
      _DnsTimeout = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DnsTimeout");
    }
  }

  private int _DnsTimeout = 5;
  /// <summary>
  /// Defines whether a message's originating IP address should be checked in DNS.
  /// </summary>
  [DynamicOptionName(Name = "DNS_HOST_IN_DNS")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool CheckSenderIpInDns {
    get
    {
      return _CheckSenderIpInDns;
    }
    set
    {
      _CheckSenderIpInDns = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "CheckSenderIpInDns");
    }
  }

  private bool _CheckSenderIpInDns = true;
  /// <summary>
  /// Defines whether a message's originating IP address should be checked in SPF service.
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool UseSpf {
    get
    {
      return _UseSpf;
    }
    set
    {
      _UseSpf = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseSpf");
    }
  }

  private bool _UseSpf = true;
  /// <summary>
  /// Defines urgent detection system timeout value in seconds.
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { 10 })]
  [Enterprise.Configuration.Validation.IntRangeValidator(LowerBound = 1, UpperBound = 600)]
  public int UrgentDetectionSystemTimeout {
    get
    {
      return _UrgentDetectionSystemTimeout;
    }
    set
    {
      _UrgentDetectionSystemTimeout = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UrgentDetectionSystemTimeout");
    }
  }

  private int _UrgentDetectionSystemTimeout = 10;
  /// <summary>
  /// Defines whether file analysis is performed using the file reputation database during the scan process.
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { true })]
  public bool UseGsg {
    get
    {
      return _UseGsg;
    }
    set
    {
      _UseGsg = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseGsg");
    }
  }

  private bool _UseGsg = true;
  /// <summary>
  /// Defines whether data related to message scan with applied anti-spam settings should be sent to the cloud security network
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { false })]
  [Enterprise.Configuration.PropertyUserFriendlyName("", UserFriendlyName="UseKSN")]
  public bool UseCloud {
    get
    {
      return _UseCloud;
    }
    set
    {
      // UseCloud defaults to false while UseDns, UseSpf and UseGsg default to true, so a new
      // instance makes no cloud lookups until this is set.
      _UseCloud = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseCloud");
    }
  }

  private bool _UseCloud = false;
  /// <summary>
  /// Defines whether all external resources are to be bypassed during the scan process. By default these include DNS, SPF, GSG and KSN.These are enabled by default.
  /// </summary>
  [System.Obsolete]
  public bool UseDnsBlacklistDefault {
    get
    {
      return _UseDnsBlacklistDefault;
    }
    set
    {
      // The obsolete properties have neither a DefaultPropertyValue nor an initializer, so they
      // start false. They are still serialized, compared, cloned and printed like the others.
      _UseDnsBlacklistDefault = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseDnsBlacklistDefault");
    }
  }

  private bool _UseDnsBlacklistDefault;
  /// <summary>
  /// Defines how long the service should wait for response from the cloud security network before continuing the scan workflow.
  /// </summary>
  [Enterprise.Configuration.PropertyUserFriendlyName("", UserFriendlyName = "KSNTimeout")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { 5 })]
  [Enterprise.Configuration.Validation.IntRangeValidator(LowerBound = 1, UpperBound = 600)]
  public int CloudTimeout {
    get
    {
      return _CloudTimeout;
    }
    set
    {
      _CloudTimeout = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "CloudTimeout");
    }
  }

  private int _CloudTimeout = 5;
  /// <summary>
  /// Defines whether all Real-time URL block lists are to be bypassed during the scan process. This is enabled by default.
  /// </summary>
  [System.Obsolete]
  public bool UseSpamUrlRealtimeBlocklistsDefault {
    get
    {
      return _UseSpamUrlRealtimeBlocklistsDefault;
    }
    set
    {
      _UseSpamUrlRealtimeBlocklistsDefault = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseSpamUrlRealtimeBlocklistsDefault");
    }
  }

  private bool _UseSpamUrlRealtimeBlocklistsDefault;
  /// <summary>
  /// Allows dynamic resolving of message header's 'From' field to get an addres for SPF/DNS checks.
  /// </summary>
  [DynamicOptionName(Name = "DNS_DYNAMIC_RESOLVED_FROM")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { false })]
  public bool UseSenderDnsDynamicResolving {
    get
    {
      return _UseSenderDnsDynamicResolving;
    }
    set
    {
      _UseSenderDnsDynamicResolving = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseSenderDnsDynamicResolving");
    }
  }

  private bool _UseSenderDnsDynamicResolving = false;
  /// <summary>
  /// Defines whether authorized connections are to be handled by the Content scanner.
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { false })]
  [Enterprise.Configuration.PropertyUserFriendlyName("", UserFriendlyName="Scan authorized connections for spam")]
  public bool IgnoreConnectionTrust {
    get
    {
      return _IgnoreConnectionTrust;
    }
    set
    {
      _IgnoreConnectionTrust = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IgnoreConnectionTrust");
    }
  }

  private bool _IgnoreConnectionTrust = false;
  /// <summary>
  /// Defines whether messages written in Chinese should be treated as SPAM during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "LANG_CHINESE")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { false })]
  public bool TreatChineseAsSpam {
    get
    {
      return _TreatChineseAsSpam;
    }
    set
    {
      _TreatChineseAsSpam = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TreatChineseAsSpam");
    }
  }

  /// <summary>
  /// The language flags use the C# default of false for an uninitialised bool, which equals their
  /// declared default.
  /// </summary>
  private bool _TreatChineseAsSpam;
  /// <summary>
  /// Defines whether messages written in Japanese should be treated as SPAM during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "LANG_JAPANESE")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { false })]
  public bool TreatJapaneseAsSpam {
    get
    {
      return _TreatJapaneseAsSpam;
    }
    set
    {
      _TreatJapaneseAsSpam = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TreatJapaneseAsSpam");
    }
  }

  private bool _TreatJapaneseAsSpam;
  /// <summary>
  /// Defines whether messages written in Korean should be treated as SPAM during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "LANG_KOREAN")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { false })]
  public bool TreatKoreanAsSpam {
    get
    {
      return _TreatKoreanAsSpam;
    }
    set
    {
      _TreatKoreanAsSpam = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TreatKoreanAsSpam");
    }
  }

  private bool _TreatKoreanAsSpam;
  /// <summary>
  /// Defines whether messages written in Thai should be treated as SPAM during the scan process.
  /// </summary>
  [DynamicOptionName(Name = "LANG_THAI")]
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { false })]
  public bool TreatThaiAsSpam {
    get
    {
      return _TreatThaiAsSpam;
    }
    set
    {
      _TreatThaiAsSpam = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TreatThaiAsSpam");
    }
  }

  private bool _TreatThaiAsSpam;
  /// <summary>
  /// Audit is suppressed for this property. Its setter raises no SubsetAction, so recording the
  /// login never notifies listeners.
  /// </summary>
  [Enterprise.Configuration.SuppressPropertyAudit]
  public string AuditDataUserLogin {
    get
    {
      return _AuditDataUserLogin;
    }
    set
    {
      _AuditDataUserLogin = value;
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
    }
  }

  /// <summary>
  /// Starts empty rather than null, so until a login is set ToString prints "AuditDataUserLogin="
  /// with nothing after it.
  /// </summary>
  private string _AuditDataUserLogin = "";
  /// <summary>
  /// The delegate is left out of serialization, so after deserialization setters notify no one
  /// until a delegate is assigned.
  /// </summary>
  [NonSerialized]
  private Action SubsetAction;
  /// <summary>
  /// Writes every field, AuditDataUserLogin included, as Name=Value in alphabetical order, each
  /// followed by a comma. Booleans append as True or False, so a default instance ends with
  /// "UseSpf=True,)".
  /// </summary>
  public override string ToString()
  {
    System.Text.StringBuilder aStringBuilder = new System.Text.StringBuilder();
    aStringBuilder.Append("AntispamAdvancedSettings2(");
    aStringBuilder.Append("AuditDataUserLogin=");
    aStringBuilder.Append(_AuditDataUserLogin);
    aStringBuilder.Append(',');
    aStringBuilder.Append("CheckSenderIpInDns=");
    aStringBuilder.Append(_CheckSenderIpInDns);
    aStringBuilder.Append(',');
    aStringBuilder.Append("CloudTimeout=");
    aStringBuilder.Append(_CloudTimeout);
    aStringBuilder.Append(',');
    aStringBuilder.Append("ConsiderDigitIdOrTimestampInSubject=");
    aStringBuilder.Append(_ConsiderDigitIdOrTimestampInSubject);
    aStringBuilder.Append(',');
    aStringBuilder.Append("ConsiderDigitsInAddresses=");
    aStringBuilder.Append(_ConsiderDigitsInAddresses);
    aStringBuilder.Append(',');
    aStringBuilder.Append("ConsiderDomainPartAbsenceInAddress=");
    aStringBuilder.Append(_ConsiderDomainPartAbsenceInAddress);
    aStringBuilder.Append(',');
    aStringBuilder.Append("ConsiderTooLongSubject=");
    aStringBuilder.Append(_ConsiderTooLongSubject);
    aStringBuilder.Append(',');
    aStringBuilder.Append("ConsiderUndisclosedRecipients=");
    aStringBuilder.Append(_ConsiderUndisclosedRecipients);
    aStringBuilder.Append(',');
    aStringBuilder.Append("ConsiderWhitespacesOrDotsInSubject=");
    aStringBuilder.Append(_ConsiderWhitespacesOrDotsInSubject);
    aStringBuilder.Append(',');
    aStringBuilder.Append("DnsTimeout=");
    aStringBuilder.Append(_DnsTimeout);
    aStringBuilder.Append(',');
    aStringBuilder.Append("EnablePostmasterAddressExclusion=");
    aStringBuilder.Append(_EnablePostmasterAddressExclusion);
    aStringBuilder.Append(',');
    aStringBuilder.Append("IgnoreConnectionTrust=");
    aStringBuilder.Append(_IgnoreConnectionTrust);
    aStringBuilder.Append(',');
    aStringBuilder.Append("TreatChineseAsSpam=");
    aStringBuilder.Append(_TreatChineseAsSpam);
    aStringBuilder.Append(',');
    aStringBuilder.Append("TreatJapaneseAsSpam=");
    aStringBuilder.Append(_TreatJapaneseAsSpam);
    aStringBuilder.Append(',');
    aStringBuilder.Append("TreatKoreanAsSpam=");
    aStringBuilder.Append(_TreatKoreanAsSpam);
    aStringBuilder.Append(',');
    aStringBuilder.Append("TreatThaiAsSpam=");
    aStringBuilder.Append(_TreatThaiAsSpam);
    aStringBuilder.Append(',');
    aStringBuilder.Append("UrgentDetectionSystemTimeout=");
    aStringBuilder.Append(_UrgentDetectionSystemTimeout);
    aStringBuilder.Append(',');
    aStringBuilder.Append("UseCloud=");
    aStringBuilder.Append(_UseCloud);
    aStringBuilder.Append(',');
    aStringBuilder.Append("UseDns=");
    aStringBuilder.Append(_UseDns);
    aStringBuilder.Append(',');
    aStringBuilder.Append("UseDnsBlacklistDefault=");
    aStringBuilder.Append(_UseDnsBlacklistDefault);
    aStringBuilder.Append(',');
    aStringBuilder.Append("UseGsg=");
    aStringBuilder.Append(_UseGsg);
    aStringBuilder.Append(',');
    aStringBuilder.Append("UseSenderDnsDynamicResolving=");
    aStringBuilder.Append(_UseSenderDnsDynamicResolving);
    aStringBuilder.Append(',');
    aStringBuilder.Append("UseSpamUrlRealtimeBlocklistsDefault=");
    aStringBuilder.Append(_UseSpamUrlRealtimeBlocklistsDefault);
    aStringBuilder.Append(',');
    aStringBuilder.Append("UseSpf=");
    aStringBuilder.Append(_UseSpf);
    aStringBuilder.Append(',');
    // The comma after the last pair stays in place before the closing parenthesis.
    aStringBuilder.Append(')');
    return aStringBuilder.ToString();
  }

  /// <summary>
  /// Field-by-field equality over every setting except AuditDataUserLogin. Two subsets that differ
  /// only in the recorded login compare equal.
  /// </summary>
  public bool Compare(ISubsetBase subset)
  {
    // `as` yields null for a null argument or another type, so those return false instead of
    // throwing. An instance of a derived class still passes.
    AntispamAdvancedSettings2 aSubset = subset as AntispamAdvancedSettings2;
    if (aSubset == null)
    {
      return false;
    }
    // Fields are checked in the same alphabetical order as ToString. A new property needs a line
    // here, in Clone and in ToString, or that member ignores it.
    if (!_CheckSenderIpInDns.Equals(aSubset._CheckSenderIpInDns)) return false;
    if (!_CloudTimeout.Equals(aSubset._CloudTimeout)) return false;
    if (!_ConsiderDigitIdOrTimestampInSubject.Equals(aSubset._ConsiderDigitIdOrTimestampInSubject)) return false;
    if (!_ConsiderDigitsInAddresses.Equals(aSubset._ConsiderDigitsInAddresses)) return false;
    if (!_ConsiderDomainPartAbsenceInAddress.Equals(aSubset._ConsiderDomainPartAbsenceInAddress)) return false;
    if (!_ConsiderTooLongSubject.Equals(aSubset._ConsiderTooLongSubject)) return false;
    if (!_ConsiderUndisclosedRecipients.Equals(aSubset._ConsiderUndisclosedRecipients)) return false;
    if (!_ConsiderWhitespacesOrDotsInSubject.Equals(aSubset._ConsiderWhitespacesOrDotsInSubject)) return false;
    if (!_DnsTimeout.Equals(aSubset._DnsTimeout)) return false;
    if (!_EnablePostmasterAddressExclusion.Equals(aSubset._EnablePostmasterAddressExclusion)) return false;
    if (!_IgnoreConnectionTrust.Equals(aSubset._IgnoreConnectionTrust)) return false;
    if (!_TreatChineseAsSpam.Equals(aSubset._TreatChineseAsSpam)) return false;
    if (!_TreatJapaneseAsSpam.Equals(aSubset._TreatJapaneseAsSpam)) return false;
    if (!_TreatKoreanAsSpam.Equals(aSubset._TreatKoreanAsSpam)) return false;
    if (!_TreatThaiAsSpam.Equals(aSubset._TreatThaiAsSpam)) return false;
    if (!_UrgentDetectionSystemTimeout.Equals(aSubset._UrgentDetectionSystemTimeout)) return false;
    if (!_UseCloud.Equals(aSubset._UseCloud)) return false;
    if (!_UseDns.Equals(aSubset._UseDns)) return false;
    if (!_UseDnsBlacklistDefault.Equals(aSubset._UseDnsBlacklistDefault)) return false;
    if (!_UseGsg.Equals(aSubset._UseGsg)) return false;
    if (!_UseSenderDnsDynamicResolving.Equals(aSubset._UseSenderDnsDynamicResolving)) return false;
    if (!_UseSpamUrlRealtimeBlocklistsDefault.Equals(aSubset._UseSpamUrlRealtimeBlocklistsDefault)) return false;
    if (!_UseSpf.Equals(aSubset._UseSpf)) return false;
    return true;
  }

  /// <summary>
  /// Copies the stored fields directly and bypasses the setters, so no SubsetAction runs and
  /// ValidateProperty is not called. The clone's SubsetAction stays null.
  /// </summary>
  public ISubsetBase Clone()
  {
    // The new instance first takes the initializer defaults, and the assignments below overwrite
    // all of them.
    AntispamAdvancedSettings2 aClone = new AntispamAdvancedSettings2();
    // The login is copied even though Compare ignores it.
    aClone._AuditDataUserLogin = _AuditDataUserLogin;
    aClone._CheckSenderIpInDns = _CheckSenderIpInDns;
    aClone._CloudTimeout = _CloudTimeout;
    aClone._ConsiderDigitIdOrTimestampInSubject = _ConsiderDigitIdOrTimestampInSubject;
    aClone._ConsiderDigitsInAddresses = _ConsiderDigitsInAddresses;
    aClone._ConsiderDomainPartAbsenceInAddress = _ConsiderDomainPartAbsenceInAddress;
    aClone._ConsiderTooLongSubject = _ConsiderTooLongSubject;
    aClone._ConsiderUndisclosedRecipients = _ConsiderUndisclosedRecipients;
    aClone._ConsiderWhitespacesOrDotsInSubject = _ConsiderWhitespacesOrDotsInSubject;
    aClone._DnsTimeout = _DnsTimeout;
    aClone._EnablePostmasterAddressExclusion = _EnablePostmasterAddressExclusion;
    aClone._IgnoreConnectionTrust = _IgnoreConnectionTrust;
    aClone._TreatChineseAsSpam = _TreatChineseAsSpam;
    aClone._TreatJapaneseAsSpam = _TreatJapaneseAsSpam;
    aClone._TreatKoreanAsSpam = _TreatKoreanAsSpam;
    aClone._TreatThaiAsSpam = _TreatThaiAsSpam;
    aClone._UrgentDetectionSystemTimeout = _UrgentDetectionSystemTimeout;
    aClone._UseCloud = _UseCloud;
    aClone._UseDns = _UseDns;
    aClone._UseDnsBlacklistDefault = _UseDnsBlacklistDefault;
    aClone._UseGsg = _UseGsg;
    aClone._UseSenderDnsDynamicResolving = _UseSenderDnsDynamicResolving;
    aClone._UseSpamUrlRealtimeBlocklistsDefault = _UseSpamUrlRealtimeBlocklistsDefault;
    aClone._UseSpf = _UseSpf;
    return aClone;
  }
}}
