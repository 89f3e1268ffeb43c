/*
 * Holds the settings for distributing bases: whether this node distributes, which update source
 * policy applies, the user-specified and distributed-storage source paths, a schedule type and
 * three schedule subsets. Each tracked setter stores the new value, invokes SubsetAction if one is
 * present, and only then calls CodeGenerationHelper.ValidateProperty with the property name, so
 * validation sees the value just stored. The setters for the schedule objects also hand
 * SubsetAction to the new object through SetActionOnModify. Compare and Clone read the private
 * fields directly and use the schedule subsets' own Compare and Clone for those objects.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Updates;
using Enterprise.Configuration.Subsets.Validation;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Updates
{
  [Serializable]
  [PersistenceGenerated]
  public class BasesDistributionSettings : IBasesDistributionSettings, IIdentifiable, IUpdaterTaskSettings, IFrequentScheduleConfiguration, IUpdateSourceSettings, IAuditDataHolder, ISubsetBase
  {
      /// <summary>
      /// Callback invoked by the tracked setters after a change. Because it is marked
      /// NonSerialized, an instance that has been through serialization starts with it null, and
      /// its setters then skip the call.
      /// </summary>
      [NonSerialized]
    private Action SubsetAction;

      
  
    /// <summary>
    /// String fields start as empty strings rather than null, so a fresh instance prints and
    /// compares without null values; a setter can still store null.
    /// </summary>
    private string _Id = "";
    
    private bool _IsBasesDistributor;

    private FrequentScheduleType _ScheduleType;

    private UpdateSourceUsagePolicy _UpdateSource;

    private string _UserSpecifiedSource = "";

    
  
    private string _DistributedStorageSource = "";

    
  
    private string _AuditDataUserLogin = "";

    /// <summary>
    /// This is the only setter here that does not invoke SubsetAction. Compare also ignores this
    /// field, so two instances that differ only in this login compare equal; Clone and ToString
    /// still carry it.
    /// </summary>
    [SuppressPropertyAudit]
    public string AuditDataUserLogin
    {
      get
      {
        return _AuditDataUserLogin;
      }
      set
      {
        _AuditDataUserLogin = value;
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }

    /// <summary>
    /// The pattern "^.+$" needs at least one character, so "" fails and "x" passes. The attribute
    /// ties this check to UpdateSource having the value Distributive.
    /// </summary>
    [MustMatchRegexIfOtherPropertyMatches (RegularExpression = "^.+$", OtherPropertyName = "UpdateSource", OtherPropertyValue = UpdateSourceUsagePolicy.Distributive, MessageTemplateResourceId = "Update_SourceIncorrect", Negated = false, Ruleset = "")]
    
    public string DistributedStorageSource
    {
      get
      {
        return _DistributedStorageSource;
      }
      set
      {
        _DistributedStorageSource = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "DistributedStorageSource");
      }
    }

    public string Id
    {
      get
      {
        return _Id;
      }
      set
      {
        _Id = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "Id");
      }
    }

    public bool IsBasesDistributor
    {
      get
      {
        return _IsBasesDistributor;
      }
      set
      {
        _IsBasesDistributor = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IsBasesDistributor");
      }
    }

    public FrequentScheduleType ScheduleType
    {
      get
      {
        return _ScheduleType;
      }
      set
      {
        _ScheduleType = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "ScheduleType");
      }
    }

    /// <summary>
    /// default(UpdateSourceUsagePolicy) is the enum's zero value, which is also what the field
    /// holds after construction.
    /// </summary>
    [DefaultPropertyValue(default(UpdateSourceUsagePolicy))]
    public UpdateSourceUsagePolicy UpdateSource
    {
      get
      {
        return _UpdateSource;
      }
      set
      {
        _UpdateSource = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "UpdateSource");
      }
    }

    [MustMatchRegexIfOtherPropertyMatches (RegularExpression = "^((https?|ftp)://)|\\\\\\\\\\w*|([a-zA-Z]:(\\\\|/))", OtherPropertyName = "UpdateSource", OtherPropertyValue = UpdateSourceUsagePolicy.UserSpecified, MessageTemplateResourceId = "Update_SourceIncorrect", Negated = false, Ruleset = "")]
    
    public string UserSpecifiedSource
    {
      get
      {
        return _UserSpecifiedSource;
      }
      set
      {
        _UserSpecifiedSource = value;
          if (SubsetAction != null) SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "UserSpecifiedSource");
      }
    }

    
  
    /// <summary>
    /// The schedule subsets are created eagerly because the getters, ToString, Compare and Clone
    /// all use these objects on a fresh instance, and Compare and Clone call members on them
    /// directly.
    /// </summary>
    private DaysOfWeekSchedule _DaysOfWeekSchedule = new DaysOfWeekSchedule();

    public DaysOfWeekSchedule DaysOfWeekSchedule
    {
      get
      {
        return _DaysOfWeekSchedule;
      }
      set
      {
        _DaysOfWeekSchedule = value;
          // The new schedule object is handed SubsetAction before the action runs, so a replaced
          // schedule is not left without it. The validation name is the fully qualified interface
          // member name, the same one the explicit interface setter uses, so both assignment paths
          // validate under one key.
          if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_DaysOfWeekSchedule, SubsetAction); SubsetAction(); }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
      }
    }

    
  
    private EveryDaySchedule _EveryDaySchedule = new EveryDaySchedule();

    public EveryDaySchedule EveryDaySchedule
    {
      get
      {
        return _EveryDaySchedule;
      }
      set
      {
        _EveryDaySchedule = value;
          if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_EveryDaySchedule, SubsetAction); SubsetAction(); }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
      }
    }

    
  
    private PeriodicalScheduleSubset _PeriodicalSchedule = new PeriodicalScheduleSubset();

    public PeriodicalScheduleSubset PeriodicalSchedule
    {
      get
      {
        return _PeriodicalSchedule;
      }
      set
      {
        _PeriodicalSchedule = value;
          if (SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_PeriodicalSchedule, SubsetAction); SubsetAction(); }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
      }
    }

    /// <summary>
    /// The explicit interface properties share backing fields with the public ones, so assigning
    /// through either path replaces the same object.
    /// </summary>
    IDaysOfWeekSchedule IFrequentScheduleConfiguration.DaysOfWeekSchedule
    {
      get
      {
        return _DaysOfWeekSchedule;
      }
      set
      {
          // The cast below accepts only a DaysOfWeekSchedule or null, so another implementation of
          // IDaysOfWeekSchedule cannot be stored. CheckValue is given that concrete type before
          // the cast.
          CodeGenerationHelper.CheckValue(value, typeof(DaysOfWeekSchedule));
        _DaysOfWeekSchedule = (DaysOfWeekSchedule)value;
          if (SubsetAction != null)
          {
              CodeGenerationHelper.SetActionOnModify(_DaysOfWeekSchedule, SubsetAction);
              SubsetAction();
          }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
      }
    }

    IEveryDaySchedule IFrequentScheduleConfiguration.EveryDaySchedule
    {
      get
      {
        return _EveryDaySchedule;
      }
      set
      {
          // The cast below accepts only an EveryDaySchedule or null, and CheckValue is given that
          // concrete type before the cast.
          CodeGenerationHelper.CheckValue(value, typeof(EveryDaySchedule));
        _EveryDaySchedule = (EveryDaySchedule)value;
          if (SubsetAction != null)
          {
              CodeGenerationHelper.SetActionOnModify(_EveryDaySchedule, SubsetAction);
              SubsetAction();
          }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
      }
    }

    IPeriodicalScheduleSubset IFrequentScheduleConfiguration.PeriodicalSchedule
    {
      get
      {
        return _PeriodicalSchedule;
      }
      set
      {
          // The cast below accepts only a PeriodicalScheduleSubset or null, and CheckValue is
          // given that concrete type before the cast.
          CodeGenerationHelper.CheckValue(value, typeof(PeriodicalScheduleSubset));
        _PeriodicalSchedule = (PeriodicalScheduleSubset)value;
          if (SubsetAction != null)
          {
              CodeGenerationHelper.SetActionOnModify(_PeriodicalSchedule, SubsetAction);
              SubsetAction();
          }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
      }
    }

    /// <summary>
    /// Lists every field in declaration order as Name=value, with a comma after each entry
    /// including the last. Booleans print as True or False, enums print by name, and the schedules
    /// print through their own ToString, so the text ends "...,PeriodicalSchedule=&lt;schedule
    /// text&gt;,)".
    /// </summary>
    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        result.Append("BasesDistributionSettings(");
        result.Append("AuditDataUserLogin=");
        result.Append(_AuditDataUserLogin);
        result.Append(',');
        result.Append("DistributedStorageSource=");
        result.Append(_DistributedStorageSource);
        result.Append(',');
        result.Append("Id=");
        result.Append(_Id);
        result.Append(',');
        result.Append("IsBasesDistributor=");
        result.Append(_IsBasesDistributor);
        result.Append(',');
        result.Append("ScheduleType=");
        result.Append(_ScheduleType);
        result.Append(',');
        result.Append("UpdateSource=");
        result.Append(_UpdateSource);
        result.Append(',');
        result.Append("UserSpecifiedSource=");
        result.Append(_UserSpecifiedSource);
        result.Append(',');
        result.Append("DaysOfWeekSchedule=");
        result.Append(_DaysOfWeekSchedule);
        result.Append(',');
        result.Append("EveryDaySchedule=");
        result.Append(_EveryDaySchedule);
        result.Append(',');
        result.Append("PeriodicalSchedule=");
        result.Append(_PeriodicalSchedule);
        result.Append(',');
        result.Append(")");
        return result.ToString();
    }

    
    

    /// <summary>
    /// Returns false when the argument is null or another type. Otherwise it checks the fields in
    /// order and stops at the first difference. For example, if two instances differ only in
    /// IsBasesDistributor (true against false), it returns false at that check and never reaches
    /// the schedules.
    /// </summary>
    public bool Compare(ISubsetBase subset)
    {
      BasesDistributionSettings compareWith = subset as BasesDistributionSettings;
      if(compareWith == null)
        return false;

		// The static string.Equals compares ordinally and treats two nulls as equal, so null
		// against null passes while null against an empty string fails.
		if(!string.Equals(this._DistributedStorageSource, compareWith._DistributedStorageSource))
			return false;

		if(!string.Equals(this._Id, compareWith._Id))
			return false;

		if(!this._IsBasesDistributor.Equals(compareWith._IsBasesDistributor))
			return false;

		if(!this._ScheduleType.Equals(compareWith._ScheduleType))
			return false;

		if(!this._UpdateSource.Equals(compareWith._UpdateSource))
			return false;

		if(!string.Equals(this._UserSpecifiedSource, compareWith._UserSpecifiedSource))
			return false;

		// The schedule subsets are compared by their own Compare rather than by reference.
		if(!this._DaysOfWeekSchedule.Compare(compareWith._DaysOfWeekSchedule))
			return false;

		if(!this._EveryDaySchedule.Compare(compareWith._EveryDaySchedule))
			return false;

		if(!this._PeriodicalSchedule.Compare(compareWith._PeriodicalSchedule))
			return false;

      return true;
    }

    /// <summary>
    /// Strings, enums and the bool are copied by assignment. The schedules go through their own
    /// Clone and are cast back to their concrete types, and a cast throws InvalidCastException if
    /// Clone returns another type. SubsetAction is not copied, so the clone starts with none and
    /// its setters skip the callback.
    /// </summary>
    public ISubsetBase Clone()
    {
      BasesDistributionSettings clone = new BasesDistributionSettings();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._DistributedStorageSource = _DistributedStorageSource;
			clone._Id = _Id;
			clone._IsBasesDistributor = _IsBasesDistributor;
			clone._ScheduleType = _ScheduleType;
			clone._UpdateSource = _UpdateSource;
			clone._UserSpecifiedSource = _UserSpecifiedSource;
			clone._DaysOfWeekSchedule = (DaysOfWeekSchedule)_DaysOfWeekSchedule.Clone();
			clone._EveryDaySchedule = (EveryDaySchedule)_EveryDaySchedule.Clone();
			clone._PeriodicalSchedule = (PeriodicalScheduleSubset)_PeriodicalSchedule.Clone();

		return clone;
    }

  }
}
