/*
 * Holds the updater task settings: where updates come from, which schedule type applies, and three
 * nested schedule objects. Both source strings carry attribute rules tied to the value of
 * UpdateSource. Each nested schedule can be set through a public class-typed property or through
 * IFrequentScheduleConfiguration. Both routes attach SubsetAction to the new object, fire it, and
 * validate under the same qualified interface name. Compare and Clone reach into the schedules by
 * calling the schedules' own Compare and Clone.
 */
using System;
using System.Text;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets.Validation;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Enterprise.Configuration.Subsets.Updates {
[System.SerializableAttribute]
[PersistenceGeneratedAttribute]
public  class UpdaterTaskSettings : IUpdaterTaskSettings, IFrequentScheduleConfiguration, IUpdateSourceSettings, IAuditDataHolder, ISubsetBase {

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
/// Empty by default. The attribute ties the pattern ^.+$, meaning one or more characters, to
/// UpdateSource being DistributedStorageSource; the empty initial value does not match that
/// pattern.
/// </summary>
private String _DistributedStorageSource = "";
[MustMatchRegexIfOtherPropertyMatchesAttribute(RegularExpression = "^.+$", OtherPropertyName = "UpdateSource", OtherPropertyValue = (UpdateSourceUsagePolicy.DistributedStorageSource), MessageTemplateResourceId = "Update_SourceIncorrect", Negated = false, Ruleset = "")]
public String DistributedStorageSource {
    get {
        return _DistributedStorageSource;
    }
    set {
        _DistributedStorageSource = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "DistributedStorageSource");
    }
}

/// <summary>
/// No initializer, so a new instance holds the enum's zero value.
/// </summary>
private Updates.FrequentScheduleType _ScheduleType;
public Updates.FrequentScheduleType ScheduleType {
    get {
        return _ScheduleType;
    }
    set {
        _ScheduleType = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "ScheduleType");
    }
}

/// <summary>
/// Both source-string attributes name this property as the one their rule depends on.
/// </summary>
private UpdateSourceUsagePolicy _UpdateSource;
[DefaultPropertyValueAttribute(Values = new object[] {
UpdateSourceUsagePolicy.InternetOrIntranet})]
public UpdateSourceUsagePolicy UpdateSource {
    get {
        return _UpdateSource;
    }
    set {
        _UpdateSource = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "UpdateSource");
    }
}

/// <summary>
/// Empty by default. Its pattern is tied by the attribute to UpdateSource being UserSpecific, and
/// it shares the Update_SourceIncorrect message resource with DistributedStorageSource.
/// </summary>
private String _UserSpecifiedSource = "";
[MustMatchRegexIfOtherPropertyMatchesAttribute(RegularExpression = "^((https?|ftp)://)|\\\\\\\\\\w*|([a-zA-Z]:(\\\\|/))", OtherPropertyName = "UpdateSource", OtherPropertyValue = (UpdateSourceUsagePolicy.UserSpecific), MessageTemplateResourceId = "Update_SourceIncorrect", Negated = false, Ruleset = "")]
public String UserSpecifiedSource {
    get {
        return _UserSpecifiedSource;
    }
    set {
        _UserSpecifiedSource = value;
        if (SubsetAction != null)SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "UserSpecifiedSource");
    }
}

/// <summary>
/// Each nested schedule starts as a fresh instance. Compare and Clone call into these fields
/// without null checks, so they must hold an object whenever those methods run.
/// </summary>
private DaysOfWeekSchedule _DaysOfWeekSchedule = new DaysOfWeekSchedule();
public DaysOfWeekSchedule DaysOfWeekSchedule {
    get {
        return _DaysOfWeekSchedule;
    }
    // Takes the concrete class, so no CheckValue is needed here. The callback is attached only
    // when SubsetAction exists. The validation key is the qualified interface name, shared with
    // the explicit member below, so both routes validate under one name.
    set {
        _DaysOfWeekSchedule = value;
        if (SubsetAction != null){ CodeGenerationHelper.SetActionOnModify(_DaysOfWeekSchedule, SubsetAction); SubsetAction(); }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
    }
}

private EveryDaySchedule _EveryDaySchedule = new EveryDaySchedule();
public EveryDaySchedule EveryDaySchedule {
    get {
        return _EveryDaySchedule;
    }
    set {
        _EveryDaySchedule = value;
        if (SubsetAction != null){ CodeGenerationHelper.SetActionOnModify(_EveryDaySchedule, SubsetAction); SubsetAction(); }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
    }
}

private PeriodicalScheduleSubset _PeriodicalSchedule = new PeriodicalScheduleSubset();
public PeriodicalScheduleSubset PeriodicalSchedule {
    get {
        return _PeriodicalSchedule;
    }
    set {
        _PeriodicalSchedule = value;
        if (SubsetAction != null){ CodeGenerationHelper.SetActionOnModify(_PeriodicalSchedule, SubsetAction); SubsetAction(); }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
    }
}

 /// <summary>
 /// Interface route to the same field. CheckValue confirms that the value is a DaysOfWeekSchedule
 /// before the cast. As in the public setter, SubsetAction is then attached with SetActionOnModify
 /// and fired once.
 /// </summary>
 IDaysOfWeekSchedule Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule { 
    get {
        return _DaysOfWeekSchedule;
    }
    set {
        CodeGenerationHelper.CheckValue(value, typeof(DaysOfWeekSchedule));
        _DaysOfWeekSchedule = (DaysOfWeekSchedule)value;
        if (SubsetAction != null) {
            CodeGenerationHelper.SetActionOnModify(_DaysOfWeekSchedule, SubsetAction);
            SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
    }
}

 /// <summary>
 /// Same sequence as the DaysOfWeekSchedule member, checking for EveryDaySchedule before the cast.
 /// </summary>
 IEveryDaySchedule Updates.IFrequentScheduleConfiguration.EveryDaySchedule { 
    get {
        return _EveryDaySchedule;
    }
    set {
        CodeGenerationHelper.CheckValue(value, typeof(EveryDaySchedule));
        _EveryDaySchedule = (EveryDaySchedule)value;
        if (SubsetAction != null) {
            CodeGenerationHelper.SetActionOnModify(_EveryDaySchedule, SubsetAction);
            SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
    }
}

 /// <summary>
 /// Same sequence again, requiring a PeriodicalScheduleSubset.
 /// </summary>
 IPeriodicalScheduleSubset Updates.IFrequentScheduleConfiguration.PeriodicalSchedule { 
    get {
        return _PeriodicalSchedule;
    }
    set {
        CodeGenerationHelper.CheckValue(value, typeof(PeriodicalScheduleSubset));
        _PeriodicalSchedule = (PeriodicalScheduleSubset)value;
        if (SubsetAction != null) {
            CodeGenerationHelper.SetActionOnModify(_PeriodicalSchedule, SubsetAction);
            SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
    }
}
/// <summary>
/// Shared change callback. It is NonSerialized, so after deserialization it is null and the setters
/// skip both attaching it to schedules and firing it.
/// </summary>
[NonSerialized()]
private System.Action SubsetAction;



/// <summary>
/// Nested schedules are appended as objects, so each schedule's own ToString decides its text. As
/// in the other subsets, the output ends with ",)".
/// </summary>
public override String ToString() {
    StringBuilder stringBuilder = new StringBuilder();
    stringBuilder.Append("UpdaterTaskSettings(");
    stringBuilder.Append("AuditDataUserLogin=");
    stringBuilder.Append(_AuditDataUserLogin);
    stringBuilder.Append(',');
    stringBuilder.Append("DistributedStorageSource=");
    stringBuilder.Append(_DistributedStorageSource);
    stringBuilder.Append(',');
    stringBuilder.Append("ScheduleType=");
    stringBuilder.Append(_ScheduleType);
    stringBuilder.Append(',');
    stringBuilder.Append("UpdateSource=");
    stringBuilder.Append(_UpdateSource);
    stringBuilder.Append(',');
    stringBuilder.Append("UserSpecifiedSource=");
    stringBuilder.Append(_UserSpecifiedSource);
    stringBuilder.Append(',');
    stringBuilder.Append("DaysOfWeekSchedule=");
    stringBuilder.Append(_DaysOfWeekSchedule);
    stringBuilder.Append(',');
    stringBuilder.Append("EveryDaySchedule=");
    stringBuilder.Append(_EveryDaySchedule);
    stringBuilder.Append(',');
    stringBuilder.Append("PeriodicalSchedule=");
    stringBuilder.Append(_PeriodicalSchedule);
    stringBuilder.Append(',');
    stringBuilder.Append(")");
    return stringBuilder.ToString();
}

/// <summary>
/// Equality ignores AuditDataUserLogin. Plain values are compared directly and each schedule by its
/// own Compare, stopping at the first mismatch. For example, two settings that differ only in
/// UserSpecifiedSource return false at the fourth check.
/// </summary>
public bool Compare(ISubsetBase subset) {
    UpdaterTaskSettings that = subset as UpdaterTaskSettings;
    if (that == null) {
        return false;
    }
    if (!string.Equals(_DistributedStorageSource, that._DistributedStorageSource)) {
        return false;
    }
    if (!_ScheduleType.Equals(that._ScheduleType)) {
        return false;
    }
    if (!_UpdateSource.Equals(that._UpdateSource)) {
        return false;
    }
    if (!string.Equals(_UserSpecifiedSource, that._UserSpecifiedSource)) {
        return false;
    }
    if (!_DaysOfWeekSchedule.Compare(that._DaysOfWeekSchedule)) {
        return false;
    }
    if (!_EveryDaySchedule.Compare(that._EveryDaySchedule)) {
        return false;
    }
    if (!_PeriodicalSchedule.Compare(that._PeriodicalSchedule)) {
        return false;
    }
    return true;
}

/// <summary>
/// Strings and enums are assigned directly. Each schedule is replaced by the result of its own
/// Clone, cast back to the concrete type the field requires; the cast throws if a Clone returns
/// another type. SubsetAction is not carried over to the result.
/// </summary>
public ISubsetBase Clone() {
    UpdaterTaskSettings result = new UpdaterTaskSettings();
    result._AuditDataUserLogin = _AuditDataUserLogin;
    result._DistributedStorageSource = _DistributedStorageSource;
    result._ScheduleType = _ScheduleType;
    result._UpdateSource = _UpdateSource;
    result._UserSpecifiedSource = _UserSpecifiedSource;
    result._DaysOfWeekSchedule = (DaysOfWeekSchedule)_DaysOfWeekSchedule.Clone();
    result._EveryDaySchedule = (EveryDaySchedule)_EveryDaySchedule.Clone();
    result._PeriodicalSchedule = (PeriodicalScheduleSubset)_PeriodicalSchedule.Clone();
    return result;
}
}

}
