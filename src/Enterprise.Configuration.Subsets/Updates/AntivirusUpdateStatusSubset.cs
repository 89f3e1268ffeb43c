/*
 * Holds the persisted status of an antivirus update run: two dates, a result code, a state, a text
 * report, a consistency flag and a list of black-listed file names. Every setter except
 * AuditDataUserLogin does three things in order: it stores the value, fires the optional
 * SubsetAction callback, and passes the property name to CodeGenerationHelper.ValidateProperty.
 * Compare checks every field except the audit login. Clone copies all fields, including the login.
 * The list can be reached as an array through the public property, or as the live collection
 * through IUpdateStatus.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;

namespace Enterprise.Configuration.Subsets.Updates {

[System.SerializableAttribute]
[PersistenceGeneratedAttribute]
public  class AntivirusUpdateStatusSubset : IAntivirusUpdateStatusSubset, IUpdateStatus, IAuditDataHolder, ISubsetBase {

/// <summary>
/// Starts true, the same value the default attribute on IsConsistent declares.
/// </summary>
private bool _IsConsistent = true;
private string _UpdateReport = "";
/// <summary>
/// Starts as an empty list for a new instance.
/// </summary>
private  ObjectList<String> _BlackListFileNames = new  ObjectList<String>();
private System.Nullable<System.DateTime> _IssueDate;
private System.Nullable<System.DateTime> _DateOfLastUpdate;
private System.Nullable<Updates.UpdateResultCode> _ResultCode;
private LastUpdateState _Status;

private String _AuditDataUserLogin = "";

/// <summary>
/// The setter fires no SubsetAction, and Compare ignores this field, so changing only the login
/// never makes two subsets differ.
/// </summary>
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

public System.Nullable<System.DateTime> DateOfLastUpdate {
    get {
        return _DateOfLastUpdate;
    }
    set {
        _DateOfLastUpdate = value;
        // SubsetAction runs before ValidateProperty. It is null-checked because it is never
        // serialized and is unset on a new instance.
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "DateOfLastUpdate");
    }
}

[DefaultPropertyValueAttribute(Values = new object[] {
true})]
public Boolean IsConsistent {
    get {
        return _IsConsistent;
    }
    set {
        _IsConsistent = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IsConsistent");
    }
}

public System.Nullable<System.DateTime> IssueDate {
    get {
        return _IssueDate;
    }
    set {
        _IssueDate = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IssueDate");
    }
}

public System.Nullable<Updates.UpdateResultCode> ResultCode {
    get {
        return _ResultCode;
    }
    set {
        _ResultCode = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "ResultCode");
    }
}

[DefaultPropertyValueAttribute(Values = new object[] {
LastUpdateState.Success})]
public Updates.LastUpdateState Status {
    get {
        return _Status;
    }
    set {
        _Status = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "Status");
    }
}

public String UpdateReport {
    get {
        return _UpdateReport;
    }
    set {
        _UpdateReport = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "UpdateReport");
    }
}

/// <summary>
/// Array view of the list, built by CodeGenerationHelper.ToArray. The setter rebuilds the
/// ObjectList through ToList and passes SubsetAction along.
/// </summary>
public String[] BlackListFileNames {
    get {
        return CodeGenerationHelper.ToArray<String>(_BlackListFileNames);
    }
    set {
        _BlackListFileNames = CodeGenerationHelper.ToList<String>(typeof(ObjectList<String>), value, SubsetAction);
    }
}

/// <summary>
/// Interface route to the same list; the getter hands out the field itself, so IUpdateStatus
/// callers can edit it in place. The setter accepts only an ObjectList&lt;String&gt;, checked by
/// CheckValue before the cast. It then attaches SubsetAction to the new list with SetActionOnModify
/// and fires it once. Validation uses the fully qualified interface member name.
/// </summary>
System.Collections.Generic.ICollection<String> Updates.IUpdateStatus.BlackListFileNames { 
    get {
        return _BlackListFileNames;
    }
    set {
        CodeGenerationHelper.CheckValue(value, typeof(ObjectList<String>));
        _BlackListFileNames = (ObjectList<String>)value;
        if (SubsetAction != null) {
            CodeGenerationHelper.SetActionOnModify(_BlackListFileNames, SubsetAction);
            SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IUpdateStatus.BlackListFileNames");
    }
}
/// <summary>
/// Change callback used by the setters and passed to the list helpers. It is NonSerialized, so it
/// is null after deserialization, and setters skip notification until it is assigned again.
/// </summary>
[NonSerialized()]
private System.Action SubsetAction;



/// <summary>
/// Writes each field, including the audit login, as a Name=value pair followed by a comma, so the
/// text ends with ",)". A null nullable appends nothing, giving for example "DateOfLastUpdate=,".
/// </summary>
public override String ToString() {
    StringBuilder stringBuilder = new StringBuilder();
    stringBuilder.Append("AntivirusUpdateStatusSubset(");
    stringBuilder.Append("AuditDataUserLogin=");
    stringBuilder.Append(_AuditDataUserLogin);
    stringBuilder.Append(',');
    stringBuilder.Append("DateOfLastUpdate=");
    stringBuilder.Append(_DateOfLastUpdate);
    stringBuilder.Append(',');
    stringBuilder.Append("IsConsistent=");
    stringBuilder.Append(_IsConsistent);
    stringBuilder.Append(',');
    stringBuilder.Append("IssueDate=");
    stringBuilder.Append(_IssueDate);
    stringBuilder.Append(',');
    stringBuilder.Append("ResultCode=");
    stringBuilder.Append(_ResultCode);
    stringBuilder.Append(',');
    stringBuilder.Append("Status=");
    stringBuilder.Append(_Status);
    stringBuilder.Append(',');
    stringBuilder.Append("UpdateReport=");
    stringBuilder.Append(_UpdateReport);
    stringBuilder.Append(',');
    stringBuilder.Append("BlackListFileNames=");
    // The list is rendered by CollectionToString rather than by its own ToString.
    CodeGenerationHelper.CollectionToString(stringBuilder, _BlackListFileNames);
    stringBuilder.Append(',');
    stringBuilder.Append(")");
    return stringBuilder.ToString();
}

/// <summary>
/// Returns false for null or for any other type, then compares field by field and stops at the
/// first difference. Nullable Equals treats two nulls as equal and a null against a value as
/// different; static string.Equals treats null reports the same way.
/// </summary>
public bool Compare(ISubsetBase subset) {
    AntivirusUpdateStatusSubset that = subset as AntivirusUpdateStatusSubset;
    if (that == null) {
        return false;
    }
    if (!_DateOfLastUpdate.Equals(that._DateOfLastUpdate)) {
        return false;
    }
    if (!_IsConsistent.Equals(that._IsConsistent)) {
        return false;
    }
    if (!_IssueDate.Equals(that._IssueDate)) {
        return false;
    }
    if (!_ResultCode.Equals(that._ResultCode)) {
        return false;
    }
    if (!_Status.Equals(that._Status)) {
        return false;
    }
    if (!string.Equals(_UpdateReport, that._UpdateReport)) {
        return false;
    }
    // The lists are compared through SequenceOfRegularsEqual, not by reference.
    if (!CodeGenerationHelper.SequenceOfRegularsEqual(_BlackListFileNames, that._BlackListFileNames)) {
        return false;
    }
    return true;
}

/// <summary>
/// Creates a new instance and assigns its fields directly, bypassing the setters, so no callback or
/// validation runs during the copy. The new instance's own SubsetAction is not copied and stays
/// null.
/// </summary>
public ISubsetBase Clone() {
    AntivirusUpdateStatusSubset result = new AntivirusUpdateStatusSubset();
    result._AuditDataUserLogin = _AuditDataUserLogin;
    result._DateOfLastUpdate = _DateOfLastUpdate;
    result._IsConsistent = _IsConsistent;
    result._IssueDate = _IssueDate;
    result._ResultCode = _ResultCode;
    result._Status = _Status;
    result._UpdateReport = _UpdateReport;
    // The list is the only field copied through a helper rather than assigned directly.
    result._BlackListFileNames = CodeGenerationHelper.CloneList<String>(_BlackListFileNames, SubsetAction);
    return result;
}
}

}
