using System;
using System.Linq;
using System.Text;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
	/// <summary>
	/// Bazowa klasa ustawień filtru.
	/// </summary>
	[Serializable()]
[PersistenceGeneratedAttribute()]
	public class FilterItemSettings : Enterprise.Configuration.Subsets.Ui.Mmc.Filters.IFilterItemSettings
	{
		/// <summary>
		/// NonSerialized, so it is null after deserialization. The setters store the field, fire
		/// the action, then validate.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction;
		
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
				// This setter never fires SubsetAction, and Compare ignores this field, so two
				// settings that differ only in login compare equal.
				_AuditDataUserLogin = value; 
				
CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Nazwa filtra.
		/// </summary>
		public string FieldName { 
			get 
			{ 
				return _FieldName; 
			} 
			set 
			{ 
				_FieldName = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "FieldName");
			}
		}
		
		private string _FieldName = "";
		/// <summary>
		/// Zwraca łańcuch znaków reprezentujący przekazany obiekt.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("FilterItemSettings(");
			sb.Append("AuditDataUserLogin="); 
			sb.Append(_AuditDataUserLogin); sb.Append(','); 
			sb.Append("FieldName="); 
			// The output always ends with ",)". For example, FieldName "Status" with an empty
			// login gives "FilterItemSettings(AuditDataUserLogin=,FieldName=Status,)".
			sb.Append(_FieldName); sb.Append(','); 
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Porównuje 2 przekazane podzbiory ISubsetBase pod względem wartości zawartych w ich obserwowalnych właściwościach.
		/// </summary>
		public bool Compare(Enterprise.Configuration.ISubsetBase subset)
		{
			// A null argument or another type returns false. Only FieldName decides equality,
			// compared ordinally and case-sensitively.
			FilterItemSettings typedSubset = subset as FilterItemSettings;
			if (typedSubset == null)
			{
				return false;
			}
			
			if (!string.Equals(this._FieldName, typedSubset._FieldName))
			{
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Zwraca zduplikowany obiekt ISubsetBase z wartościami obserwowalnych właściwości takimi same jak właściwości przekazanego podzbioru.
		/// </summary>
		public Enterprise.Configuration.ISubsetBase Clone()
		{
			FilterItemSettings subset = new FilterItemSettings();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._FieldName = this._FieldName;
			return subset;
		}
	}
}
