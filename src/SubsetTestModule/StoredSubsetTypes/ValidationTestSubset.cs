/*
 * Holds a stored test subset with scalar values that have declared defaults, one nested
 * ValidationSubsetPart, a list of doubles, a list of parts and a list of further
 * ValidationTestSubset instances, so subsets can nest into a tree. Each scalar setter stores the
 * value, fires the shared SubsetAction if one is set, and then passes the property name to
 * CodeGenerationHelper.ValidateProperty. The child-object setters and the interface list setters
 * also attach SubsetAction to the new child before firing it. ToString, Compare and Clone each
 * walk the fields and reach into parts and tree children through their own methods or the helper's
 * sequence methods.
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
	public class ValidationTestSubset: IValidationTestSubset
	{
		/// <summary>
		/// Not serialized, so it is null after deserialization and on every instance built by
		/// Clone. In that case the guarded attach-and-fire steps do nothing, and the array setters
		/// pass null to ToList.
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
		private int _IntValue=10;
		/// <summary>
		/// The default of 10 equals the declared UpperBound, so the default sits at the edge of the
		/// range, and a value such as 11 lies above it.
		/// </summary>
		[DefaultPropertyValue(new object[]{},Values=new object[]{((int)10)})]
		[IntRangeValidator(LowerBound=0,UpperBound=10,Negated=false,Ruleset="")]
		public int IntValue{ 
		get{ return _IntValue; }
		set{
			// The value is stored and SubsetAction is fired before ValidateProperty is called. The
			// change is therefore already in place whatever ValidateProperty does.
			_IntValue = value;
			if(SubsetAction!=null) SubsetAction();
			CodeGenerationHelper.ValidateProperty(this, "IntValue");
		} 
	}
		private double _DoubleValue=1000.0;
		[DefaultPropertyValue(new object[]{},Values=new object[]{((double)1000)})]
		public double DoubleValue{ 
		get{ return _DoubleValue; }
		set{
			_DoubleValue = value;
			if(SubsetAction!=null) SubsetAction();
			CodeGenerationHelper.ValidateProperty(this, "DoubleValue");
		} 
	}
		private string _StringValue="Test";
		[DefaultPropertyValue(new object[]{},Values=new object[]{("Test")})]
		public string StringValue{ 
		get{ return _StringValue; }
		set{
			_StringValue = value;
			if(SubsetAction!=null) SubsetAction();
			CodeGenerationHelper.ValidateProperty(this, "StringValue");
		} 
	}
		private ValidationSubsetPart _SubsetPart=new ValidationSubsetPart();
		public ValidationSubsetPart SubsetPart{ 
		get{ return _SubsetPart; }
		set{
			_SubsetPart = value;
			// The action is attached to the replacement part first and fired second. Nothing is
			// detached from the part being replaced.
			if(SubsetAction!=null) { CodeGenerationHelper.SetActionOnModify(_SubsetPart, SubsetAction); SubsetAction(); }
			CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IValidationTestSubset.SubsetPart");
		} 
	}
		private ObjectList<double> _DoubleList=new ObjectList <double>();
		public double[] DoubleList{ 
		get{ return CodeGenerationHelper.ToArray(_DoubleList); }
		set{ _DoubleList = CodeGenerationHelper.ToList<double>(typeof(ObjectList<double>), value, SubsetAction); } 
	}
		private InterfacesObservableList <ValidationSubsetPart, IValidationSubsetPart> _SubsetPartsList=new InterfacesObservableList <ValidationSubsetPart, IValidationSubsetPart>();
		public ValidationSubsetPart[] SubsetPartsList{ 
		get{ return CodeGenerationHelper.ToArray(_SubsetPartsList); }
		// The explicit cast throws InvalidCastException if ToList returns anything other than an
		// InterfacesObservableList of parts.
		set{ _SubsetPartsList = (InterfacesObservableList <ValidationSubsetPart, IValidationSubsetPart>)CodeGenerationHelper.ToList<ValidationSubsetPart>(typeof(InterfacesObservableList <ValidationSubsetPart, IValidationSubsetPart>), value, SubsetAction); } 
	}
		private InterfacesObservableList <ValidationTestSubset, IValidationTestSubset> _TreeSubsets=new InterfacesObservableList <ValidationTestSubset, IValidationTestSubset>();
		public ValidationTestSubset[] TreeSubsets{ 
		get{ return CodeGenerationHelper.ToArray(_TreeSubsets); }
		set{ _TreeSubsets = (InterfacesObservableList <ValidationTestSubset, IValidationTestSubset>)CodeGenerationHelper.ToList<ValidationTestSubset>(typeof(InterfacesObservableList <ValidationTestSubset, IValidationTestSubset>), value, SubsetAction); } 
	}
	#region IValidationTestSubset Members
		IList<double> IValidationTestSubset.DoubleList{
		get {
	 			return _DoubleList; 
		}
		set {
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<double>));
				_DoubleList = (ObjectList<double>)value;
			if(SubsetAction!=null){
				CodeGenerationHelper.SetActionOnModify(_DoubleList, SubsetAction);
				SubsetAction();
            }
			CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IValidationTestSubset.DoubleList"); 
		} 
	}
		IValidationSubsetPart IValidationTestSubset.SubsetPart{
		get {
	 			return _SubsetPart; 
		}
		set {
				CodeGenerationHelper.CheckValue(value, typeof(ValidationSubsetPart));
				_SubsetPart = (ValidationSubsetPart)value;
			if(SubsetAction!=null){
				CodeGenerationHelper.SetActionOnModify(_SubsetPart, SubsetAction);
				SubsetAction();
            }
			CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IValidationTestSubset.SubsetPart"); 
		} 
	}
		IList<IValidationSubsetPart> IValidationTestSubset.SubsetPartsList{
		get {
	 			return _SubsetPartsList; 
		}
		set {
				// CheckValue is given the concrete list type because the field can hold only an
				// InterfacesObservableList. A plain List of IValidationSubsetPart is therefore
				// refused, by the cast at the latest.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList <ValidationSubsetPart, IValidationSubsetPart>));
				_SubsetPartsList = (InterfacesObservableList <ValidationSubsetPart, IValidationSubsetPart>)value;
			if(SubsetAction!=null){
				CodeGenerationHelper.SetActionOnModify(_SubsetPartsList, SubsetAction);
				SubsetAction();
            }
			CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IValidationTestSubset.SubsetPartsList"); 
		} 
	}
		/// <summary>
		/// Returns the live child list, so additions made through this view change the tree in
		/// place without any setter running.
		/// </summary>
		IList<IValidationTestSubset> IValidationTestSubset.TreeSubsets{
		get {
	 			return _TreeSubsets; 
		}
		set {
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList <ValidationTestSubset, IValidationTestSubset>));
				_TreeSubsets = (InterfacesObservableList <ValidationTestSubset, IValidationTestSubset>)value;
			if(SubsetAction!=null){
				CodeGenerationHelper.SetActionOnModify(_TreeSubsets, SubsetAction);
				SubsetAction();
            }
			CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IValidationTestSubset.TreeSubsets"); 
		} 
	}
		#endregion
		public override string ToString(){
		 StringBuilder sb=new StringBuilder();
		 sb.Append("ValidationTestSubset(");
		sb.Append("AuditDataUserLogin=");
		sb.Append(_AuditDataUserLogin);
		sb.Append(',');
		sb.Append("DoubleValue=");
		sb.Append(_DoubleValue);
		sb.Append(',');
		sb.Append("IntValue=");
		sb.Append(_IntValue);
		sb.Append(',');
		sb.Append("StringValue=");
		sb.Append(_StringValue);
		sb.Append(',');
		sb.Append("SubsetPart=");
		sb.Append(_SubsetPart);
		sb.Append(',');
		sb.Append("DoubleList=");
		 // Collections are written into the same builder by CollectionToString. Every field, the
		 // last included, is followed by a comma, so the text always ends with ",)".
		 CodeGenerationHelper.CollectionToString(sb,_DoubleList);
		sb.Append(',');
		sb.Append("SubsetPartsList=");
		 CodeGenerationHelper.CollectionToString(sb,_SubsetPartsList);
		sb.Append(',');
		sb.Append("TreeSubsets=");
		 CodeGenerationHelper.CollectionToString(sb,_TreeSubsets);
		sb.Append(',');
		 sb.Append(")");
		 return sb.ToString();
		 }
		public bool Compare(ISubsetBase subset){
		 ValidationTestSubset other=subset as ValidationTestSubset;
	 		if(other==null) return false;
			// double.Equals treats NaN as equal to NaN, unlike ==, so two subsets that both hold
			// NaN still compare equal here.
			if(!_DoubleValue.Equals(other._DoubleValue)) return false;
			if(!_IntValue.Equals(other._IntValue)) return false;
			// string.Equals compares ordinally and treats two null strings as equal.
			if(!string.Equals(_StringValue, other._StringValue)) return false;
			if(!_SubsetPart.Compare(other._SubsetPart)) return false;
			// The list checks run after all scalar and part checks, so the first mismatch ends the
			// comparison early. AuditDataUserLogin is never compared.
			if(!CodeGenerationHelper.SequenceOfRegularsEqual(_DoubleList,other._DoubleList)) return false;
			if(!CodeGenerationHelper.SequenceOfSubsetsEqual(_SubsetPartsList,other._SubsetPartsList)) return false;
			if(!CodeGenerationHelper.SequenceOfSubsetsEqual(_TreeSubsets,other._TreeSubsets)) return false;
		 return true;
		 }
		/// <summary>
		/// Scalars and the string are copied directly, and the part is copied through its own
		/// Clone. The three lists go through CloneList or CloneSubsetList, which receive this
		/// instance's SubsetAction while the copy's own SubsetAction field stays null.
		/// </summary>
		public ISubsetBase Clone(){
		 ValidationTestSubset _new=new ValidationTestSubset();
		 _new._AuditDataUserLogin=this._AuditDataUserLogin;
		 _new._DoubleValue=this._DoubleValue;
		 _new._IntValue=this._IntValue;
		 _new._StringValue=this._StringValue;
		 _new._SubsetPart=(ValidationSubsetPart)this._SubsetPart.Clone();
		 _new._DoubleList=CodeGenerationHelper.CloneList(this._DoubleList, this.SubsetAction);
		 _new._SubsetPartsList=CodeGenerationHelper.CloneSubsetList(this._SubsetPartsList, this.SubsetAction);
		 _new._TreeSubsets=CodeGenerationHelper.CloneSubsetList(this._TreeSubsets, this.SubsetAction);
		 return _new;
		 }
	}//class ValidationTestSubset
}//namespace Enterprise.Configuration.Subsets.TestSubsets
