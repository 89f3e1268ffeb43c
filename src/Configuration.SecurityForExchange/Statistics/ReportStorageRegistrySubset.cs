/*
 * Keeps a list of ReportDescriptor2 entries plus an audit login, exposed both as an array and as
 * the ICollection required by IReportStorageRegistrySubset3. Only the interface setter wires and
 * fires SubsetAction. Compare looks at the reports only, and Clone copies the login and the list.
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
	public class ReportStorageRegistrySubset3 : IReportStorageRegistrySubset3
	{
		/// <summary>Action that will be called if anything on subset was changed.</summary>
		[NonSerialized()]
		private Action SubsetAction;
		
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// A plain ObjectList, because the interface exposes ReportDescriptor2 itself rather than
		/// an interface type.
		/// </summary>
		private ObjectList<ReportDescriptor2> _Reports = new ObjectList<ReportDescriptor2>();
		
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
		
		/// <summary>Contains data about reports.</summary>
		public ReportDescriptor2[] Reports
		{
			get
			{
				return CodeGenerationHelper.ToArray(_Reports);
			}
			set
			{
				// Rebuilds the list from the array with SubsetAction passed in, without firing the
				// action or calling ValidateProperty.
				_Reports = CodeGenerationHelper.ToList<ReportDescriptor2>(typeof(ObjectList<ReportDescriptor2>), value, SubsetAction);
			}
		}
		
		/// <summary>Contains data about reports.</summary>
		System.Collections.Generic.ICollection<ReportDescriptor2> Configuration.SecurityForExchange.Statistics.IReportStorageRegistrySubset3.Reports
		{
			get
			{
				// Returns the backing list itself, so edits through the interface change this
				// registry.
				return _Reports;
			}
			set
			{
				// The cast on the next line requires exactly ObjectList of ReportDescriptor2, so
				// the value is checked first.
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<ReportDescriptor2>));
				_Reports = ((ObjectList<ReportDescriptor2>)(value));
				if ((SubsetAction != null))
				{
					CodeGenerationHelper.SetActionOnModify(_Reports, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Statistics.IReportStorageRegistrySubset3.Reports");
			}
		}

		
		
		public override string ToString()
		{
			System.Text.StringBuilder _Builder = new System.Text.StringBuilder();
			_Builder.Append("ReportStorageRegistrySubset3(");
			_Builder.Append("AuditDataUserLogin=");
			_Builder.Append(_AuditDataUserLogin);
			_Builder.Append(',');
			_Builder.Append("Reports=");
			CodeGenerationHelper.CollectionToString(_Builder, _Reports);
			_Builder.Append(',');
			_Builder.Append(")");
			return _Builder.ToString();
		}
		
		public bool Compare(ISubsetBase subset)
		{
			ReportStorageRegistrySubset3 instance = (subset as ReportStorageRegistrySubset3);
			if ((instance == null))
			{
				return false;
			}
			// Reports are compared with SequenceOfRegularsEqual rather than the subset-sequence
			// helper, and the login is ignored.
			if ((CodeGenerationHelper.SequenceOfRegularsEqual(_Reports, instance._Reports) == false))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>Creates copy of current instance.</summary>
		public ISubsetBase Clone()
		{
			ReportStorageRegistrySubset3 cloned = new ReportStorageRegistrySubset3();
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			// CloneList copies the reports with this instance's SubsetAction, while the clone's
			// own action field stays null.
			cloned._Reports = CodeGenerationHelper.CloneList(_Reports, SubsetAction);
			return cloned;
		}
		
	}
}
