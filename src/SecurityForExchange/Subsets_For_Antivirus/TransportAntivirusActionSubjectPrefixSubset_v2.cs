/*
 * Groups three AntivirusActionSubjectPrefixSettings children, Infected, InfectedForExternal and
 * Protected, plus the audit login into one serializable subset. Each child has a public setter
 * taking the concrete type and an explicit interface setter that first calls CheckValue; both
 * store the child, pass it with SubsetAction to SetActionOnModify and invoke the callback when one
 * is set, then validate under the fully qualified interface member name. Compare and Clone recurse
 * into all three children.
 */
using System;
using Configuration.SecurityForExchange.Antivirus;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Antivirus;
using System.Text;

namespace Configuration.SecurityForExchange.Antivirus
{
	/// <summary>Contains shared methods for text prepending of malware messages for Exchange.</summary>
	[PersistenceGenerated]
	[Serializable]
	public class TransportAntivirusActionSubjectPrefixSubset2 : ITransportAntivirusActionSubjectPrefixSubset2, IAuditDataHolder
	{
		private String _AuditDataUserLogin = "" ;
		/// <summary>
		/// Each child is created separately, so the three never share an instance at construction.
		/// </summary>
		private AntivirusActionSubjectPrefixSettings _Infected = new AntivirusActionSubjectPrefixSettings() ;
		private AntivirusActionSubjectPrefixSettings _InfectedForExternal = new AntivirusActionSubjectPrefixSettings() ;
		private AntivirusActionSubjectPrefixSettings _Protected = new AntivirusActionSubjectPrefixSettings() ;
		
		/// <summary>
		/// Not serialized and not copied by Clone, so on those instances it is null and setters
		/// neither link the new child nor notify.
		/// </summary>
		[NonSerialized]
		private System.Action SubsetAction;
		
		/// <summary>Login of the user making the modification in the form of domain\login</summary>
		[SuppressPropertyAudit]
		public String AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		} 
		
		/// <summary>The action to take when attachments are infected.</summary>
		public AntivirusActionSubjectPrefixSettings Infected {
			get {
				return _Infected;
			}
			// Assigning replaces the child object outright; when SubsetAction is set, it and the
			// new child go to SetActionOnModify before the callback fires for the replacement
			// itself.
			set {
				_Infected = value;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_Infected, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.ITransportAntivirusActionSubjectPrefixSubset2.Infected");
			}
		} 
		
		/// <summary>The action to take when attachments are infected.</summary>
		public AntivirusActionSubjectPrefixSettings InfectedForExternal {
			get {
				return _InfectedForExternal;
			}
			set {
				_InfectedForExternal = value;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_InfectedForExternal, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.ITransportAntivirusActionSubjectPrefixSubset2.InfectedForExternal");
			}
		} 
		
		/// <summary>The action to take when an attachment can't be opened for scanning because it is password protected or encrypted.</summary>
		public AntivirusActionSubjectPrefixSettings Protected {
			get {
				return _Protected;
			}
			set {
				_Protected = value;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_Protected, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.ITransportAntivirusActionSubjectPrefixSubset2.Protected");
			}
		} 
		
		/// <summary>
		/// Accepts the interface type, so CheckValue is called against the concrete
		/// AntivirusActionSubjectPrefixSettings before the cast; the remaining steps match the
		/// public Infected setter.
		/// </summary>
		IAntivirusActionSubjectPrefixSettings ITransportAntivirusActionSubjectPrefixSubset2.Infected {
			get {
				return _Infected;
			}
			set {
				CodeGenerationHelper.CheckValue(value, typeof(AntivirusActionSubjectPrefixSettings));
				_Infected = (AntivirusActionSubjectPrefixSettings)value ;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_Infected, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.ITransportAntivirusActionSubjectPrefixSubset2.Infected");
			}
		} 
		
		IAntivirusActionSubjectPrefixSettings ITransportAntivirusActionSubjectPrefixSubset2.InfectedForExternal {
			get {
				return _InfectedForExternal;
			}
			set {
				CodeGenerationHelper.CheckValue(value, typeof(AntivirusActionSubjectPrefixSettings));
				_InfectedForExternal = (AntivirusActionSubjectPrefixSettings)value ;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_InfectedForExternal, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.ITransportAntivirusActionSubjectPrefixSubset2.InfectedForExternal");
			}
		} 
		
		/// <summary>
		/// Same pattern for Protected; both setters pass the identical validation name, so rules
		/// keyed on it apply whichever path assigns the value.
		/// </summary>
		IAntivirusActionSubjectPrefixSettings ITransportAntivirusActionSubjectPrefixSubset2.Protected {
			get {
				return _Protected;
			}
			set {
				CodeGenerationHelper.CheckValue(value, typeof(AntivirusActionSubjectPrefixSettings));
				_Protected = (AntivirusActionSubjectPrefixSettings)value ;
				if ( SubsetAction != null )
				{
					CodeGenerationHelper.SetActionOnModify(_Protected, SubsetAction);
					SubsetAction();
				}
				
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.ITransportAntivirusActionSubjectPrefixSubset2.Protected");
			}
		} 
		
		/// <summary>
		/// Output ends with a comma before the closing parenthesis, children appear through their
		/// own ToString, and the empty default login prints as AuditDataUserLogin=,
		/// </summary>
		public override String ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("TransportAntivirusActionSubjectPrefixSubset2(");
			builder.Append("AuditDataUserLogin=");
			builder.Append(_AuditDataUserLogin);
			builder.Append(',');
			builder.Append("Infected=");
			builder.Append(_Infected);
			builder.Append(',');
			builder.Append("InfectedForExternal=");
			builder.Append(_InfectedForExternal);
			builder.Append(',');
			builder.Append("Protected=");
			builder.Append(_Protected);
			builder.Append(',');
			builder.Append(")");
			return builder.ToString();
		}
		
		/// <summary>
		/// Returns false for null or another type, then compares Infected, InfectedForExternal and
		/// Protected in that order through their own Compare, stopping at the first mismatch; the
		/// login is ignored.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			TransportAntivirusActionSubjectPrefixSubset2 casted = subset as TransportAntivirusActionSubjectPrefixSubset2;
			if ( casted == null )
			{
				return false;
			}
			if ( ! _Infected.Compare(casted._Infected) )
			{
				return false;
			}
			if ( ! _InfectedForExternal.Compare(casted._InfectedForExternal) )
			{
				return false;
			}
			if ( ! _Protected.Compare(casted._Protected) )
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Each child is deep-copied through its Clone and cast back, so the clone shares no child
		/// with this instance; only the immutable login string is shared.
		/// </summary>
		public ISubsetBase Clone()
		{
			TransportAntivirusActionSubjectPrefixSubset2 clone = new TransportAntivirusActionSubjectPrefixSubset2();
			clone._AuditDataUserLogin = _AuditDataUserLogin;
			clone._Infected = (AntivirusActionSubjectPrefixSettings)_Infected.Clone();
			clone._InfectedForExternal = (AntivirusActionSubjectPrefixSettings)_InfectedForExternal.Clone();
			clone._Protected = (AntivirusActionSubjectPrefixSettings)_Protected.Clone();
			return clone;
		}
	}
}
