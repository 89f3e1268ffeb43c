/*
 * Stores the settings of an update task: where updates come from (UpdateSource, plus a user-given
 * path or a distributed storage path) and when the task runs (ScheduleType and three schedule
 * objects). Every setter except AuditDataUserLogin stores its value, fires the optional
 * SubsetAction callback, then has CodeGenerationHelper.ValidateProperty check the property by
 * name. For schedule objects, the new object is first passed to SetActionOnModify together with
 * the callback. The schedules can be reached as concrete types or through
 * IFrequentScheduleConfiguration, and both paths share the same fields and validation keys.
 * Compare, Clone and ToString walk all the fields, and the schedule objects use their own Compare,
 * Clone and ToString.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets;
    using Enterprise.Configuration.Subsets.Scheduling;
    using Enterprise.Configuration.Subsets.Updates;
    using Enterprise.Configuration.Subsets.Validation;
    using System.Linq;
    using System.Text;

    [Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
    [System.Serializable]
    public class AntivirusUpdaterTaskSubset2 : IAntivirusUpdaterTaskSubset2, IUpdaterTaskSettings, IFrequentScheduleConfiguration, IUpdateSourceSettings, IAuditDataHolder, ISubsetBase
    {
        private string _UserSpecifiedSource = "";
        private string _DistributedStorageSource = "";
        private string _AuditDataUserLogin = "";
        private Enterprise.Configuration.Subsets.Updates.FrequentScheduleType _ScheduleType;
        private UpdateSourceUsagePolicy _UpdateSource;
        /// <summary>
        /// Marked NonSerialized: after deserialization, and in any copy made by Clone, this is
        /// null, so the setters only store and validate.
        /// </summary>
        [System.NonSerialized()]
        private System.Action SubsetAction;
        /// <summary>
        /// All three schedules start as fresh objects and stay allocated whatever ScheduleType
        /// holds. Compare and Clone call into each one without a null check, so none of them may be
        /// set to null.
        /// </summary>
        private DaysOfWeekSchedule _DaysOfWeekSchedule = new DaysOfWeekSchedule();
        private EveryDaySchedule _EveryDaySchedule = new EveryDaySchedule();
        private PeriodicalScheduleSubset _PeriodicalSchedule = new PeriodicalScheduleSubset();

        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            // Fires no callback, unlike every other setter here, so changing only the audit login
            // is not reported as a modification.
            set
            {
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        /// <summary>
        /// The attribute's parameters tie the pattern ^.+$ to the case UpdateSource ==
        /// ReplicatedStorage, with Update_SourceIncorrect as the message resource. The pattern
        /// needs at least one character, so an empty string fails it under that policy.
        /// </summary>
        [MustMatchRegexIfOtherPropertyMatches(RegularExpression = @"^.+$", OtherPropertyName = "UpdateSource", MessageTemplateResourceId = "Update_SourceIncorrect", OtherPropertyValue = UpdateSourceUsagePolicy.ReplicatedStorage)]
        public string DistributedStorageSource
        {
            get
            {
                return this._DistributedStorageSource;
            }
            // Store first, then notify, then validate: ValidateProperty receives only this
            // instance and a name, so the field must already hold the new value.
            set
            {
                this._DistributedStorageSource = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DistributedStorageSource");
            }
        }

        /// <summary>
        /// Compare includes this value, but nothing in this class picks a schedule object by it:
        /// all three are kept, cloned and compared regardless.
        /// </summary>
        public Enterprise.Configuration.Subsets.Updates.FrequentScheduleType ScheduleType
        {
            get
            {
                return this._ScheduleType;
            }
            set
            {
                this._ScheduleType = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ScheduleType");
            }
        }

        /// <summary>
        /// The field has no initializer, so a newly constructed instance holds the enum's zero
        /// value. The attribute records ActiveDirectory as the declared default.
        /// </summary>
        [DefaultPropertyValue(UpdateSourceUsagePolicy.ActiveDirectory)]
        public UpdateSourceUsagePolicy UpdateSource
        {
            get
            {
                return this._UpdateSource;
            }
            set
            {
                this._UpdateSource = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "UpdateSource");
            }
        }

        [MustMatchRegexIfOtherPropertyMatches(RegularExpression = @"^((https?|ftp)://)|\\\\\w*|([a-zA-Z]:(\\|/))", OtherPropertyName = "UpdateSource", MessageTemplateResourceId = "Update_SourceIncorrect", OtherPropertyValue = UpdateSourceUsagePolicy.UserSpecified)]
        public string UserSpecifiedSource
        {
            get
            {
                return this._UserSpecifiedSource;
            }
            set
            {
                this._UserSpecifiedSource = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "UserSpecifiedSource");
            }
        }

        public DaysOfWeekSchedule DaysOfWeekSchedule
        {
            get
            {
                return this._DaysOfWeekSchedule;
            }
            // When a callback exists, the replacement schedule is passed to SetActionOnModify with
            // this instance's callback before that callback fires. With no callback, the new
            // object is stored without that call. The validation key is the
            // IFrequentScheduleConfiguration member name, the same key the explicit interface
            // setter uses, so both paths validate alike.
            set
            {
                this._DaysOfWeekSchedule = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._DaysOfWeekSchedule, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
            }
        }

        public EveryDaySchedule EveryDaySchedule
        {
            get
            {
                return this._EveryDaySchedule;
            }
            // Same sequence as DaysOfWeekSchedule: store, pass the new object to SetActionOnModify
            // if a callback exists, fire the callback, then validate under the interface member
            // name.
            set
            {
                this._EveryDaySchedule = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._EveryDaySchedule, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
            }
        }

        public PeriodicalScheduleSubset PeriodicalSchedule
        {
            get
            {
                return this._PeriodicalSchedule;
            }
            // Same sequence as the other schedule setters, validated under the
            // IFrequentScheduleConfiguration.PeriodicalSchedule key.
            set
            {
                this._PeriodicalSchedule = value;
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._PeriodicalSchedule, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
            }
        }

        /// <summary>
        /// Returns the same field as the public property, so the interface view and the concrete
        /// view always refer to one object.
        /// </summary>
        IDaysOfWeekSchedule IFrequentScheduleConfiguration.DaysOfWeekSchedule
        {
            get
            {
                return this._DaysOfWeekSchedule;
            }
            // CheckValue receives the concrete DaysOfWeekSchedule type before the cast. Any other
            // IDaysOfWeekSchedule implementation cannot end up in the field, because the cast
            // would throw InvalidCastException if CheckValue let it through.
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(DaysOfWeekSchedule));
                this._DaysOfWeekSchedule = ((DaysOfWeekSchedule)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._DaysOfWeekSchedule, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
            }
        }

        IEveryDaySchedule IFrequentScheduleConfiguration.EveryDaySchedule
        {
            get
            {
                return this._EveryDaySchedule;
            }
            // As with DaysOfWeekSchedule, only an EveryDaySchedule instance survives the
            // CheckValue call and the cast; after that the steps match the public setter.
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(EveryDaySchedule));
                this._EveryDaySchedule = ((EveryDaySchedule)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._EveryDaySchedule, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
            }
        }

        IPeriodicalScheduleSubset IFrequentScheduleConfiguration.PeriodicalSchedule
        {
            get
            {
                return this._PeriodicalSchedule;
            }
            // Only a PeriodicalScheduleSubset instance survives the CheckValue call and the cast;
            // the hookup, notification and validation then match the public setter.
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(PeriodicalScheduleSubset));
                this._PeriodicalSchedule = ((PeriodicalScheduleSubset)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._PeriodicalSchedule, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
            }
        }

        /// <summary>
        /// Enum fields are appended by name, and schedules through their own ToString. Every field
        /// is followed by a comma, so the text ends in ",)".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("AntivirusUpdaterTaskSubset2(");
            str.Append("AuditDataUserLogin=");
            str.Append(this._AuditDataUserLogin);
            str.Append(',');
            str.Append("DistributedStorageSource=");
            str.Append(this._DistributedStorageSource);
            str.Append(',');
            str.Append("ScheduleType=");
            str.Append(this._ScheduleType);
            str.Append(',');
            str.Append("UpdateSource=");
            str.Append(this._UpdateSource);
            str.Append(',');
            str.Append("UserSpecifiedSource=");
            str.Append(this._UserSpecifiedSource);
            str.Append(',');
            str.Append("DaysOfWeekSchedule=");
            str.Append(this._DaysOfWeekSchedule);
            str.Append(',');
            str.Append("EveryDaySchedule=");
            str.Append(this._EveryDaySchedule);
            str.Append(',');
            str.Append("PeriodicalSchedule=");
            str.Append(this._PeriodicalSchedule);
            str.Append(',');
            str.Append(")");
            return str.ToString();
        }

        /// <summary>
        /// Checks run in field order and return false at the first difference. AuditDataUserLogin
        /// is not compared. Each of the three schedules is compared with its own Compare, even
        /// those that ScheduleType does not select. A null or differently typed argument returns
        /// false.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AntivirusUpdaterTaskSubset2 tmpSubset = (subset as AntivirusUpdaterTaskSubset2);
            if ((tmpSubset == null))
            {
                return false;
            }
            if ((string.Equals(this._DistributedStorageSource, tmpSubset._DistributedStorageSource) == false))
            {
                return false;
            }
            if ((this._ScheduleType.Equals(tmpSubset._ScheduleType) == false))
            {
                return false;
            }
            if ((this._UpdateSource.Equals(tmpSubset._UpdateSource) == false))
            {
                return false;
            }
            if ((string.Equals(this._UserSpecifiedSource, tmpSubset._UserSpecifiedSource) == false))
            {
                return false;
            }
            if ((this._DaysOfWeekSchedule.Compare(tmpSubset._DaysOfWeekSchedule) == false))
            {
                return false;
            }
            if ((this._EveryDaySchedule.Compare(tmpSubset._EveryDaySchedule) == false))
            {
                return false;
            }
            if ((this._PeriodicalSchedule.Compare(tmpSubset._PeriodicalSchedule) == false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Strings and enums are assigned directly. Each schedule is replaced by the result of its
        /// own Clone, cast back to the concrete type, so that Clone must return the same class.
        /// SubsetAction is not carried over.
        /// </summary>
        public ISubsetBase Clone()
        {
            AntivirusUpdaterTaskSubset2 tmpSubset = new AntivirusUpdaterTaskSubset2();
            tmpSubset._AuditDataUserLogin = this._AuditDataUserLogin;
            tmpSubset._DistributedStorageSource = this._DistributedStorageSource;
            tmpSubset._ScheduleType = this._ScheduleType;
            tmpSubset._UpdateSource = this._UpdateSource;
            tmpSubset._UserSpecifiedSource = this._UserSpecifiedSource;
            tmpSubset._DaysOfWeekSchedule = ((DaysOfWeekSchedule)(this._DaysOfWeekSchedule.Clone()));
            tmpSubset._EveryDaySchedule = ((EveryDaySchedule)(this._EveryDaySchedule.Clone()));
            tmpSubset._PeriodicalSchedule = ((PeriodicalScheduleSubset)(this._PeriodicalSchedule.Clone()));
            return tmpSubset;
        }
    }
}
