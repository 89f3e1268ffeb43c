/*
 * Holds one stored subset made of a login string and a list of strings kept in an ObjectList. The
 * public property hands out array copies and takes arrays back through CodeGenerationHelper. The
 * IStringListSubset view instead returns the live list and accepts only an ObjectList<string>.
 * That interface setter attaches and fires the shared SubsetAction when one is present.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.TestSubsets{
	[PersistenceGeneratedAttribute]
	[Serializable]
	public class StringListSubset: IStringListSubset
	{
		[NonSerialized]
		private Action SubsetAction;
		private string _AuditDataUserLogin="";
		[SuppressPropertyAudit]
		public string AuditDataUserLogin{ 
		get{ return _AuditDataUserLogin; }
		set{
 			_AuditDataUserLogin = value;
			CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin"); 
		} 
	}
		private ObjectList<string> _MyList=new ObjectList <string>();
		public string[] MyList{ 
		// Reading converts the live list with ToArray. Writing rebuilds the list through ToList
		// and passes the current SubsetAction along. This path makes no ValidateProperty call.
		get{ return CodeGenerationHelper.ToArray(_MyList); }
		set{ _MyList = CodeGenerationHelper.ToList<string>(typeof(ObjectList<string>), value, SubsetAction); } 
	}
	#region IStringListSubset Members
		IList<string> IStringListSubset.MyList{
		get {
	 			return _MyList; 
		}
		set {
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<string>));
				_MyList = (ObjectList<string>)value;
			if(SubsetAction!=null){
				CodeGenerationHelper.SetActionOnModify(_MyList, SubsetAction);
				SubsetAction();
            }
			CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IStringListSubset.MyList"); 
		} 
	}
		#endregion
		public override string ToString(){
		 StringBuilder sb=new StringBuilder();
		 sb.Append("StringListSubset(");
		sb.Append("AuditDataUserLogin=");
		sb.Append(_AuditDataUserLogin);
		sb.Append(',');
		sb.Append("MyList=");
		 CodeGenerationHelper.CollectionToString(sb,_MyList);
		sb.Append(',');
		 sb.Append(")");
		 return sb.ToString();
		 }
		public bool Compare(ISubsetBase subset){
		 StringListSubset other=subset as StringListSubset;
	 		if(other==null) return false;
			// The lists are compared element by element through SequenceOfRegularsEqual, and the
			// login plays no part.
			if(!CodeGenerationHelper.SequenceOfRegularsEqual(_MyList,other._MyList)) return false;
		 return true;
		 }
		public ISubsetBase Clone(){
		 StringListSubset _new=new StringListSubset();
		 _new._AuditDataUserLogin=this._AuditDataUserLogin;
		 // The list copy receives this instance's SubsetAction, while the new object's own
		 // SubsetAction field stays unset.
		 _new._MyList=CodeGenerationHelper.CloneList(this._MyList, this.SubsetAction);
		 return _new;
		 }
	}//class StringListSubset
}//namespace Enterprise.Configuration.Subsets.TestSubsets
