/*
 * Holds one stored subset made of a login string and a single TestTask child, which is exposed
 * both as the concrete type and through IObjectSubset. Each setter first stores the new value.
 * When an action is set, the child setters then attach SubsetAction to the new child and fire it.
 * Every setter finally passes its property name to CodeGenerationHelper.ValidateProperty. Compare
 * and Clone walk the same fields.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;

namespace Enterprise.Configuration.Subsets.TestSubsets{
	[PersistenceGeneratedAttribute]
	[Serializable]
	public class ObjectSubset: IObjectSubset
	{
		/// <summary>
		/// Not serialized, so a deserialized instance starts with no action, and the guarded
		/// attach-and-fire steps in the setters do nothing.
		/// </summary>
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
		private TestTask _MyTask1=new TestTask();
		public TestTask MyTask1{ 
		get{ return _MyTask1; }
		set{
			_MyTask1 = value;
			if(SubsetAction!=null) { CodeGenerationHelper.SetActionOnModify(_MyTask1, SubsetAction); SubsetAction(); }
			CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IObjectSubset.MyTask1");
		} 
	}
	#region IObjectSubset Members
		ITestTask IObjectSubset.MyTask1{
		get {
	 			return _MyTask1; 
		}
		set {
				// The value is checked against TestTask and then cast, so an ITestTask of any
				// other non-null class fails the cast rather than being stored.
				CodeGenerationHelper.CheckValue(value, typeof(TestTask));
				_MyTask1 = (TestTask)value;
			if(SubsetAction!=null){
				CodeGenerationHelper.SetActionOnModify(_MyTask1, SubsetAction);
				SubsetAction();
            }
			CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IObjectSubset.MyTask1"); 
		} 
	}
		#endregion
		public override string ToString(){
		 StringBuilder sb=new StringBuilder();
		 sb.Append("ObjectSubset(");
		sb.Append("AuditDataUserLogin=");
		sb.Append(_AuditDataUserLogin);
		sb.Append(',');
		sb.Append("MyTask1=");
		sb.Append(_MyTask1);
		sb.Append(',');
		 sb.Append(")");
		 return sb.ToString();
		 }
		/// <summary>
		/// A null or non-ObjectSubset argument gives false. AuditDataUserLogin is not compared, so
		/// two subsets that differ only in login compare equal.
		/// </summary>
		public bool Compare(ISubsetBase subset){
		 ObjectSubset other=subset as ObjectSubset;
	 		if(other==null) return false;
			if(!_MyTask1.Compare(other._MyTask1)) return false;
		 return true;
		 }
		public ISubsetBase Clone(){
		 ObjectSubset _new=new ObjectSubset();
		 _new._AuditDataUserLogin=this._AuditDataUserLogin;
		 _new._MyTask1=(TestTask)this._MyTask1.Clone();
		 return _new;
		 }
	}//class ObjectSubset
}//namespace Enterprise.Configuration.Subsets.TestSubsets
