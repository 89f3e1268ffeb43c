/*
 * Wraps a single PartCloneTestSubsetPart together with an audit login. The part is exposed both as
 * a concrete public property and as the explicit IPartCloneTestSubset.Part. Both setters store the
 * part, attach and fire SubsetAction when one is present, then validate under the same
 * interface-qualified name. Clone copies the login and clones the part, while Compare looks only
 * at the part.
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
	public class PartCloneTestSubset : IPartCloneTestSubset
	{
		/// <summary>
		/// NonSerialized, so it is null after deserialization; the Part setters attach it and fire
		/// it only when it is non-null.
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
		public PartCloneTestSubsetPart Part
		{
			get {return _Part;}
			set
			{
				 _Part = value; 
				 if (SubsetAction != null)
				 {
					CodeGenerationHelper.SetActionOnModify(_Part, SubsetAction);
					SubsetAction();
				 }
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IPartCloneTestSubset.Part");
			}
		}
		
		/// <summary>
		/// The cast after CheckValue accepts only PartCloneTestSubsetPart or null; any other
		/// IPartCloneTestSubsetPart throws InvalidCastException.
		/// </summary>
		IPartCloneTestSubsetPart IPartCloneTestSubset.Part
		{
			get {return  _Part;}
			set
			{
				CodeGenerationHelper.CheckValue(value, typeof(PartCloneTestSubsetPart));
				_Part = (PartCloneTestSubsetPart)value; 
				if (SubsetAction != null)
				{
				  CodeGenerationHelper.SetActionOnModify(_Part, SubsetAction);
				  SubsetAction();
				}
				 CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.IPartCloneTestSubset.Part");
			}
		}
		
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("PartCloneTestSubset(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("Part=");
			sb.Append(_Part);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Two instances are equal when their parts compare equal; a different login does not
		/// matter, and a null or differently typed argument yields false.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			PartCloneTestSubset other = subset as PartCloneTestSubset;
			if (other == null) {
				return false;
			}
			if (!_Part.Compare(other._Part)) {
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// The part goes through its own Clone instead of being shared by reference, and the login
		/// string is copied directly.
		/// </summary>
		public ISubsetBase Clone()
		{
			PartCloneTestSubset clone = new PartCloneTestSubset();
			clone._AuditDataUserLogin = this._AuditDataUserLogin;
			clone._Part = (PartCloneTestSubsetPart)this._Part.Clone();
			return clone;
		}
	    
		private string _AuditDataUserLogin="";
		private PartCloneTestSubsetPart _Part = new PartCloneTestSubsetPart();
	}
}
