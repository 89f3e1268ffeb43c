/*
 * Holds two performance limits for the antispam engine, the maximum message size in kilobytes and
 * the scan timeout in seconds, plus the login recorded for auditing. Each limit's setter stores
 * the value, invokes the SubsetAction callback if one is set, and then calls ValidateProperty with
 * the property name. Compare checks only the two limits, while Clone copies all three values but
 * not the callback.
 */
using System;
using Enterprise.Configuration;
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
/// <summary>
/// This class represents service and it's filters performance settings.
/// </summary>
[Serializable]
[Enterprise.Configuration.Persistence.PersistenceGenerated]
public class AntispamPerformanceSettings3 : IAntispamPerformanceSettings3, IAntispamPerformanceSettings2, Enterprise.Configuration.IAuditDataHolder, Enterprise.Configuration.ISubsetBase
{
  /// <summary>
  /// Defines maximum message size in kilobytes for handling by the engine.
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { 1536 })]
  [Enterprise.Configuration.Validation.IntRangeValidator(LowerBound = 1, UpperBound = 2096128)]
  public int MessageMaximumSizeInKb {
    get
    {
      return _MessageMaximumSizeInKb;
    }
    set
    {
      // The field is assigned before the callback and before ValidateProperty, so the callback
      // already sees the new value.
      _MessageMaximumSizeInKb = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "MessageMaximumSizeInKb");
    }
  }

  private int _MessageMaximumSizeInKb = 1536;
  /// <summary>
  /// Defines message scan timeout value in seconds.
  /// </summary>
  [Enterprise.Configuration.DefaultPropertyValue(new object [ ] {}, Values = new object [ ] { 60 })]
  [Enterprise.Configuration.Validation.IntRangeValidator(LowerBound = 1, UpperBound = 600)]
  public int TimeoutInSeconds {
    get
    {
      return _TimeoutInSeconds;
    }
    set
    {
      _TimeoutInSeconds = value;
      if (SubsetAction != null)
      {
        SubsetAction();
      }
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TimeoutInSeconds");
    }
  }

  private int _TimeoutInSeconds = 60;
  [Enterprise.Configuration.SuppressPropertyAudit]
  public string AuditDataUserLogin {
    get
    {
      return _AuditDataUserLogin;
    }
    set
    {
      _AuditDataUserLogin = value;
      // Unlike the limit setters, this one never invokes SubsetAction, so changing the audit login
      // fires no change callback.
      Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
    }
  }

  private string _AuditDataUserLogin = "";
  /// <summary>
  /// Left out of serialization and not copied by Clone, so a deserialized or cloned instance starts
  /// with no callback and its setters skip the call.
  /// </summary>
  [NonSerialized]
  private Action SubsetAction;
  public override string ToString()
  {
    System.Text.StringBuilder aStringBuilder = new System.Text.StringBuilder();
    aStringBuilder.Append("AntispamPerformanceSettings3(");
    aStringBuilder.Append("AuditDataUserLogin=");
    aStringBuilder.Append(_AuditDataUserLogin);
    aStringBuilder.Append(',');
    aStringBuilder.Append("MessageMaximumSizeInKb=");
    aStringBuilder.Append(_MessageMaximumSizeInKb);
    aStringBuilder.Append(',');
    aStringBuilder.Append("TimeoutInSeconds=");
    aStringBuilder.Append(_TimeoutInSeconds);
    aStringBuilder.Append(',');
    // With default values the result is
    // "AntispamPerformanceSettings3(AuditDataUserLogin=,MessageMaximumSizeInKb=1536,TimeoutInSeconds=60,)",
    // including the comma before the closing parenthesis.
    aStringBuilder.Append(')');
    return aStringBuilder.ToString();
  }

  public bool Compare(ISubsetBase subset)
  {
    AntispamPerformanceSettings3 aSubset = subset as AntispamPerformanceSettings3;
    // A null argument or any other type makes the as-cast yield null, so the method returns false.
    if (aSubset == null)
    {
      return false;
    }
    if (!_MessageMaximumSizeInKb.Equals(aSubset._MessageMaximumSizeInKb)) return false;
    if (!_TimeoutInSeconds.Equals(aSubset._TimeoutInSeconds)) return false;
    // The audit login is not compared, so two instances that differ only in login compare as
    // equal.
    return true;
  }

  public ISubsetBase Clone()
  {
    AntispamPerformanceSettings3 aClone = new AntispamPerformanceSettings3();
    aClone._AuditDataUserLogin = _AuditDataUserLogin;
    aClone._MessageMaximumSizeInKb = _MessageMaximumSizeInKb;
    aClone._TimeoutInSeconds = _TimeoutInSeconds;
    // The clone is filled through its fields, so no callback or validation runs during copying.
    return aClone;
  }
}}
