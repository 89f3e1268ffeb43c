/*
 * Holds the antispam updater task's settings: where updates come from (UpdateSource plus a
 * user-specified or distributed-storage location) and when the task runs (ScheduleType plus three
 * schedule child objects). Every setter except AuditDataUserLogin's stores the new value, then
 * invokes the optional SubsetAction callback so an owner hears of the change, then asks
 * CodeGenerationHelper to validate that property against its attributes. Schedule children also
 * receive the callback through SetActionOnModify, so edits made inside them reach the owner.
 * ToString, Compare and Clone read and write the backing fields directly and never go through the
 * setters.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;


using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Updates;
using Enterprise.Configuration.Subsets.Validation;

using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using System.Xml.XPath;
using System.Text;
using Configuration.SecurityForExchange.Updates;
using Enterprise.Configuration.Subsets.Scheduling;

namespace Configuration.SecurityForExchange.Updates
{
  /// <summary>
  /// Subset for configuring AntispamUpdater.
  /// </summary>
  [Serializable]
  [PersistenceGenerated]
  public class AntispamUpdaterTaskSubset : IAntispamUpdaterTaskSubset
  {
    private string _UserSpecifiedSource = "";

    [MustMatchRegexIfOtherPropertyMatches(MessageTemplateResourceId = "Update_SourceIncorrect", RegularExpression = @"^((https?|ftp)://)|\\\\\w*|([a-zA-Z]:(\\|/))", OtherPropertyName = "UpdateSource", OtherPropertyValue = UpdateSourceUsagePolicy.UserSpecified, Negated = false)]
    public string UserSpecifiedSource
    {
      get
      {
        return _UserSpecifiedSource;
      }
      // The order of steps matters. The field is stored first, so both the callback and the
      // validator see the new value. The callback fires before validation has looked at that
      // value.
      set
      {
        _UserSpecifiedSource = value;

        // SubsetAction is [NonSerialized], so it is null after deserialization. In that case only
        // validation runs.
        if (SubsetAction != null)
        {
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "UserSpecifiedSource");
      }
    }

    private string _DistributedStorageSource = "";

    /// <summary>
    /// The attribute applies this check when UpdateSource is DistributedStorage. The pattern ^.+$
    /// needs at least one character, so the default empty string does not match while "share" does.
    /// </summary>
    [MustMatchRegexIfOtherPropertyMatches(MessageTemplateResourceId = "Update_SourceIncorrect", RegularExpression = @"^.+$", OtherPropertyName = "UpdateSource", OtherPropertyValue = UpdateSourceUsagePolicy.DistributedStorage, Negated = false)]
    public string DistributedStorageSource
    {
      get
      {
        return _DistributedStorageSource;
      }
      set
      {
        _DistributedStorageSource = value;

        if (SubsetAction != null)
        {
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "DistributedStorageSource");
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
      // Unlike the other setters, this one invokes no SubsetAction, so changing the login alone is
      // not reported as a modification.
      set
      {
        _AuditDataUserLogin = value;
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }

    private FrequentScheduleType _ScheduleType;

    /// <inheritdoc />
    public FrequentScheduleType ScheduleType
    {
      get
      {
        return _ScheduleType;
      }
      set
      {
        _ScheduleType = value;

        if (SubsetAction != null)
        {
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "ScheduleType");
      }
    }

    /// <summary>
    /// The field starts at the enum's zero value. The UpdatesServer default is declared by the
    /// DefaultPropertyValue attribute on the property and is not assigned here.
    /// </summary>
    private UpdateSourceUsagePolicy _UpdateSource;

    /// <inheritdoc />
    [DefaultPropertyValue(Values = new object[] {UpdateSourceUsagePolicy.UpdatesServer})]
    public UpdateSourceUsagePolicy UpdateSource
    {
      get
      {
        return _UpdateSource;
      }
      set
      {
        _UpdateSource = value;

        if (SubsetAction != null)
        {
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "UpdateSource");
      }
    }

    /// <summary>
    /// Each schedule child is created eagerly, so Compare, Clone and ToString can call into it
    /// directly on a new instance.
    /// </summary>
    private DaysOfWeekSchedule _DaysOfWeekSchedule = new  DaysOfWeekSchedule();

    /// <inheritdoc />
    public DaysOfWeekSchedule DaysOfWeekSchedule
    {
      get
      {
        return _DaysOfWeekSchedule;
      }
      set
      {
        _DaysOfWeekSchedule = value;

        // Attaching the owner's callback to the newly assigned child lets changes made inside that
        // schedule reach the owner as well.
        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_DaysOfWeekSchedule, SubsetAction);
          SubsetAction.Invoke();
        }
        // The validation key is the fully qualified interface member name. It is the same key the
        // explicit interface setter below uses, so both ways of assigning validate under one name.
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
      }
    }
    
    /// <summary>
    /// This interface-typed view reads and writes the same _DaysOfWeekSchedule field, so the two
    /// property views cannot hold different objects.
    /// </summary>
    IDaysOfWeekSchedule IFrequentScheduleConfiguration.DaysOfWeekSchedule
    {
      get
      {
        return this._DaysOfWeekSchedule;
      }
      set
      {
        
        // The interface accepts any IDaysOfWeekSchedule, but the field needs the concrete
        // DaysOfWeekSchedule. The value is therefore checked against that type before the cast on
        // the next step.
        CodeGenerationHelper.CheckValue(value, typeof(DaysOfWeekSchedule));

        this._DaysOfWeekSchedule = (DaysOfWeekSchedule)value;

        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_DaysOfWeekSchedule, SubsetAction);
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
      }
    }

    private EveryDaySchedule _EveryDaySchedule = new  EveryDaySchedule();

    /// <inheritdoc />
    public EveryDaySchedule EveryDaySchedule
    {
      get
      {
        return _EveryDaySchedule;
      }
      set
      {
        _EveryDaySchedule = value;

        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_EveryDaySchedule, SubsetAction);
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
      }
    }
    
    IEveryDaySchedule IFrequentScheduleConfiguration.EveryDaySchedule
    {
      get
      {
        return this._EveryDaySchedule;
      }
      set
      {
        
        // This follows the same steps as the DaysOfWeekSchedule interface setter: type check,
        // cast, callback attachment and validation under the interface member name.
        CodeGenerationHelper.CheckValue(value, typeof(EveryDaySchedule));

        this._EveryDaySchedule = (EveryDaySchedule)value;

        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_EveryDaySchedule, SubsetAction);
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
      }
    }

    private PeriodicalScheduleSubset _PeriodicalSchedule = new  PeriodicalScheduleSubset();

    /// <inheritdoc />
    public PeriodicalScheduleSubset PeriodicalSchedule
    {
      get
      {
        return _PeriodicalSchedule;
      }
      set
      {
        _PeriodicalSchedule = value;

        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_PeriodicalSchedule, SubsetAction);
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
      }
    }
    
    IPeriodicalScheduleSubset IFrequentScheduleConfiguration.PeriodicalSchedule
    {
      get
      {
        return this._PeriodicalSchedule;
      }
      set
      {
        
        // The concrete PeriodicalScheduleSubset type is required here for the same reason as in
        // the other two schedule views.
        CodeGenerationHelper.CheckValue(value, typeof(PeriodicalScheduleSubset));

        this._PeriodicalSchedule = (PeriodicalScheduleSubset)value;

        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_PeriodicalSchedule, SubsetAction);
          SubsetAction.Invoke();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
      }
    }

    /// <inheritdoc />
    public override string ToString()
    {
      // Builds Name(field=value,...) from the backing fields in a fixed order. Every pair is
      // followed by a comma, including the last, so the text ends in "PeriodicalSchedule=<child
      // text>,)". Enum fields print their names, and schedule children contribute their own
      // ToString output.
      StringBuilder builder = new StringBuilder();

      builder.Append("AntispamUpdaterTaskSubset(");

      builder.Append("AuditDataUserLogin=");
      builder.Append(_AuditDataUserLogin);
      builder.Append(',');

      builder.Append("DistributedStorageSource=");
      builder.Append(_DistributedStorageSource);
      builder.Append(',');

      builder.Append("ScheduleType=");
      builder.Append(_ScheduleType);
      builder.Append(',');

      builder.Append("UpdateSource=");
      builder.Append(_UpdateSource);
      builder.Append(',');

      builder.Append("UserSpecifiedSource=");
      builder.Append(_UserSpecifiedSource);
      builder.Append(',');

      builder.Append("DaysOfWeekSchedule=");
      builder.Append(_DaysOfWeekSchedule);
      builder.Append(',');

      builder.Append("EveryDaySchedule=");
      builder.Append(_EveryDaySchedule);
      builder.Append(',');

      builder.Append("PeriodicalSchedule=");
      builder.Append(_PeriodicalSchedule);
      builder.Append(',');


      builder.Append(")");

      return builder.ToString();
    }


    /// <inheritdoc />
    public bool Compare(ISubsetBase subset)
    {
      // Casting with "as" means that a null argument, or a subset of any other type, yields false
      // instead of throwing.
      AntispamUpdaterTaskSubset current = subset as AntispamUpdaterTaskSubset;

      if (current == null)
      {
        return false;
      }

      // Fields are checked one at a time, and the first difference returns false.
      // AuditDataUserLogin is not among them, so two subsets that differ only in that login
      // compare equal. Schedule children are compared through their own Compare.
      if (!string.Equals(_DistributedStorageSource, current._DistributedStorageSource))
      {
        return false;
      }
      if (!_ScheduleType.Equals(current._ScheduleType))
      {
        return false;
      }
      if (!_UpdateSource.Equals(current._UpdateSource))
      {
        return false;
      }
      if (!string.Equals(_UserSpecifiedSource, current._UserSpecifiedSource))
      {
        return false;
      }
      if (!_DaysOfWeekSchedule.Compare(current._DaysOfWeekSchedule))
      {
        return false;
      }
      if (!_EveryDaySchedule.Compare(current._EveryDaySchedule))
      {
        return false;
      }
      if (!_PeriodicalSchedule.Compare(current._PeriodicalSchedule))
      {
        return false;
      }
      
      return true;
    }

    /// <inheritdoc />
    public ISubsetBase Clone()
    {
      // Fields are copied straight into the new instance instead of through the setters, so
      // cloning fires no callback and runs no validation. Strings and enums are shared, and each
      // schedule child is duplicated through its own Clone.
      AntispamUpdaterTaskSubset newAntispamUpdaterTaskSubset = new AntispamUpdaterTaskSubset();

      newAntispamUpdaterTaskSubset._AuditDataUserLogin = _AuditDataUserLogin;
      newAntispamUpdaterTaskSubset._DistributedStorageSource = _DistributedStorageSource;
      newAntispamUpdaterTaskSubset._ScheduleType = _ScheduleType;
      newAntispamUpdaterTaskSubset._UpdateSource = _UpdateSource;
      newAntispamUpdaterTaskSubset._UserSpecifiedSource = _UserSpecifiedSource;
      newAntispamUpdaterTaskSubset._DaysOfWeekSchedule = (DaysOfWeekSchedule) _DaysOfWeekSchedule.Clone();
      newAntispamUpdaterTaskSubset._EveryDaySchedule = (EveryDaySchedule) _EveryDaySchedule.Clone();
      newAntispamUpdaterTaskSubset._PeriodicalSchedule = (PeriodicalScheduleSubset) _PeriodicalSchedule.Clone();
      
      return newAntispamUpdaterTaskSubset;
    }
    /// <summary>
    /// This is the change callback the setters invoke. Clone does not copy it, and [NonSerialized]
    /// keeps it out of serialized data, so clones and deserialized instances start without one.
    /// </summary>
    [NonSerialized]
    private Action SubsetAction;
  }
}
