/*
 * Holds a licensing configuration record as a serializable subset: an administrator e-mail, a web
 * service address with its login and password, a functionality level, a licensing date and a raw
 * byte list. Each scalar setter except AuditDataUserLogin follows the same steps. It stores the
 * value, invokes the SubsetAction change callback when one is attached, and then passes the
 * property name to CodeGenerationHelper.ValidateProperty. ToString masks both credentials. Compare
 * checks every field except AuditDataUserLogin, stopping at the first difference. Clone writes
 * backing fields directly, so no callback or validation runs on the copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Enterprise.Common;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Eka.Interfaces.Licensing;

namespace Enterprise.Configuration.Subsets.Bvt
{
	/// <summary>
	/// Części mechanizmu licencjonowania aplikacji, które wymagają zagwarantowania ich rozsynchronizowania, gdy uwierzytelnienie skrośne będzie w pełni uruchomione.
	/// </summary>
	[Serializable()]
[PersistenceGeneratedAttribute()]
	public class CrossAutoTestStateSubset : Enterprise.Configuration.Subsets.Bvt.ICrossAutoTestStateSubset
	{
		/// <summary>
		/// Change callback shared by the setters. It is excluded from serialization, and no member
		/// shown here assigns it. Every use checks for null first, so a subset with no callback
		/// still accepts writes.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;
		
		/// <summary>
		/// Adres e-mail administratora.
		/// </summary>
		public string AdministratorEmailAddress { 
			get 
			{ 
				return _AdministratorEmailAddress; 
			} 
			set 
			{ 
				_AdministratorEmailAddress = value; 
				// The callback runs after the field has been updated and before ValidateProperty,
				// so a listener that reads the property sees the new value.
				if (this.SubsetAction != null) { SubsetAction(); }
				
// Validation is keyed by the property name as a string literal, so renaming the property means
// updating this literal too.
CodeGenerationHelper.ValidateProperty(this, "AdministratorEmailAddress");
			}
		}
		
		private string _AdministratorEmailAddress = "";
		/// <summary>
		/// Zwraca lub ustawia login użytkownika.
		/// </summary>
		[SuppressPropertyAudit()]
		public string AuditDataUserLogin { 
			get 
			{ 
				return _AuditDataUserLogin; 
			} 
			set 
			{ 
				// Unlike the other scalar setters, this one never invokes SubsetAction, so
				// changing only the audit login notifies no listener; Compare also leaves this
				// field out.
				_AuditDataUserLogin = value; 
				
CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Nazwa użytkownika logowania do usługi sieciowej wymagane do autoryzacji dostępu.
		/// </summary>
		[SensitiveInformation]
		public string ExchangeAuthenticationLogin { 
			get 
			{ 
				return _ExchangeAuthenticationLogin; 
			} 
			set 
			{ 
				_ExchangeAuthenticationLogin = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "ExchangeAuthenticationLogin");
			}
		}
		
		private string _ExchangeAuthenticationLogin = "";
		/// <summary>
		/// Hasło używane do uwierzytelnienia dostępu do usługi sieciowej.
		/// </summary>
		[SensitiveInformation]
		public string ExchangeAuthenticationPassword { 
			get 
			{ 
				return _ExchangeAuthenticationPassword; 
			} 
			set 
			{ 
				_ExchangeAuthenticationPassword = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "ExchangeAuthenticationPassword");
			}
		}
		
		private string _ExchangeAuthenticationPassword = "";
		/// <summary>
		/// Określa poziom funkcjonalności aplikacji.
		/// </summary>
		[DefaultPropertyValue(new object[] { }, Values = new object[] { FunctionalityLevel.Low })]
		public FunctionalityLevel FunctionalityLevel { 
			get 
			{ 
				return _FunctionalityLevel; 
			} 
			set 
			{ 
				_FunctionalityLevel = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "FunctionalityLevel");
			}
		}
		
		/// <summary>
		/// The initializer matches the DefaultPropertyValue attribute on the property
		/// (FunctionalityLevel.Low); changing one without the other makes them disagree.
		/// </summary>
		private FunctionalityLevel _FunctionalityLevel = FunctionalityLevel.Low;
		/// <summary>
		/// Data na którą została wygenerowania licencja.
		/// </summary>
		public System.DateTime LicensingDate { 
			get 
			{ 
				return _LicensingDate; 
			} 
			set 
			{ 
				_LicensingDate = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "LicensingDate");
			}
		}
		
		/// <summary>
		/// There is no initializer, so a new instance holds default(DateTime); two unassigned
		/// instances compare equal on this field.
		/// </summary>
		private System.DateTime _LicensingDate;
		/// <summary>
		/// Adres usługi sieciowej.
		/// </summary>
		public string WebServiceAddress { 
			get 
			{ 
				return _WebServiceAddress; 
			} 
			set 
			{ 
				_WebServiceAddress = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "WebServiceAddress");
			}
		}
		
		private string _WebServiceAddress = "";
		/// <summary>
		/// Zwraca zserializowany obiekt modułu uwierzytelnienia licencji.
		/// </summary>
		public byte[] BaseLicensingRawData { 
			get 
			{ 
				// The public getter returns the result of CodeGenerationHelper.ToArray, while the
				// interface getter below returns the stored ObjectList itself.
				return CodeGenerationHelper.ToArray(_BaseLicensingRawData); 
			} 
			set 
			{ 
				// This setter hands the array, the target list type and the current SubsetAction
				// to ToList and stores the result. Unlike the scalar setters, it neither invokes
				// SubsetAction itself nor calls ValidateProperty.
				_BaseLicensingRawData = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList<System.Byte>(typeof(ObjectList<System.Byte>), value, this.SubsetAction);
				 
			} 
		}
		
		System.Collections.Generic.IList<byte> Enterprise.Configuration.Subsets.Bvt.ICrossAutoTestStateSubset.BaseLicensingRawData 
		{ 
			get 
			{ 
				return _BaseLicensingRawData; 
			} 
			set 
			{ 
				// CheckValue is given ObjectList<byte> as the required type. The cast that follows
				// then accepts only that type or null, so any other IList<byte> implementation
				// cannot be stored.
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<System.Byte>)); _BaseLicensingRawData = (ObjectList<System.Byte>)value; 
				// When a callback exists, it is first attached to the new list through
				// SetActionOnModify and then invoked once for the replacement itself.
				if(this.SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_BaseLicensingRawData, this.SubsetAction); SubsetAction(); }
				
// The validation key is the global::-qualified interface member name, not the short name the
// scalar properties use.
CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Bvt.ICrossAutoTestStateSubset.BaseLicensingRawData");
			} 
		}
		
		/// <summary>
		/// Starts as an empty list, so ToString, Compare and Clone have a list to work on until
		/// something replaces it.
		/// </summary>
		private Enterprise.Configuration.Persistence.ObjectList<byte> _BaseLicensingRawData = new Enterprise.Configuration.Persistence.ObjectList<byte>();
		/// <summary>
		/// Zwraca łańcuch znaków reprezentujący przekazany obiekt.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("CrossAutoTestStateSubset(");
			sb.Append("AdministratorEmailAddress="); 
			sb.Append(_AdministratorEmailAddress); sb.Append(','); 
			sb.Append("AuditDataUserLogin="); 
			sb.Append(_AuditDataUserLogin); sb.Append(','); 
			sb.Append("ExchangeAuthenticationLogin="); 
			// Masking rule: a null or empty login is appended as is, and any other value becomes
			// "***". For example, "svc" yields "ExchangeAuthenticationLogin=***," while "" yields
			// "ExchangeAuthenticationLogin=,".
			sb.Append(string.IsNullOrEmpty(_ExchangeAuthenticationLogin) ? _ExchangeAuthenticationLogin : "***"); sb.Append(','); 
			sb.Append("ExchangeAuthenticationPassword="); 
			sb.Append(string.IsNullOrEmpty(_ExchangeAuthenticationPassword) ? _ExchangeAuthenticationPassword : "***"); sb.Append(','); 
			sb.Append("FunctionalityLevel="); 
			sb.Append(_FunctionalityLevel); sb.Append(','); 
			sb.Append("LicensingDate="); 
			sb.Append(_LicensingDate); sb.Append(','); 
			sb.Append("WebServiceAddress="); 
			sb.Append(_WebServiceAddress); sb.Append(','); 
			// CollectionToString writes the bytes into the same builder. Every field, including
			// this last one, is followed by a comma, so the text ends in ",)".
			sb.Append("BaseLicensingRawData="); CodeGenerationHelper.CollectionToString(sb, _BaseLicensingRawData); sb.Append(','); 
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Porównuje 2 przekazane podzbiory ISubsetBase pod względem wartości zawartych w ich obserwowalnych właściwościach.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			// The as cast gives null both for a null argument and for an object of another type,
			// and both cases return false rather than throw.
			CrossAutoTestStateSubset typedSubset = subset as CrossAutoTestStateSubset;
			if (typedSubset == null)
			{
				return false;
			}
			
			// The static string.Equals compares ordinally and case-sensitively, and two nulls
			// count as equal. AuditDataUserLogin is deliberately not checked before this.
			if (!string.Equals(this._AdministratorEmailAddress, typedSubset._AdministratorEmailAddress))
			{
				return false;
			}
			
			if (!string.Equals(this._ExchangeAuthenticationLogin, typedSubset._ExchangeAuthenticationLogin))
			{
				return false;
			}
			
			if (!string.Equals(this._ExchangeAuthenticationPassword, typedSubset._ExchangeAuthenticationPassword))
			{
				return false;
			}
			
			if (!this._FunctionalityLevel.Equals(typedSubset._FunctionalityLevel))
			{
				return false;
			}
			
			// DateTime.Equals compares ticks only, so equal instants with a different DateTimeKind
			// still match.
			if (!this._LicensingDate.Equals(typedSubset._LicensingDate))
			{
				return false;
			}
			
			if (!string.Equals(this._WebServiceAddress, typedSubset._WebServiceAddress))
			{
				return false;
			}
			
			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfRegularsEqual<System.Byte>(this._BaseLicensingRawData, typedSubset._BaseLicensingRawData))
			{
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Zwraca zduplikowany obiekt ISubsetBase z wartościami obserwowalnych właściwości takimi same jak właściwości przekazanego podzbioru.
		/// </summary>
		public ISubsetBase Clone()
		{
			// The new instance keeps a null SubsetAction. Assigning backing fields skips both the
			// callback and ValidateProperty.
			CrossAutoTestStateSubset subset = new CrossAutoTestStateSubset();
			subset._AdministratorEmailAddress = this._AdministratorEmailAddress;
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._ExchangeAuthenticationLogin = this._ExchangeAuthenticationLogin;
			subset._ExchangeAuthenticationPassword = this._ExchangeAuthenticationPassword;
			subset._FunctionalityLevel = this._FunctionalityLevel;
			subset._LicensingDate = this._LicensingDate;
			subset._WebServiceAddress = this._WebServiceAddress;
			// Only the byte list receives this instance's SubsetAction through CloneList; the
			// clone's own SubsetAction field stays null.
			subset._BaseLicensingRawData = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneList<System.Byte>(this._BaseLicensingRawData, this.SubsetAction);
			return subset;
		}
	}
}
