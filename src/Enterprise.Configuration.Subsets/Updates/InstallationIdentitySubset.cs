/*
 * Persists one installation identifier as a Guid, plus the audit login. The identifier setter
 * stores the value, fires SubsetAction when it is set, and then validates. Compare looks only at
 * the identifier, while Clone copies both fields without running any setter.
 */
using System;
using System.Text;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;

namespace Enterprise.Configuration.Subsets.Updates {
[System.SerializableAttribute]
[PersistenceGeneratedAttribute]
public  class InstallationIdentitySubset : IInstallationIdentitySubset, IAuditDataHolder, ISubsetBase {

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
/// The initializer and the default attribute give the same Guid, one in lowercase and one in
/// uppercase text. Guid parsing ignores case, so both name one value.
/// </summary>
private System.Guid _InstallationIdentifier = new System.Guid("c92d17a6-dfac-49fe-a395-3922e73892cb");
[DefaultPropertyValueAttribute(Values = new object[] {
"C92D17A6-DFAC-49FE-A395-3922E73892CB"})]
public System.Guid InstallationIdentifier {
    get {
        return _InstallationIdentifier;
    }
    set {
        _InstallationIdentifier = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "InstallationIdentifier");
    }
}
[NonSerialized()]
private System.Action SubsetAction;



/// <summary>
/// A new instance yields
/// "InstallationIdentitySubset(AuditDataUserLogin=,InstallationIdentifier=&lt;guid&gt;,)", with the
/// Guid in its default hyphenated form and a trailing comma before the parenthesis.
/// </summary>
public override String ToString() {
    StringBuilder stringBuilder = new StringBuilder();
    stringBuilder.Append("InstallationIdentitySubset(");
    stringBuilder.Append("AuditDataUserLogin=");
    stringBuilder.Append(_AuditDataUserLogin);
    stringBuilder.Append(',');
    stringBuilder.Append("InstallationIdentifier=");
    stringBuilder.Append(_InstallationIdentifier);
    stringBuilder.Append(',');
    stringBuilder.Append(")");
    return stringBuilder.ToString();
}

/// <summary>
/// Two subsets that differ only in AuditDataUserLogin compare as equal.
/// </summary>
public bool Compare(ISubsetBase subset) {
    InstallationIdentitySubset that = subset as InstallationIdentitySubset;
    if (that == null) {
        return false;
    }
    if (!_InstallationIdentifier.Equals(that._InstallationIdentifier)) {
        return false;
    }
    return true;
}

/// <summary>
/// Fields are assigned directly, so the clone's SubsetAction is unset and no validation runs.
/// </summary>
public ISubsetBase Clone() {
    InstallationIdentitySubset result = new InstallationIdentitySubset();
    result._AuditDataUserLogin = _AuditDataUserLogin;
    result._InstallationIdentifier = _InstallationIdentifier;
    return result;
}
}

}
