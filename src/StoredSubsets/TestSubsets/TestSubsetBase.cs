/*
 * Base-level subset holding an integer value and one nested SubsetPart1, offered as public
 * properties and, for the part, through the explicit ITestSubsetBase.Subset. Setters store the
 * value, fire SubsetAction when one is attached (handing it to a new part first), then call
 * ValidateProperty; the login setter skips the action. Compare checks BaseIntValue and then the
 * part, and Clone copies the scalars while cloning the part.
 */
using System;
using System.Data.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
	[PersistenceGenerated]
	[Serializable()]
	public class TestSubsetBase : ITestSubsetBase
	{
		/// <summary>
		/// Not serialized, so it is null after deserialization until something assigns it; each
		/// setter that uses it checks for null first.
		/// </summary>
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
		/// <summary>
		/// The attribute value 100 matches the _BaseIntValue initializer below.
		/// </summary>
		[DefaultPropertyValue(Values = new object[] { 100 })]
		public int BaseIntValue
		{
			get {return _BaseIntValue;}
			set
			{
				 _BaseIntValue = value; 
				 if (SubsetAction != null)
				 {
					SubsetAction();
				 }
				 CodeGenerationHelper.ValidateProperty(this, "BaseIntValue");
			}
		}
		/// <summary>
		/// The public and explicit setters validate under the same interface-qualified key, so
		/// validation sees one property whichever path set it.
		/// </summary>
		public SubsetPart1 Subset
		{
			get {return _Subset;}
			set
			{
				 _Subset = value; 
				 if (SubsetAction != null)
				 {
					CodeGenerationHelper.SetActionOnModify(_Subset, SubsetAction);
					SubsetAction();
				 }
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ITestSubsetBase.Subset");
			}
		}
		
		ISubsetPart1 ITestSubsetBase.Subset
		{
			get {return  _Subset;}
			set
			{
				// Only a SubsetPart1 survives the cast that follows; other ISubsetPart1
				// implementations throw InvalidCastException.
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
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("TestSubsetBase(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("BaseIntValue=");
			sb.Append(_BaseIntValue);
			sb.Append(',');
			sb.Append("Subset=");
			sb.Append(_Subset);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Stops at the first mismatch: for example, BaseIntValue 100 against 101 returns false
		/// without comparing parts. Differences in the login are ignored.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			TestSubsetBase other = subset as TestSubsetBase;
			if (other == null) {
				return false;
			}
			if (!_BaseIntValue.Equals(other._BaseIntValue)) {
				return false;
			}
			if (!_Subset.Compare(other._Subset)) {
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// The scalars are copied, and the part is cloned through its own Clone rather than shared.
		/// </summary>
		public ISubsetBase Clone()
		{
			TestSubsetBase clone = new TestSubsetBase();
			clone._AuditDataUserLogin = this._AuditDataUserLogin;
			clone._BaseIntValue = this._BaseIntValue;
			clone._Subset = (SubsetPart1)this._Subset.Clone();
			return clone;
		}
	    
		private int _BaseIntValue=100;
		private string _AuditDataUserLogin="";
		private SubsetPart1 _Subset = new SubsetPart1();
	}
}
