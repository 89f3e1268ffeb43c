/*
 * Holds a configuration subset made of scalar values, one nested SubsetPart1 and four lists. Each
 * value is exposed twice: as a public property with a concrete type and as an explicit ITestSubset
 * or ITestSubsetBase member typed by interfaces. Most setters store the value, fire SubsetAction
 * when one is attached, then call CodeGenerationHelper.ValidateProperty. List properties are
 * rebuilt or type-checked through CodeGenerationHelper so they carry the same action. Compare and
 * Clone walk the fields in turn and hand the nested part and the lists to their own Compare and
 * Clone or to helper routines; the private fields at the end hold all state.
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
	public class EmptySubsetChild : IEmptySubsetChild
	{
		/// <summary>
		/// Change callback that the setters share with the nested part and the lists. It is
		/// NonSerialized, so a deserialized instance has it null and no setter fires it until
		/// something assigns it.
		/// </summary>
		[NonSerialized()]
		private Action SubsetAction;
		/// <summary>
		/// Unlike the other scalar setters, this one never invokes SubsetAction, so changing the
		/// login is not reported as a modification; Compare also ignores it, while Clone and
		/// ToString include it.
		/// </summary>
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
		/// <summary>
		/// The attribute value 100 matches the _BaseIntValue initializer, so a newly constructed
		/// instance already holds the declared default.
		/// </summary>
		[DefaultPropertyValue(Values = new object[] { 100 })]
		public int BaseIntValue
		{
			get {return _BaseIntValue;}
			set
			{
				 // The field is stored first so SubsetAction and ValidateProperty both see the new
				 // value; validation runs only after the action has already fired.
				 _BaseIntValue = value; 
				 if (SubsetAction != null)
				 {
					SubsetAction();
				 }
				 CodeGenerationHelper.ValidateProperty(this, "BaseIntValue");
			}
		}
		[DefaultPropertyValue(Values = new object[] { 1000 })]
		public double DoubleValue
		{
			get {return _DoubleValue;}
			set
			{
				 _DoubleValue = value; 
				 if (SubsetAction != null)
				 {
					SubsetAction();
				 }
				 CodeGenerationHelper.ValidateProperty(this, "DoubleValue");
			}
		}
		[DefaultPropertyValue(Values = new object[] { 100 })]
		public int IntValue
		{
			get {return _IntValue;}
			set
			{
				 _IntValue = value; 
				 if (SubsetAction != null)
				 {
					SubsetAction();
				 }
				 CodeGenerationHelper.ValidateProperty(this, "IntValue");
			}
		}
		[DefaultPropertyValue(Values = new object[] { "Test" })]
		public string StringValue
		{
			get {return _StringValue;}
			set
			{
				 _StringValue = value; 
				 if (SubsetAction != null)
				 {
					SubsetAction();
				 }
				 CodeGenerationHelper.ValidateProperty(this, "StringValue");
			}
		}
		public SubsetPart1 Subset
		{
			get {return _Subset;}
			set
			{
				 // A replacement part gets SubsetAction through SetActionOnModify before the
				 // change is reported.
				 _Subset = value; 
				 if (SubsetAction != null)
				 {
					CodeGenerationHelper.SetActionOnModify(_Subset, SubsetAction);
					SubsetAction();
				 }
				 // Validates under the interface-qualified name, the same key the explicit
				 // ITestSubsetBase.Subset setter uses, so both paths are validated alike.
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubsetBase.Subset");
			}
		}
		public double[] DoubleList
		{
			// The getter hands out an array built by ToArray from the backing list. The setter
			// builds a new ObjectList<double> from the array with SubsetAction passed in, but
			// unlike the scalar setters it neither invokes SubsetAction itself nor calls
			// ValidateProperty.
			get { return CodeGenerationHelper.ToArray<double>(_DoubleList);}
			set { _DoubleList = CodeGenerationHelper.ToList<double>(typeof(ObjectList<double>), value, SubsetAction); }
		}
		public SubsetPart1[] PartCollection
		{
			get { return CodeGenerationHelper.ToArray<SubsetPart1>(_PartCollection);}
			// Same pattern as DoubleList. ToList is given the InterfacesObservableList type, and
			// its result is cast back to it; the explicit members below hand that same list out as
			// collections of ISubsetPart1.
			set { _PartCollection = (InterfacesObservableList<SubsetPart1, ISubsetPart1>)CodeGenerationHelper.ToList<SubsetPart1>(typeof(InterfacesObservableList<SubsetPart1, ISubsetPart1>), value, SubsetAction); }
		}
		public SubsetPart1[] PartEnumerable
		{
			get { return CodeGenerationHelper.ToArray<SubsetPart1>(_PartEnumerable);}
			set { _PartEnumerable = (InterfacesObservableList<SubsetPart1, ISubsetPart1>)CodeGenerationHelper.ToList<SubsetPart1>(typeof(InterfacesObservableList<SubsetPart1, ISubsetPart1>), value, SubsetAction); }
		}
		public SubsetPart1[] SubsetPartsList
		{
			get { return CodeGenerationHelper.ToArray<SubsetPart1>(_SubsetPartsList);}
			set { _SubsetPartsList = (InterfacesObservableList<SubsetPart1, ISubsetPart1>)CodeGenerationHelper.ToList<SubsetPart1>(typeof(InterfacesObservableList<SubsetPart1, ISubsetPart1>), value, SubsetAction); }
		}
		
		IList<double> ITestSubset.DoubleList
		{
			get {return  _DoubleList;}
			set
			{
				// CheckValue is given the concrete ObjectList<double> type ahead of the cast,
				// because the cast throws InvalidCastException for any other IList<double>, so a
				// plain List<double> cannot be stored here.
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<double>));
				_DoubleList = (ObjectList<double>)value; 
				if (SubsetAction != null)
				{
				  // SetActionOnModify attaches SubsetAction to the newly stored list before the
				  // replacement itself is reported once.
				  CodeGenerationHelper.SetActionOnModify(_DoubleList, SubsetAction);
				  SubsetAction();
				}
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubset.DoubleList");
			}
		}
		System.Collections.Generic.ICollection<ISubsetPart1> ITestSubset.PartCollection
		{
			get {return  _PartCollection;}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<SubsetPart1, ISubsetPart1>));
				_PartCollection = (InterfacesObservableList<SubsetPart1, ISubsetPart1>)value; 
				if (SubsetAction != null)
				{
				  CodeGenerationHelper.SetActionOnModify(_PartCollection, SubsetAction);
				  SubsetAction();
				}
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubset.PartCollection");
			}
		}
		/// <summary>
		/// On the interface this member is typed IEnumerable&lt;ISubsetPart1&gt;, yet the backing
		/// field is the same observable list type, so callers must supply exactly that type.
		/// </summary>
		System.Collections.Generic.IEnumerable<ISubsetPart1> ITestSubset.PartEnumerable
		{
			get {return  _PartEnumerable;}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<SubsetPart1, ISubsetPart1>));
				_PartEnumerable = (InterfacesObservableList<SubsetPart1, ISubsetPart1>)value; 
				if (SubsetAction != null)
				{
				  CodeGenerationHelper.SetActionOnModify(_PartEnumerable, SubsetAction);
				  SubsetAction();
				}
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubset.PartEnumerable");
			}
		}
		System.Collections.Generic.IList<ISubsetPart1> ITestSubset.SubsetPartsList
		{
			get {return  _SubsetPartsList;}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<SubsetPart1, ISubsetPart1>));
				_SubsetPartsList = (InterfacesObservableList<SubsetPart1, ISubsetPart1>)value; 
				if (SubsetAction != null)
				{
				  CodeGenerationHelper.SetActionOnModify(_SubsetPartsList, SubsetAction);
				  SubsetAction();
				}
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubset.SubsetPartsList");
			}
		}
		ISubsetPart1 ITestSubsetBase.Subset
		{
			get {return  _Subset;}
			set
			{
				// Same steps as the public Subset setter plus CheckValue and a cast; an
				// ISubsetPart1 that is not a SubsetPart1 fails the cast.
				CodeGenerationHelper.CheckValue(value, typeof(SubsetPart1));
				_Subset = (SubsetPart1)value; 
				if (SubsetAction != null)
				{
				  CodeGenerationHelper.SetActionOnModify(_Subset, SubsetAction);
				  SubsetAction();
				}
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubsetBase.Subset");
			}
		}
		
		/// <summary>
		/// Builds a one-line dump. With defaults it starts
		/// "EmptySubsetChild(AuditDataUserLogin=,BaseIntValue=100,DoubleValue=1000,IntValue=100,StringValue=Test,Subset=",
		/// followed by the part's own ToString. Every field, the last included, is followed by a
		/// comma before the closing parenthesis.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("EmptySubsetChild(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("BaseIntValue=");
			sb.Append(_BaseIntValue);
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
			sb.Append("Subset=");
			sb.Append(_Subset);
			sb.Append(',');
			sb.Append("DoubleList=");
			CodeGenerationHelper.CollectionToString<double>(sb, _DoubleList);
			sb.Append(',');
			sb.Append("SubsetPartsList=");
			CodeGenerationHelper.CollectionToString<SubsetPart1>(sb, _SubsetPartsList);
			sb.Append(',');
			sb.Append("PartCollection=");
			CodeGenerationHelper.CollectionToString<SubsetPart1>(sb, _PartCollection);
			sb.Append(',');
			sb.Append("PartEnumerable=");
			CodeGenerationHelper.CollectionToString<SubsetPart1>(sb, _PartEnumerable);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Returns false for null or any other runtime type, then checks the fields in order and
		/// stops at the first difference; AuditDataUserLogin is not compared. double.Equals treats
		/// two NaN values as equal, and the static string.Equals is ordinal and treats two nulls as
		/// equal.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			EmptySubsetChild other = subset as EmptySubsetChild;
			if (other == null) {
				return false;
			}
			if (!_BaseIntValue.Equals(other._BaseIntValue)) {
				return false;
			}
			if (!_DoubleValue.Equals(other._DoubleValue)) {
				return false;
			}
			if (!_IntValue.Equals(other._IntValue)) {
				return false;
			}
			if (!string.Equals(_StringValue, other._StringValue)) {
				return false;
			}
			// Calls Compare on this instance's part, so _Subset must be non-null on this side; the
			// field initializer supplies one.
			if (!_Subset.Compare(other._Subset)) {
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfRegularsEqual<double>(_DoubleList, other._DoubleList))
			{
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual<SubsetPart1>(_SubsetPartsList, other._SubsetPartsList))
			{
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual<SubsetPart1>(_PartCollection, other._PartCollection))
			{
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual<SubsetPart1>(_PartEnumerable, other._PartEnumerable))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Value fields and strings are copied directly, which is enough because strings are
		/// immutable. The nested part goes through its own Clone, and each list goes through a
		/// CodeGenerationHelper clone routine that is given this instance's SubsetAction.
		/// </summary>
		public ISubsetBase Clone()
		{
			EmptySubsetChild clone = new EmptySubsetChild();
			clone._AuditDataUserLogin = this._AuditDataUserLogin;
			clone._BaseIntValue = this._BaseIntValue;
			clone._DoubleValue = this._DoubleValue;
			clone._IntValue = this._IntValue;
			clone._StringValue = this._StringValue;
			clone._Subset = (SubsetPart1)this._Subset.Clone();
			clone._DoubleList = CodeGenerationHelper.CloneList<double>(_DoubleList, SubsetAction);
			clone._SubsetPartsList = CodeGenerationHelper.CloneSubsetList<SubsetPart1, ISubsetPart1>(_SubsetPartsList, SubsetAction);
			clone._PartCollection = CodeGenerationHelper.CloneSubsetList<SubsetPart1, ISubsetPart1>(_PartCollection, SubsetAction);
			clone._PartEnumerable = CodeGenerationHelper.CloneSubsetList<SubsetPart1, ISubsetPart1>(_PartEnumerable, SubsetAction);
			return clone;
		}
	    
		/// <summary>
		/// The initializers are the starting values of a new instance and match the
		/// DefaultPropertyValue attributes above (100, 1000, 100, "Test"); AuditDataUserLogin
		/// starts empty, and each list starts as a new empty list.
		/// </summary>
		private int _IntValue=100;
		private double _DoubleValue=1000;
		private string _StringValue="Test";
		private int _BaseIntValue=100;
		private string _AuditDataUserLogin="";
		private SubsetPart1 _Subset = new SubsetPart1();
		private ObjectList<double> _DoubleList = new ObjectList<double>();
		private InterfacesObservableList<SubsetPart1, ISubsetPart1> _SubsetPartsList = new InterfacesObservableList<SubsetPart1, ISubsetPart1>();
		private InterfacesObservableList<SubsetPart1, ISubsetPart1> _PartCollection = new InterfacesObservableList<SubsetPart1, ISubsetPart1>();
		private InterfacesObservableList<SubsetPart1, ISubsetPart1> _PartEnumerable = new InterfacesObservableList<SubsetPart1, ISubsetPart1>();
	}
}
