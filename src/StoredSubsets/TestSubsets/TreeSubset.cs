/*
 * Node of a tree-shaped subset. Besides the audit login, its only data is a list of child
 * TreeSubset nodes, so how deep the tree goes depends on what the lists hold. The list is offered
 * as a TreeSubset array and as the explicit ITreeSubset.List. ToString, Compare and Clone pass the
 * list to CodeGenerationHelper routines instead of walking it here.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Collections;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
	[PersistenceGenerated]
	[Serializable()]
	public class TreeSubset : ITreeSubset
	{
		[NonSerialized()]
		private Action SubsetAction;
		[SuppressPropertyAudit()]
		public string AuditDataUserLogin
		{
			get {return _AuditDataUserLogin;}
			set
			{
				 _AuditDataUserLogin = value; 
				 CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		public TreeSubset[] List
		{
			// The getter returns an array built by ToArray. The setter rebuilds the backing list
			// through ToList with SubsetAction passed in, without firing the action or validating.
			get { return CodeGenerationHelper.ToArray<TreeSubset>(_List);}
			set { _List = (InterfacesObservableList<TreeSubset, ITreeSubset>)CodeGenerationHelper.ToList<TreeSubset>(typeof(InterfacesObservableList<TreeSubset, ITreeSubset>), value, SubsetAction); }
		}
		
		IList<ITreeSubset> ITreeSubset.List
		{
			get {return  _List;}
			set
			{
				// Only an InterfacesObservableList<TreeSubset, ITreeSubset> can be stored; any
				// other IList<ITreeSubset> fails the cast.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<TreeSubset, ITreeSubset>));
				_List = (InterfacesObservableList<TreeSubset, ITreeSubset>)value; 
				if (SubsetAction != null)
				{
				  CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
				  SubsetAction();
				}
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITreeSubset.List");
			}
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("TreeSubset(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("List=");
			CodeGenerationHelper.CollectionToString<TreeSubset>(sb, _List);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Equality depends only on the child lists. A null or non-TreeSubset argument returns
		/// false, and two nodes with empty lists but different logins compare equal.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			TreeSubset other = subset as TreeSubset;
			if (other == null) {
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual<TreeSubset>(_List, other._List))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// The clone gets its own list from CloneSubsetList, which is given this node's
		/// SubsetAction, instead of sharing the original list.
		/// </summary>
		public ISubsetBase Clone()
		{
			TreeSubset clone = new TreeSubset();
			clone._AuditDataUserLogin = this._AuditDataUserLogin;
			clone._List = CodeGenerationHelper.CloneSubsetList<TreeSubset, ITreeSubset>(_List, SubsetAction);
			return clone;
		}
	    
		private string _AuditDataUserLogin="";
		private InterfacesObservableList<TreeSubset, ITreeSubset> _List = new InterfacesObservableList<TreeSubset, ITreeSubset>();
	}
}
