/*
 * Holds a global collection of KseReportGenerationTaskScheduleSettingsSubset entries plus an audit
 * login. One InterfacesObservableList backs two views of that collection: an array property for
 * concrete access and an ICollection of interfaces required by IGlobalListSubset. The interface
 * setter gives SubsetAction to the new list and then fires it. Compare and Clone work on the list
 * alone, apart from Clone also copying the login.
 */
using System;
using System.Collections.Generic;
using Configuration.SecurityForExchange.GlobalStorage;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>Global report generation settings.</summary>
	[Serializable()]
	[PersistenceGeneratedAttribute()]
	public class GlobalKseReportGenerationTaskScheduleSettingsSubset : IGlobalKseReportGenerationTaskScheduleSettingsSubset
	{
		/// <summary>Action that will be called if anything on subset was changed.</summary>
		[NonSerialized()]
		private Action SubsetAction;
		
		/// <summary>
		/// ToString and Clone carry the login, but Compare ignores it, and its setter fires no
		/// SubsetAction.
		/// </summary>
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// Both LocalSubsets properties share this list. The concrete one converts it to and from
		/// arrays; the interface one returns and replaces this exact object.
		/// </summary>
		private InterfacesObservableList<KseReportGenerationTaskScheduleSettingsSubset, IKseReportGenerationTaskScheduleSettingsSubset> _LocalSubsets = new InterfacesObservableList<KseReportGenerationTaskScheduleSettingsSubset, IKseReportGenerationTaskScheduleSettingsSubset>();
		
		/// <summary>Default member.</summary>
		[SuppressPropertyAudit()]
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
		
		/// <summary>Collection of local subsets.</summary>
		public KseReportGenerationTaskScheduleSettingsSubset[] LocalSubsets
		{
			get
			{
				return CodeGenerationHelper.ToArray(((ObjectList<KseReportGenerationTaskScheduleSettingsSubset>)(_LocalSubsets)));
			}
			set
			{
				// Rebuilds the list from the array and passes SubsetAction into the conversion.
				// Unlike the interface setter, it neither fires SubsetAction nor calls
				// ValidateProperty.
				_LocalSubsets = ((InterfacesObservableList<KseReportGenerationTaskScheduleSettingsSubset, IKseReportGenerationTaskScheduleSettingsSubset>)(CodeGenerationHelper.ToList<KseReportGenerationTaskScheduleSettingsSubset>(typeof(InterfacesObservableList<KseReportGenerationTaskScheduleSettingsSubset, IKseReportGenerationTaskScheduleSettingsSubset>), value, SubsetAction)));
			}
		}
		
		/// <summary>Collection of local subsets.</summary>
		System.Collections.Generic.ICollection<IKseReportGenerationTaskScheduleSettingsSubset> Configuration.SecurityForExchange.GlobalStorage.IGlobalListSubset<IKseReportGenerationTaskScheduleSettingsSubset>.LocalSubsets
		{
			get
			{
				// Returns the backing list itself, so adding or removing through the interface
				// changes this instance directly.
				return _LocalSubsets;
			}
			set
			{
				// The value is checked against the concrete list type before the cast on the next
				// line, which requires exactly that type.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<KseReportGenerationTaskScheduleSettingsSubset, IKseReportGenerationTaskScheduleSettingsSubset>));
				_LocalSubsets = ((InterfacesObservableList<KseReportGenerationTaskScheduleSettingsSubset, IKseReportGenerationTaskScheduleSettingsSubset>)(value));
				// The new list gets the action before the action fires for the swap itself; with
				// no action attached, the list is stored silently.
				if ((SubsetAction != null))
				{
					CodeGenerationHelper.SetActionOnModify(_LocalSubsets, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.GlobalStorage.IGlobalListSubset<global::Configuration.SecurityForExchange.Statistics.IKseReportGenerationTaskScheduleSettingsSubset>.LocalSubsets");
			}
		}

		
		public override string ToString()
		{
			System.Text.StringBuilder _Builder = new System.Text.StringBuilder();
			_Builder.Append("GlobalKseReportGenerationTaskScheduleSettingsSubset(");
			_Builder.Append("AuditDataUserLogin=");
			_Builder.Append(_AuditDataUserLogin);
			_Builder.Append(',');
			_Builder.Append("LocalSubsets=");
			// Output looks like
			// GlobalKseReportGenerationTaskScheduleSettingsSubset(AuditDataUserLogin=x,LocalSubsets=...,),
			// with a comma before the closing parenthesis.
			CodeGenerationHelper.CollectionToString(_Builder, ((ObjectList<KseReportGenerationTaskScheduleSettingsSubset>)(_LocalSubsets)));
			_Builder.Append(',');
			_Builder.Append(")");
			return _Builder.ToString();
		}
		
		public bool Compare(ISubsetBase subset)
		{
			// A null argument or another subset type makes as yield null, so the result is false.
			GlobalKseReportGenerationTaskScheduleSettingsSubset instance = (subset as GlobalKseReportGenerationTaskScheduleSettingsSubset);
			if ((instance == null))
			{
				return false;
			}
			if ((CodeGenerationHelper.SequenceOfSubsetsEqual(((ObjectList<KseReportGenerationTaskScheduleSettingsSubset>)(_LocalSubsets)), ((ObjectList<KseReportGenerationTaskScheduleSettingsSubset>)(instance._LocalSubsets))) == false))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>Creates copy of current instance.</summary>
		public ISubsetBase Clone()
		{
			GlobalKseReportGenerationTaskScheduleSettingsSubset cloned = new GlobalKseReportGenerationTaskScheduleSettingsSubset();
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			// CloneSubsetList copies the entries with this instance's SubsetAction, but the
			// clone's own SubsetAction field stays null.
			cloned._LocalSubsets = ((InterfacesObservableList<KseReportGenerationTaskScheduleSettingsSubset, IKseReportGenerationTaskScheduleSettingsSubset>)(CodeGenerationHelper.CloneSubsetList<KseReportGenerationTaskScheduleSettingsSubset, IKseReportGenerationTaskScheduleSettingsSubset>(_LocalSubsets, SubsetAction)));
			return cloned;
		}
		
	}
}
