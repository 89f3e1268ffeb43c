/*
 * Holds antivirus exclusion settings as a serializable configuration subset: three scalar options
 * (archive exclusion, whether a nesting limit applies, and the limit) plus two child subsets for
 * file masks and excluded email items. Every setter except the audit login's stores the value,
 * invokes the non-serialized SubsetAction callback when one is set, and then calls
 * CodeGenerationHelper.ValidateProperty. The child setters also pass the new child and the
 * callback to CodeGenerationHelper.SetActionOnModify. Compare and Clone recurse into both
 * children, so equality and copying reach the nested settings.
 */
using System;
using Configuration.SecurityForExchange.Antivirus;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Antivirus;
using Enterprise.Configuration.Validation;
using System.Text;

namespace Configuration.SecurityForExchange.Antivirus
{
	/// <summary>Defines what messages and items should be excluded from anti-virus scans</summary>
	[PersistenceGenerated]
	[Serializable]
	public class AntivirusExclusionSettings3 : IAntivirusExclusionSettings3, IAuditDataHolder
	{
		private bool _ExcludeArchives;
		private bool _UseMaximumDepth = true ;
		private int _MaximumDepth = 32 ;
		private String _AuditDataUserLogin = "" ;
		/// <summary>
		/// Both children are created eagerly, so a freshly constructed instance, including the one
		/// Clone builds before overwriting its fields, starts with non-null children.
		/// </summary>
		private AntivirusExcludedFileMasksSettings _ExcludedFileMasks = new AntivirusExcludedFileMasksSettings() ;
		private AntivirusItemScanExclusions _ExcludedEmailAddresses = new AntivirusItemScanExclusions() ;
		
		/// <summary>
		/// Marked NonSerialized and not copied by Clone, so on deserialized or cloned instances
		/// this is null and setters skip both the callback and SetActionOnModify.
		/// </summary>
		[NonSerialized]
		private System.Action SubsetAction;
		
		/// <summary>Login of the user making the modification in the form of domain\login</summary>
		[SuppressPropertyAudit]
		public String AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			// Only this setter skips SubsetAction, so changing the login raises no modification
			// callback; Compare ignores it as well.
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		} 
		
		/// <summary>Exclude compressed and packaged files from scanning</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {false})]
		public bool ExcludeArchives {
			get {
				return _ExcludeArchives;
			}
			set {
				_ExcludeArchives = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "ExcludeArchives");
			}
		} 
		
		/// <summary>Maximum nested archive depth</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {32})]
		[IntRangeValidator(LowerBound = 10, UpperBound = 128, Negated = false, Ruleset = "")]
		public int MaximumDepth {
			get {
				return _MaximumDepth;
			}
			// Any int is stored as given; the 10 to 128 bounds live only on the attribute, so
			// setting 5 still assigns 5 and fires the callback before ValidateProperty is called.
			set {
				_MaximumDepth = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "MaximumDepth");
			}
		} 
		
		/// <summary>If TRUE, nested archives should only be processed up to the maximum depth; any items deeper than the maximum depth will be included in the scan</summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] {true})]
		public bool UseMaximumDepth {
			get {
				return _UseMaximumDepth;
			}
			set {
				_UseMaximumDepth = value;
				if ( SubsetAction != null )
				{
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "UseMaximumDepth");
			}
		} 
		
		/// <summary>Files matching the masks on the include list should be included in the scan before files excluded by the masks on the exclude list</summary>
		public AntivirusExcludedFileMasksSettings ExcludedFileMasks {
			get {
				return _ExcludedFileMasks;
			}
			// The public setter takes the concrete type without CheckValue; the new child is
			// linked to the callback only when this subset already has one, so a child assigned
			// while SubsetAction is null is not linked.
			set {
				_ExcludedFileMasks = value;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_ExcludedFileMasks, SubsetAction);
					SubsetAction();
				}
				
				// Child properties are validated under their fully qualified interface member
				// name, unlike the short names used for scalars; the explicit setter passes the
				// same string.
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.IAntivirusExclusionSettings3.ExcludedFileMasks");
			}
		} 
		
		/// <summary>List of message database items that should be excluded from On-Access Scanner and Auto-Protect scanning</summary>
		public AntivirusItemScanExclusions ExcludedEmailAddresses {
			get {
				return _ExcludedEmailAddresses;
			}
			set {
				_ExcludedEmailAddresses = value;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_ExcludedEmailAddresses, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.IAntivirusExclusionSettings3.ExcludedEmailAddresses");
			}
		} 
		
		/// <summary>
		/// Explicit interface setter: CheckValue is called with the concrete type before the cast,
		/// then the same store, link, notify and validate steps follow.
		/// </summary>
		IAntivirusItemScanExclusions IAntivirusExclusionSettings3.ExcludedEmailAddresses {
			get {
				return _ExcludedEmailAddresses;
			}
			set {
				CodeGenerationHelper.CheckValue(value, typeof(AntivirusItemScanExclusions));
				_ExcludedEmailAddresses = (AntivirusItemScanExclusions)value ;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_ExcludedEmailAddresses, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.IAntivirusExclusionSettings3.ExcludedEmailAddresses");
			}
		} 
		
		IAntivirusExcludedFileMasksSettings IAntivirusExclusionSettings3.ExcludedFileMasks {
			get {
				return _ExcludedFileMasks;
			}
			set {
				CodeGenerationHelper.CheckValue(value, typeof(AntivirusExcludedFileMasksSettings));
				_ExcludedFileMasks = (AntivirusExcludedFileMasksSettings)value ;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_ExcludedFileMasks, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.IAntivirusExclusionSettings3.ExcludedFileMasks");
			}
		} 
		
		/// <summary>
		/// Each field is followed by a comma, including the last, and children print through their
		/// own ToString; defaults begin
		/// AntivirusExclusionSettings3(AuditDataUserLogin=,ExcludeArchives=False,MaximumDepth=32,UseMaximumDepth=True,
		/// </summary>
		public override String ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("AntivirusExclusionSettings3(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("ExcludeArchives=");
			builder.Append(_ExcludeArchives);
			builder.Append(',');
			builder.Append("MaximumDepth=");
			builder.Append(_MaximumDepth);
			builder.Append(',');
			builder.Append("UseMaximumDepth=");
			builder.Append(_UseMaximumDepth);
			builder.Append(',');
			builder.Append("ExcludedFileMasks=");
			builder.Append(_ExcludedFileMasks);
			builder.Append(',');
			builder.Append("ExcludedEmailAddresses=");
			builder.Append(_ExcludedEmailAddresses);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		
		/// <summary>
		/// Returns false for null or any other type; the login is not compared, so instances
		/// differing only in who changed them are equal.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			AntivirusExclusionSettings3 casted = subset as AntivirusExclusionSettings3;
			if ( casted == null )
			{
				return false;
			}
			if ( ! _ExcludeArchives.Equals(casted._ExcludeArchives) )
			{
				return false;
			}
			if ( ! _MaximumDepth.Equals(casted._MaximumDepth) )
			{
				return false;
			}
			if ( ! _UseMaximumDepth.Equals(casted._UseMaximumDepth) )
			{
				return false;
			}
			if ( ! _ExcludedFileMasks.Compare(casted._ExcludedFileMasks) )
			{
				return false;
			}
			if ( ! _ExcludedEmailAddresses.Compare(casted._ExcludedEmailAddresses) )
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Scalars and the login are copied directly and each child is deep-copied through its
		/// Clone, so edits to the clone's children don't reach this instance; SubsetAction is not
		/// copied.
		/// </summary>
		public ISubsetBase Clone()
		{
			AntivirusExclusionSettings3 clone = new AntivirusExclusionSettings3();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._ExcludeArchives = _ExcludeArchives;
			clone._MaximumDepth = _MaximumDepth;
			clone._UseMaximumDepth = _UseMaximumDepth;
			clone._ExcludedFileMasks = (AntivirusExcludedFileMasksSettings)_ExcludedFileMasks.Clone();
			clone._ExcludedEmailAddresses = (AntivirusItemScanExclusions)_ExcludedEmailAddresses.Clone();
			return clone;
		}
	}
}
