/*
 * Groups KseReportGenerationTaskScheduleSettings entries under an Id, as required by IItemsSubset.
 * One observable list backs an array property and an interface collection property, and only the
 * interface setter wires and fires SubsetAction. Compare uses the Id and the items; Clone copies
 * all three fields and clones the items.
 */
using System;
using System.Collections.Generic;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Statistics
{
	[Serializable()]
	[PersistenceGeneratedAttribute()]
	public class KseReportGenerationTaskScheduleSettingsSubset : IKseReportGenerationTaskScheduleSettingsSubset
	{
		/// <summary>Action that will be called if anything on subset was changed.</summary>
		[NonSerialized()]
		private Action SubsetAction;
		
		/// <summary>
		/// Id is part of Compare and fires SubsetAction when set. AuditDataUserLogin is in neither.
		/// </summary>
		private string _Id = "";
		
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// Both Items properties share this list. The array property converts it to and from
		/// arrays; the interface property returns or replaces this object.
		/// </summary>
		private InterfacesObservableList<KseReportGenerationTaskScheduleSettings, IKseReportGenerationTaskScheduleSettings> _Items = new InterfacesObservableList<KseReportGenerationTaskScheduleSettings, IKseReportGenerationTaskScheduleSettings>();
		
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
		
		/// <summary>Identifier of subset.</summary>
		public string Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
				if ((SubsetAction != null))
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Id");
			}
		}
		
		/// <summary>Sequence of subsets of one type</summary>
		public KseReportGenerationTaskScheduleSettings[] Items
		{
			get
			{
				return CodeGenerationHelper.ToArray(((ObjectList<KseReportGenerationTaskScheduleSettings>)(_Items)));
			}
			set
			{
				// The array is turned back into an observable list with SubsetAction passed in.
				// This setter itself neither fires the action nor calls ValidateProperty.
				_Items = ((InterfacesObservableList<KseReportGenerationTaskScheduleSettings, IKseReportGenerationTaskScheduleSettings>)(CodeGenerationHelper.ToList<KseReportGenerationTaskScheduleSettings>(typeof(InterfacesObservableList<KseReportGenerationTaskScheduleSettings, IKseReportGenerationTaskScheduleSettings>), value, SubsetAction)));
			}
		}
		
		/// <summary>Sequence of subsets of one type</summary>
		System.Collections.Generic.ICollection<IKseReportGenerationTaskScheduleSettings> Enterprise.Configuration.Subsets.IItemsSubset<IKseReportGenerationTaskScheduleSettings>.Items
		{
			get
			{
				// Returns the live list, so edits through the interface change this subset
				// directly.
				return _Items;
			}
			set
			{
				// The value must be the concrete observable list type, because the next line casts
				// to it.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<KseReportGenerationTaskScheduleSettings, IKseReportGenerationTaskScheduleSettings>));
				_Items = ((InterfacesObservableList<KseReportGenerationTaskScheduleSettings, IKseReportGenerationTaskScheduleSettings>)(value));
				// The new list gets the action before the action fires for the replacement itself.
				if ((SubsetAction != null))
				{
					CodeGenerationHelper.SetActionOnModify(_Items, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IItemsSubset<global::Configuration.SecurityForExchange.Statistics.IKseReportGenerationTaskScheduleSettings>.Items");
			}
		}

		
		public override string ToString()
		{
			System.Text.StringBuilder _Builder = new System.Text.StringBuilder();
			_Builder.Append("KseReportGenerationTaskScheduleSettingsSubset(");
			_Builder.Append("AuditDataUserLogin=");
			_Builder.Append(_AuditDataUserLogin);
			_Builder.Append(',');
			_Builder.Append("Id=");
			_Builder.Append(_Id);
			_Builder.Append(',');
			_Builder.Append("Items=");
			// Items are written by CollectionToString, giving text such as ...Id=a,Items=...,)
			// with a trailing comma.
			CodeGenerationHelper.CollectionToString(_Builder, ((ObjectList<KseReportGenerationTaskScheduleSettings>)(_Items)));
			_Builder.Append(',');
			_Builder.Append(")");
			return _Builder.ToString();
		}
		
		public bool Compare(ISubsetBase subset)
		{
			KseReportGenerationTaskScheduleSettingsSubset instance = (subset as KseReportGenerationTaskScheduleSettingsSubset);
			if ((instance == null))
			{
				return false;
			}
			// Id is compared before the item sequence, and the login is never compared.
			if ((string.Equals(_Id, instance._Id) == false))
			{
				return false;
			}
			if ((CodeGenerationHelper.SequenceOfSubsetsEqual(((ObjectList<KseReportGenerationTaskScheduleSettings>)(_Items)), ((ObjectList<KseReportGenerationTaskScheduleSettings>)(instance._Items))) == false))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>Creates copy of current instance.</summary>
		public ISubsetBase Clone()
		{
			KseReportGenerationTaskScheduleSettingsSubset cloned = new KseReportGenerationTaskScheduleSettingsSubset();
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			cloned._Id = _Id;
			// Items are deep-copied with this instance's SubsetAction, while the clone's own
			// action field stays null.
			cloned._Items = ((InterfacesObservableList<KseReportGenerationTaskScheduleSettings, IKseReportGenerationTaskScheduleSettings>)(CodeGenerationHelper.CloneSubsetList<KseReportGenerationTaskScheduleSettings, IKseReportGenerationTaskScheduleSettings>(_Items, SubsetAction)));
			return cloned;
		}
		
	}
}
