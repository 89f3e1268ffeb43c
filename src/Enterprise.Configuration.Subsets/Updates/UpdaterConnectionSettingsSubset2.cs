/*
 * Stores the updater's connection settings: a timeout with declared bounds and a proxy switch,
 * plus the audit login. Setters store the value, notify through SubsetAction and then validate, in
 * that order. Compare checks only the timeout and the proxy flag, and Clone copies all three
 * fields by direct assignment.
 */
using System;
using System.Text;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.Updates {
[System.SerializableAttribute]
[PersistenceGeneratedAttribute]
public  class UpdaterConnectionSettingsSubset2 : IUpdaterConnectionSettingsSubset2, IAuditDataHolder, ISubsetBase {

private String _AuditDataUserLogin = "";

[SuppressPropertyAuditAttribute()]
public String AuditDataUserLogin {
    get {
        return _AuditDataUserLogin;
    }
    set {
        _AuditDataUserLogin = value;
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
    }
}

/// <summary>
/// Starts at 60, the same value the default attribute declares, which lies inside the 1 and 86400
/// bounds given by the range attribute.
/// </summary>
private Int32 _ConnectionTimeout = 60;
[DefaultPropertyValueAttribute(Values = new object[] {
60})]
[IntRangeValidatorAttribute(LowerBound = 1, UpperBound = 86400, Negated = false, Ruleset = "")]
public Int32 ConnectionTimeout {
    get {
        return _ConnectionTimeout;
    }
    // The new value is stored and announced before ValidateProperty runs. An out-of-range value
    // such as 0 is therefore already in the field, and already signalled, when validation sees it.
    set {
        _ConnectionTimeout = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "ConnectionTimeout");
    }
}

/// <summary>
/// No initializer, so a new instance starts with UseProxy false.
/// </summary>
private bool _UseProxy;
public Boolean UseProxy {
    get {
        return _UseProxy;
    }
    set {
        _UseProxy = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "UseProxy");
    }
}
[NonSerialized()]
private System.Action SubsetAction;



public override String ToString() {
    StringBuilder stringBuilder = new StringBuilder();
    stringBuilder.Append("UpdaterConnectionSettingsSubset2(");
    stringBuilder.Append("AuditDataUserLogin=");
    stringBuilder.Append(_AuditDataUserLogin);
    stringBuilder.Append(',');
    stringBuilder.Append("ConnectionTimeout=");
    stringBuilder.Append(_ConnectionTimeout);
    stringBuilder.Append(',');
    stringBuilder.Append("UseProxy=");
    stringBuilder.Append(_UseProxy);
    stringBuilder.Append(',');
    stringBuilder.Append(")");
    return stringBuilder.ToString();
}

/// <summary>
/// Only ConnectionTimeout and UseProxy decide equality. For example, two instances with timeout 60
/// and no proxy match whatever their audit logins are.
/// </summary>
public bool Compare(ISubsetBase subset) {
    UpdaterConnectionSettingsSubset2 that = subset as UpdaterConnectionSettingsSubset2;
    if (that == null) {
        return false;
    }
    if (!_ConnectionTimeout.Equals(that._ConnectionTimeout)) {
        return false;
    }
    if (!_UseProxy.Equals(that._UseProxy)) {
        return false;
    }
    return true;
}

public ISubsetBase Clone() {
    UpdaterConnectionSettingsSubset2 result = new UpdaterConnectionSettingsSubset2();
    result._AuditDataUserLogin = _AuditDataUserLogin;
    result._ConnectionTimeout = _ConnectionTimeout;
    result._UseProxy = _UseProxy;
    return result;
}
}

}
