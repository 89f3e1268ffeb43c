/*
 * Two serializable configuration subsets, each holding scalar values, nested subsets and lists,
 * plus a private SubsetAction callback. Each tracked setter stores the new value, invokes
 * SubsetAction when it is set, and then calls CodeGenerationHelper.ValidateProperty with the
 * property's name. Lists are reachable two ways: public array properties convert through
 * ToArray/ToList, while explicit interface properties hand out or accept the backing list itself.
 * Compare checks fields one by one and stops at the first mismatch. Clone builds a fresh instance
 * and deep-copies nested subsets and lists through the helper.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
	#region Subset Class:

	/// <summary>
	/// Because SubsetAction is marked NonSerialized, an instance restored from serialization has a
	/// null callback, which is why every notify site checks for null first.
	/// </summary>
	[Serializable]
	[PersistenceGenerated]
	public class TestSubset : ITestSubset, IAuditDataHolder
	{
		#region Flags:
		/// <summary>
		/// These initializers match the DefaultPropertyValue attributes below (100, 1000, "Test",
		/// 100), so a new instance already holds its declared defaults; Clone starts from them and
		/// then overwrites every field.
		/// </summary>
		private int _IntValue = 100;
		private double _DoubleValue = 1000;
		private string _StringValue = "Test";
		private int _BaseIntValue = 100;
		private string _AuditDataUserLogin = "";
		private SubsetPart1 _Subset = new SubsetPart1();
		private ObjectList<double> _DoubleList = new ObjectList<double>();
		private InterfacesObservableList<SubsetPart1,ISubsetPart1> _SubsetPartsList = new InterfacesObservableList<SubsetPart1,ISubsetPart1>();
		private InterfacesObservableList<SubsetPart1,ISubsetPart1> _PartCollection = new InterfacesObservableList<SubsetPart1,ISubsetPart1>();
		private InterfacesObservableList<SubsetPart1,ISubsetPart1> _PartEnumerable = new InterfacesObservableList<SubsetPart1,ISubsetPart1>();
		[NonSerialized]
		private Action SubsetAction;
		#endregion

		#region Properties:

		[DefaultPropertyValue(Values = new object[] { 100 })]
		public int IntValue
		{
			get
			{
				return _IntValue;
			}
			set
			{
				// The value is stored before the callback and the validation run, so both already
				// see the new value; the callback fires before ValidateProperty is reached.
				_IntValue = value;
				if( SubsetAction != null )
					SubsetAction();
					

				CodeGenerationHelper.ValidateProperty(this, "IntValue");
			}

		}

		[DefaultPropertyValue(Values = new object[] { 1000 })]
		public double DoubleValue
		{
			get
			{
				return _DoubleValue;
			}
			set
			{
				_DoubleValue = value;
				if( SubsetAction != null )
					SubsetAction();
					

				CodeGenerationHelper.ValidateProperty(this, "DoubleValue");
			}

		}

		[DefaultPropertyValue(Values = new object[] { "Test" })]
		public string StringValue
		{
			get
			{
				return _StringValue;
			}
			set
			{
				_StringValue = value;
				if( SubsetAction != null )
					SubsetAction();
					

				CodeGenerationHelper.ValidateProperty(this, "StringValue");
			}

		}

		[DefaultPropertyValue(Values = new object[] { 100 })]
		public int BaseIntValue
		{
			get
			{
				return _BaseIntValue;
			}
			set
			{
				_BaseIntValue = value;
				if( SubsetAction != null )
					SubsetAction();
					

				CodeGenerationHelper.ValidateProperty(this, "BaseIntValue");
			}

		}

		/// <summary>
		/// Unlike the other scalar setters, this one never invokes SubsetAction, and Compare
		/// ignores this field, so changing only the login neither notifies nor makes two subsets
		/// unequal.
		/// </summary>
		[SuppressPropertyAudit]        public string AuditDataUserLogin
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

		public SubsetPart1 Subset
		{
			get
			{
				return _Subset;
			}
			set
			{
				_Subset = value;
				// SetActionOnModify hooks the callback onto the newly assigned part so its later
				// edits also reach this object; the action then fires once for the replacement
				// itself.
				if( SubsetAction != null )
					{ CodeGenerationHelper.SetActionOnModify(_Subset, SubsetAction); SubsetAction(); }

				// The validation key is the fully qualified interface member name, the same key
				// the explicit ITestSubsetBase.Subset setter uses, so both assignment paths
				// validate under one name.
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubsetBase.Subset");
			}
		}

		/// <summary>
		/// The setter rebuilds the backing list through ToList and passes SubsetAction along, but
		/// unlike the explicit ITestSubset.DoubleList setter it does not itself fire the action or
		/// call ValidateProperty.
		/// </summary>
		public double[] DoubleList
		{
			get
			{
				return CodeGenerationHelper.ToArray<double>(_DoubleList);
			}
			set
			{
				_DoubleList = CodeGenerationHelper.ToList<double>(typeof(ObjectList<double>), value, SubsetAction);
			}
		}

		public SubsetPart1[] PartCollection
		{
			get
			{
				return CodeGenerationHelper.ToArray<SubsetPart1>(_PartCollection);
			}
			set
			{
				// ToList is given the concrete list type to build, and its result is cast back to
				// that type to fit the field.
				_PartCollection = (InterfacesObservableList<SubsetPart1,ISubsetPart1>)CodeGenerationHelper.ToList<SubsetPart1>(typeof(InterfacesObservableList<SubsetPart1,ISubsetPart1>), value, SubsetAction);
			}
		}

		public SubsetPart1[] PartEnumerable
		{
			get
			{
				return CodeGenerationHelper.ToArray<SubsetPart1>(_PartEnumerable);
			}
			set
			{
				_PartEnumerable = (InterfacesObservableList<SubsetPart1,ISubsetPart1>)CodeGenerationHelper.ToList<SubsetPart1>(typeof(InterfacesObservableList<SubsetPart1,ISubsetPart1>), value, SubsetAction);
			}
		}

		public SubsetPart1[] SubsetPartsList
		{
			get
			{
				return CodeGenerationHelper.ToArray<SubsetPart1>(_SubsetPartsList);
			}
			set
			{
				_SubsetPartsList = (InterfacesObservableList<SubsetPart1,ISubsetPart1>)CodeGenerationHelper.ToList<SubsetPart1>(typeof(InterfacesObservableList<SubsetPart1,ISubsetPart1>), value, SubsetAction);
			}
		}

		/// <summary>
		/// The explicit interface getter returns the backing list itself rather than an array, so
		/// edits made through ITestSubset act directly on the stored list.
		/// </summary>
		IList<double> ITestSubset.DoubleList
		{
			get
			{
				return _DoubleList;
			}
			set
			{
				// CheckValue is given the exact concrete type that the next line casts to, because
				// the field can only hold an ObjectList<double>.
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<double>));
				_DoubleList = (ObjectList<double>)value;
				if( SubsetAction != null )
				{
				// The callback is attached to the newly assigned list so that later edits to it
				// notify this object, and then it fires once for the swap.
				CodeGenerationHelper.SetActionOnModify(_DoubleList, SubsetAction);
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubset.DoubleList");
			}
		}

		ICollection<ISubsetPart1> ITestSubset.PartCollection
		{
			get
			{
				return _PartCollection;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<SubsetPart1,ISubsetPart1>));
				_PartCollection = (InterfacesObservableList<SubsetPart1,ISubsetPart1>)value;
				if( SubsetAction != null )
				{
				CodeGenerationHelper.SetActionOnModify(_PartCollection, SubsetAction);
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubset.PartCollection");
			}
		}

		IEnumerable<ISubsetPart1> ITestSubset.PartEnumerable
		{
			get
			{
				return _PartEnumerable;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<SubsetPart1,ISubsetPart1>));
				_PartEnumerable = (InterfacesObservableList<SubsetPart1,ISubsetPart1>)value;
				if( SubsetAction != null )
				{
				CodeGenerationHelper.SetActionOnModify(_PartEnumerable, SubsetAction);
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubset.PartEnumerable");
			}
		}

		IList<ISubsetPart1> ITestSubset.SubsetPartsList
		{
			get
			{
				return _SubsetPartsList;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<SubsetPart1,ISubsetPart1>));
				_SubsetPartsList = (InterfacesObservableList<SubsetPart1,ISubsetPart1>)value;
				if( SubsetAction != null )
				{
				CodeGenerationHelper.SetActionOnModify(_SubsetPartsList, SubsetAction);
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubset.SubsetPartsList");
			}
		}

		/// <summary>
		/// The interface accepts any ISubsetPart1, but the field is typed SubsetPart1, so the value
		/// is checked against that type and cast before being stored.
		/// </summary>
		ISubsetPart1 ITestSubsetBase.Subset
		{
			get
			{
				return _Subset;
			}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(SubsetPart1));
				_Subset = (SubsetPart1)value;
				if( SubsetAction != null )
				{
				CodeGenerationHelper.SetActionOnModify(_Subset, SubsetAction);
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubsetBase.Subset");
			}
		}

		/// <summary>
		/// Scalars are written in alphabetical order, then Subset, then the four lists, and every
		/// entry is followed by a comma, so the text ends in ",)". A new instance starts
		/// "TestSubset(AuditDataUserLogin=,BaseIntValue=100,DoubleValue=1000,IntValue=100,StringValue=Test,Subset=".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("TestSubset(");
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
			CodeGenerationHelper.CollectionToString(sb, _DoubleList);
			sb.Append(',');
			sb.Append("SubsetPartsList=");
			CodeGenerationHelper.CollectionToString(sb, _SubsetPartsList);
			sb.Append(',');
			sb.Append("PartCollection=");
			CodeGenerationHelper.CollectionToString(sb, _PartCollection);
			sb.Append(',');
			sb.Append("PartEnumerable=");
			CodeGenerationHelper.CollectionToString(sb, _PartEnumerable);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		#endregion

		#region ISubset<TestSubset> Members:

		/// <summary>
		/// The "as" cast makes null or any argument that is not a TestSubset compare unequal.
		/// Doubles use Equals, which counts NaN as equal to NaN, unlike the == operator.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			TestSubset other = subset as TestSubset;
			if (other == null)
				return false;

			if (!_BaseIntValue.Equals(other._BaseIntValue))
				return false;

			if (!_DoubleValue.Equals(other._DoubleValue))
				return false;

			if (!_IntValue.Equals(other._IntValue))
				return false;

			if (!string.Equals(_StringValue, other._StringValue))
				return false;


			// The nested part is compared with its own Compare, and the lists are compared element
			// by element through the helper, so equality reaches down through nested subsets.
			if (!_Subset.Compare(other._Subset))
				return false;

			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfRegularsEqual(_DoubleList, other._DoubleList))
				return false;

			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfSubsetsEqual(_SubsetPartsList, other._SubsetPartsList))
				return false;

			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfSubsetsEqual(_PartCollection, other._PartCollection))
				return false;

			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfSubsetsEqual(_PartEnumerable, other._PartEnumerable))
				return false;

			return true;
		}

		/// <summary>
		/// Strings are shared because they are immutable. The nested part is cloned and each list
		/// is copied through the helper with this instance's SubsetAction, while the new object's
		/// own SubsetAction field is left unassigned.
		/// </summary>
		public ISubsetBase Clone()
		{
			TestSubset obj = new TestSubset();
			obj._IntValue = _IntValue;
			obj._DoubleValue = _DoubleValue;
			obj._StringValue = _StringValue;
			obj._BaseIntValue = _BaseIntValue;
			obj._AuditDataUserLogin = _AuditDataUserLogin;
			obj._Subset = (SubsetPart1)_Subset.Clone();
			obj._DoubleList = CodeGenerationHelper.CloneList(_DoubleList, SubsetAction);
			
			obj._SubsetPartsList = CodeGenerationHelper.CloneSubsetList<SubsetPart1,ISubsetPart1>(_SubsetPartsList, SubsetAction);
			
			obj._PartCollection = CodeGenerationHelper.CloneSubsetList<SubsetPart1,ISubsetPart1>(_PartCollection, SubsetAction);
			
			obj._PartEnumerable = CodeGenerationHelper.CloneSubsetList<SubsetPart1,ISubsetPart1>(_PartEnumerable, SubsetAction);
			
			return obj;
		}
		#endregion
	}
	#endregion
}

namespace Enterprise.Configuration.Subsets.TestSubsets
{

	#region Subset Class:

	/// <summary>
	/// Parts holds instances of this same type, so Compare and Clone recurse through the helper as
	/// deep as the parts are nested.
	/// </summary>
	[Serializable]
	[PersistenceGenerated]
	public class CloneTestSubset : ICloneTestSubset, IAuditDataHolder
	{
		#region Flags:
		/// <summary>
		/// _Int has no initializer or DefaultPropertyValue attribute, so a new instance starts at 0
		/// with an empty string.
		/// </summary>
		private int _Int;
		private string _String = "";
		private string _AuditDataUserLogin = "";
		private InterfacesObservableList<CloneTestSubset,ICloneTestSubset> _Parts = new InterfacesObservableList<CloneTestSubset,ICloneTestSubset>();
		[NonSerialized]
		private Action SubsetAction;
		#endregion

		#region Properties:

		public int Int
		{
			get
			{
				return _Int;
			}
			set
			{
				_Int = value;
				if( SubsetAction != null )
					SubsetAction();
					

				CodeGenerationHelper.ValidateProperty(this, "Int");
			}

		}

		public string String
		{
			get
			{
				return _String;
			}
			set
			{
				_String = value;
				if( SubsetAction != null )
					SubsetAction();
					

				CodeGenerationHelper.ValidateProperty(this, "String");
			}

		}

		[SuppressPropertyAudit]        public string AuditDataUserLogin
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

		public CloneTestSubset[] Parts
		{
			get
			{
				return CodeGenerationHelper.ToArray<CloneTestSubset>(_Parts);
			}
			set
			{
				// This works like TestSubset's array setters: the list is rebuilt through ToList
				// with SubsetAction, and there is no direct notification or validation here.
				_Parts = (InterfacesObservableList<CloneTestSubset,ICloneTestSubset>)CodeGenerationHelper.ToList<CloneTestSubset>(typeof(InterfacesObservableList<CloneTestSubset,ICloneTestSubset>), value, SubsetAction);
			}
		}

		ICollection<ICloneTestSubset> ICloneTestSubset.Parts
		{
			get
			{
				return _Parts;
			}
			set
			{
				// The value must be the exact observable list type, because the cast on the next
				// line and the SetActionOnModify hookup both depend on it.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<CloneTestSubset,ICloneTestSubset>));
				_Parts = (InterfacesObservableList<CloneTestSubset,ICloneTestSubset>)value;
				if( SubsetAction != null )
				{
				CodeGenerationHelper.SetActionOnModify(_Parts, SubsetAction);
					SubsetAction();
				}

				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ICloneTestSubset.Parts");
			}
		}

		/// <summary>
		/// As in TestSubset, every entry ends with a comma, so a new instance prints
		/// "CloneTestSubset(AuditDataUserLogin=,Int=0,String=,Parts=" followed by the list text and
		/// ",)".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("CloneTestSubset(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("Int=");
			sb.Append(_Int);
			sb.Append(',');
			sb.Append("String=");
			sb.Append(_String);
			sb.Append(',');
			sb.Append("Parts=");
			CodeGenerationHelper.CollectionToString(sb, _Parts);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		#endregion

		#region ISubset<CloneTestSubset> Members:

		/// <summary>
		/// AuditDataUserLogin is not compared, so two subsets differing only in login are equal.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			CloneTestSubset other = subset as CloneTestSubset;
			if (other == null)
				return false;

			if (!_Int.Equals(other._Int))
				return false;

			if (!string.Equals(_String, other._String))
				return false;


			// SequenceOfSubsetsEqual compares the parts in order, which recurses into each part's
			// Compare.
			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfSubsetsEqual(_Parts, other._Parts))
				return false;

			return true;
		}

		/// <summary>
		/// The fields are copied in a different order than in TestSubset.Clone, but the outcome is
		/// the same: scalars are copied and Parts is deep-cloned with this instance's SubsetAction.
		/// </summary>
		public ISubsetBase Clone()
		{
			CloneTestSubset obj = new CloneTestSubset();
			obj._AuditDataUserLogin = _AuditDataUserLogin;
			obj._Int = _Int;
			obj._String = _String;
			
			obj._Parts = CodeGenerationHelper.CloneSubsetList<CloneTestSubset,ICloneTestSubset>(_Parts, SubsetAction);
			
			return obj;
		}
		#endregion
	}
	#endregion
}
