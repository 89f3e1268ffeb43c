namespace Enterprise.Configuration.Subsets.Scheduling
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Text;
	using Enterprise.Configuration.Persistence;
	using Enterprise.Configuration.Validation;
	using Enterprise.Common;
	using Enterprise.Configuration.CodeGenerationHelpers;
	using XSystem = System;
	/// <summary>Generated implementation for IDaysOfWeekSchedule</summary>
	[global::System.Serializable, Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	public class DaysOfWeekSchedule : IDaysOfWeekSchedule
	{
		#region Private fields
		private int _Hour;
		private int _Minute;
		/// <summary>
		/// The list starts empty rather than null, so ToString, Compare and Clone always have a
		/// list for a new instance.
		/// </summary>
		private ObjectList<DayOfWeek> _SpecifiedDaysOfWeek = new ObjectList<DayOfWeek>();
		/// <summary>
		/// SubsetAction is NonSerialized and is null after deserialization.
		/// </summary>
		[NonSerialized]
		private global::System.Action SubsetAction;
		#endregion


		#region Property definitions

		/// <summary>
		/// This property is not audited, fires no action and is not compared.
		/// </summary>
		[SuppressPropertyAudit]
		public string AuditDataUserLogin
		{
			get { return this._AuditDataUserLogin; }
			set
			{
				this._AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
  

		/// <summary>
		/// Hour bounds are 0 and 23. With Minute also at 0, a new schedule reads 00:00.
		/// </summary>
		[global::Enterprise.Configuration.Validation.IntRangeValidatorAttribute(LowerBound=0, UpperBound=23, Negated=false, Ruleset="")]
		public int Hour
		{
			get { return this._Hour; }
			set
			{
				this._Hour = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Hour");
			}
		}

		[global::Enterprise.Configuration.Validation.IntRangeValidatorAttribute(LowerBound=0, UpperBound=59, Negated=false, Ruleset="")]
		public int Minute
		{
			get { return this._Minute; }
			set
			{
				this._Minute = value;
				// if an action is provided then invoke it when the value is changed.
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Minute");
			}
		}
  
		/// <summary>
		/// This setter neither calls ValidateProperty nor invokes SubsetAction itself. It hands the
		/// action to ToList together with the required list type.
		/// </summary>
		public DayOfWeek[] SpecifiedDaysOfWeek
		{
			get { return CodeGenerationHelper.ToArray(this._SpecifiedDaysOfWeek); }
			set
			{
				this._SpecifiedDaysOfWeek = CodeGenerationHelper.ToList<DayOfWeek>(typeof(ObjectList<DayOfWeek>), value, this.SubsetAction);
			}
		}

		global::System.Collections.Generic.ICollection<DayOfWeek> IDaysOfWeekSchedule.SpecifiedDaysOfWeek
		{
			// Returns the stored list itself, so changes made through the interface act on this
			// instance's days.
			get { return this._SpecifiedDaysOfWeek; }
			set
			{
				// The cast below throws InvalidCastException for any ICollection other than
				// ObjectList of DayOfWeek.
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<DayOfWeek>));
				this._SpecifiedDaysOfWeek = (ObjectList<DayOfWeek>) value;
				// if an action is provided, then invoke it on the collection
				if (this.SubsetAction != null)
				{
					// The action is attached to the new list before it fires once for the
					// replacement. Without an action neither step happens.
					CodeGenerationHelper.SetActionOnModify(this._SpecifiedDaysOfWeek, this.SubsetAction);
					// call the action when the collection is replaced
					this.SubsetAction();
				}
				// The name passed is the full explicit interface member name. Renaming the
				// interface or namespace requires updating this string.
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Scheduling.IDaysOfWeekSchedule.SpecifiedDaysOfWeek");
			}
		}
		#endregion


		#region Private variables
		private string _AuditDataUserLogin = "";
		
		#endregion


		#region Constructors
		public DaysOfWeekSchedule()
		{
		}
		
		#endregion


		#region Interface implementations

		#region Object overrides

		/// <summary>Shows a textual representation of the Subset for debugging purposes</summary>
		public override string ToString()
		{
			XSystem.Text.StringBuilder builder = new XSystem.Text.StringBuilder();
			builder.Append("DaysOfWeekSchedule(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(this._AuditDataUserLogin);
			builder.Append(',');
			builder.Append("Hour=");
			builder.Append(this._Hour);
			builder.Append(',');
			builder.Append("Minute=");
			builder.Append(this._Minute);
			builder.Append(',');
			builder.Append("SpecifiedDaysOfWeek=");
			CodeGenerationHelper.CollectionToString<DayOfWeek>(builder, this._SpecifiedDaysOfWeek);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		#endregion
		/// <summary>Method that can compare two IDaysOfWeekSchedule objects and return true if all their properties have the same value</summary>
		/// <param name="subset">Subset that is being compared to this instance.</param>
		/// <returns>True if the two Subset instances have a matching structure, i.e. implement the same interface, and have the same property values</returns>
		/// <remarks>This method is only valid if the Subset being compared to is generated based on the same schema. If the Subsets have the same property values, but are not of the same Subset type, this method will return false.</remarks>
		public bool Compare(ISubsetBase subset)
		{
			DaysOfWeekSchedule subsetToCompare = subset as DaysOfWeekSchedule;
			if (subsetToCompare == null)
			{
				return false;
			}


			// AuditDataUserLogin is not compared.
			if (!this._Hour.Equals(subsetToCompare._Hour))
			{
				return false;
			}
			if (!this._Minute.Equals(subsetToCompare._Minute))
			{
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfRegularsEqual(this._SpecifiedDaysOfWeek, subsetToCompare._SpecifiedDaysOfWeek))
			{
				return false;
			}
	

			return true;
		}

		/// <summary>Method that clones this Subset instances and returns the cloned Subset</summary>
		/// <returns>Cloned Subset instance</returns>
		public ISubsetBase Clone()
		{ 
			DaysOfWeekSchedule clonedSubset = new DaysOfWeekSchedule();
			clonedSubset._AuditDataUserLogin = this._AuditDataUserLogin;
			clonedSubset._Hour = this._Hour;
			clonedSubset._Minute = this._Minute;
			// Scalars are copied directly. The list goes through CloneList, which is given this
			// instance's SubsetAction, while the clone's own SubsetAction field stays unset.
			clonedSubset._SpecifiedDaysOfWeek = CodeGenerationHelper.CloneList(this._SpecifiedDaysOfWeek, this.SubsetAction);

			return clonedSubset;
		}

		#endregion
	}
}
