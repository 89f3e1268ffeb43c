/*
 * Groups a frequent-run schedule type with three nested schedule subsets: days-of-week, every-day
 * and periodical. Each nested schedule is exposed twice, as its concrete type and explicitly as
 * its Scheduling interface type, and both views read and write the same field. Every setter except
 * the audit login stores the value, attaches and fires SubsetAction when one exists, then
 * validates. Compare and Clone hand off to the nested subsets' own Compare and Clone, so equality
 * is decided by their contents and copies are built by their Clone methods.
 */
using System;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets.Scheduling;
using Enterprise.Configuration.CodeGenerationHelpers;
using System.Text;

namespace Enterprise.Configuration.Subsets.Updates
{
	/// <summary>
	/// Subset properties class, used for automatic storing and verifying properties against database
	/// </summary>
	[global::System.Serializable]
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	public class FrequentScheduleConfiguration : IFrequentScheduleConfiguration, IAuditDataHolder, ISubsetBase
	{
		#region Private fields

		[global::System.NonSerialized]
		private System.Action SubsetAction;
		
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// No initializer, so ScheduleType starts at the enum's zero value.
		/// </summary>
		private FrequentScheduleType _ScheduleType;
		
		/// <summary>
		/// Each nested schedule is created here so that Compare, Clone and ToString, which
		/// dereference all three, have objects from construction.
		/// </summary>
		private Scheduling.DaysOfWeekSchedule _DaysOfWeekSchedule = (Scheduling.DaysOfWeekSchedule)new DaysOfWeekSchedule();
		
		private Scheduling.EveryDaySchedule _EveryDaySchedule = (Scheduling.EveryDaySchedule)new EveryDaySchedule();
		
		private Scheduling.PeriodicalScheduleSubset _PeriodicalSchedule = (Scheduling.PeriodicalScheduleSubset)new PeriodicalScheduleSubset();
		
		#endregion

		#region Public properties

		[global::Enterprise.Configuration.SuppressPropertyAudit]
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
				
		public FrequentScheduleType ScheduleType
		{
			get 
			{				
				return _ScheduleType;
			}
			set
			{
				_ScheduleType = value;
				if( SubsetAction!=null ) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "ScheduleType");
			}
		}
				
		public Scheduling.DaysOfWeekSchedule DaysOfWeekSchedule
		{
			get 
			{				
				return _DaysOfWeekSchedule;
			}
			set
			{
				_DaysOfWeekSchedule = value;
				// Only when this subset has a callback is it attached to the new schedule and then
				// fired; with none, the schedule is stored without either step.
				if( SubsetAction!=null ) { CodeGenerationHelper.SetActionOnModify(_DaysOfWeekSchedule, SubsetAction); SubsetAction(); }
				// The concrete setter validates under the same interface-qualified name as the
				// explicit setter, so both routes are checked under one key.
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
			}
		}
				
		public Scheduling.EveryDaySchedule EveryDaySchedule
		{
			get 
			{				
				return _EveryDaySchedule;
			}
			set
			{
				_EveryDaySchedule = value;
				// Same order as the other schedule setters: store, attach the callback to the new
				// object, fire it, then validate.
				if( SubsetAction!=null ) { CodeGenerationHelper.SetActionOnModify(_EveryDaySchedule, SubsetAction); SubsetAction(); }
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
			}
		}
				
		public Scheduling.PeriodicalScheduleSubset PeriodicalSchedule
		{
			get 
			{				
				return _PeriodicalSchedule;
			}
			set
			{
				_PeriodicalSchedule = value;
				if( SubsetAction!=null ) { CodeGenerationHelper.SetActionOnModify(_PeriodicalSchedule, SubsetAction); SubsetAction(); }
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
			}
		}
		
		/// <summary>
		/// Explicit interface view, so callers holding an IFrequentScheduleConfiguration reach the
		/// same field as the concrete property above.
		/// </summary>
		Scheduling.IDaysOfWeekSchedule IFrequentScheduleConfiguration.DaysOfWeekSchedule
		{
			get 
			{				
				return _DaysOfWeekSchedule;
			}
			set
			{
				// The type is checked before the cast, because the interface accepts any
				// IDaysOfWeekSchedule but the field needs the concrete DaysOfWeekSchedule.
				CodeGenerationHelper.CheckValue(value, typeof(Scheduling.DaysOfWeekSchedule));
				_DaysOfWeekSchedule = (Scheduling.DaysOfWeekSchedule)value;
				if( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_DaysOfWeekSchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.DaysOfWeekSchedule");
			}
		}		
		
		Scheduling.IEveryDaySchedule IFrequentScheduleConfiguration.EveryDaySchedule
		{
			get 
			{				
				return _EveryDaySchedule;
			}
			set
			{
				// Same guard as above: an IEveryDaySchedule of another type must not reach the
				// cast on the next line.
				CodeGenerationHelper.CheckValue(value, typeof(Scheduling.EveryDaySchedule));
				_EveryDaySchedule = (Scheduling.EveryDaySchedule)value;
				if( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_EveryDaySchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.EveryDaySchedule");
			}
		}		
		
		Scheduling.IPeriodicalScheduleSubset IFrequentScheduleConfiguration.PeriodicalSchedule
		{
			get 
			{				
				return _PeriodicalSchedule;
			}
			set
			{
				// Same guard for the periodical schedule before it is cast to
				// PeriodicalScheduleSubset.
				CodeGenerationHelper.CheckValue(value, typeof(Scheduling.PeriodicalScheduleSubset));
				_PeriodicalSchedule = (Scheduling.PeriodicalScheduleSubset)value;
				if( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_PeriodicalSchedule, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IFrequentScheduleConfiguration.PeriodicalSchedule");
			}
		}		
		
		#endregion
		
		#region Methods

		/// <summary>
		/// ToString method
		/// </summary>
		/// <returns>Compound string</returns>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append( "FrequentScheduleConfiguration(" );
			builder.Append( "AuditDataUserLogin=" );
			builder.Append( this._AuditDataUserLogin  );
			builder.Append( ',' );
			builder.Append( "ScheduleType=" );
			// The enum value and the nested schedules are appended as objects, so their ToString
			// results appear inline after each label.
			builder.Append( this._ScheduleType  );
			builder.Append( ',' );
			builder.Append( "DaysOfWeekSchedule=" );
			builder.Append( this._DaysOfWeekSchedule  );
			builder.Append( ',' );
			builder.Append( "EveryDaySchedule=" );
			builder.Append( this._EveryDaySchedule  );
			builder.Append( ',' );
			builder.Append( "PeriodicalSchedule=" );
			builder.Append( this._PeriodicalSchedule  );
			builder.Append( ',' );
			builder.Append( ")" );
			return builder.ToString();
		}

		/// <summary>
		/// Compare method
		/// </summary>
		/// <param name="subset">Subset to compare</param>
		public bool Compare(ISubsetBase subset)
		{
			FrequentScheduleConfiguration compareSubset = subset as FrequentScheduleConfiguration;
			if(compareSubset==null)
				return false;
			// The audit login is not compared, so a difference there alone never makes Compare
			// return false.
			if(!this._ScheduleType.Equals(compareSubset._ScheduleType))
				return false;
			// Called on this subset's field, so it throws NullReferenceException if a setter has
			// stored null; the same holds for the two checks below.
			if(!this._DaysOfWeekSchedule.Compare(compareSubset._DaysOfWeekSchedule))
				return false;
			if(!this._EveryDaySchedule.Compare(compareSubset._EveryDaySchedule))
				return false;
			if(!this._PeriodicalSchedule.Compare(compareSubset._PeriodicalSchedule))
				return false;
			return true;
		}

		/// <summary>
		/// Clone method
		/// </summary>
		/// <returns>Copy of subset</returns>
		public ISubsetBase Clone()
		{
			// The copy's field initializers build fresh schedules, which the clones below then
			// replace; its SubsetAction stays null.
			FrequentScheduleConfiguration subset = new FrequentScheduleConfiguration();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._ScheduleType = this._ScheduleType;
			// Nested Clone returns ISubsetBase, so each result is cast back to the concrete field
			// type.
			subset._DaysOfWeekSchedule = (Scheduling.DaysOfWeekSchedule)this._DaysOfWeekSchedule.Clone();
			subset._EveryDaySchedule = (Scheduling.EveryDaySchedule)this._EveryDaySchedule.Clone();
			subset._PeriodicalSchedule = (Scheduling.PeriodicalScheduleSubset)this._PeriodicalSchedule.Clone();
			return subset;
		}
		
		#endregion
	}
}
