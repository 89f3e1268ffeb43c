/*
 * Stores one filter's settings as a serializable subset. These cover a date-time operation and
 * value, an enumeration value, a field name, a From/To date pair, a text operation and value, and
 * a numeric value kept as text. Each setter except AuditDataUserLogin writes its field, invokes
 * SubsetAction when attached, and then calls ValidateProperty with the property name. ToString
 * lists all ten fields. Compare checks the nine fields other than AuditDataUserLogin in
 * declaration order. Clone copies every backing field into a fresh instance that has no callback.
 */
using System;
using System.Linq;
using System.Text;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters
{
	/// <summary>
	/// Ustawienia filtrów.
	/// </summary>
	[Serializable()]
[PersistenceGeneratedAttribute()]
	public class FilterSettingsBase : Enterprise.Configuration.Subsets.Ui.Mmc.Filters.IFilterSettingsBase
	{
		/// <summary>
		/// Change callback, excluded from serialization and not assigned by any member shown here;
		/// every setter tests it for null before calling it.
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
				// This setter never fires SubsetAction, so editing only the audit login notifies
				// no listener; Compare also skips this field.
				_AuditDataUserLogin = value; 
				
CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Operacja na podstawie której filtruje się dane DateTime.
		/// </summary>
		public Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterOperations DateTimeFilterOperations { 
			get 
			{ 
				return _DateTimeFilterOperations; 
			} 
			set 
			{ 
				_DateTimeFilterOperations = value; 
				// The callback fires after the new value is stored, so a listener reading
				// DateTimeFilterOperations already sees it; validation comes afterwards.
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "DateTimeFilterOperations");
			}
		}
		
		/// <summary>
		/// No initializer, so a new filter holds the enum value 0 until an operation is assigned.
		/// </summary>
		private Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterOperations _DateTimeFilterOperations;
		/// <summary>
		/// Wartość podstawa do opertacji.
		/// </summary>
		public System.DateTime DateTimeFilterValue { 
			get 
			{ 
				return _DateTimeFilterValue; 
			} 
			set 
			{ 
				_DateTimeFilterValue = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "DateTimeFilterValue");
			}
		}
		
		/// <summary>
		/// Defaults to default(DateTime) until set.
		/// </summary>
		private DateTime _DateTimeFilterValue;
		/// <summary>
		/// Wartość na którą działa filtr enumeraracji.
		/// </summary>
		public string EnumerationFilterValue { 
			get 
			{ 
				return _EnumerationFilterValue; 
			} 
			set 
			{ 
				_EnumerationFilterValue = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "EnumerationFilterValue");
			}
		}
		
		private string _EnumerationFilterValue = "";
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
		/// From and To are two independent DateTime values. Each has its own setter that notifies
		/// and validates separately, so setting both fires SubsetAction twice.
		/// </summary>
		public System.DateTime From { 
			get 
			{ 
				return _From; 
			} 
			set 
			{ 
				_From = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "From");
			}
		}
		
		private DateTime _From;
		/// <summary>
		/// Operacja która modyfikuje filtr tekstowy.
		/// </summary>
		public TextFilterExpressionOperations TextFilterOperations { 
			get 
			{ 
				return _TextFilterOperations; 
			} 
			set 
			{ 
				_TextFilterOperations = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "TextFilterOperations");
			}
		}
		
		private Enterprise.Configuration.Subsets.Ui.Mmc.Filters.TextFilterExpressionOperations _TextFilterOperations;
		/// <summary>
		/// Wartość wykorzystywana do filtrowania tekstu.
		/// </summary>
		public string TextFilterValue { 
			get 
			{ 
				return _TextFilterValue; 
			} 
			set 
			{ 
				_TextFilterValue = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "TextFilterValue");
			}
		}
		
		private string _TextFilterValue = "";
		public System.DateTime To { 
			get 
			{ 
				return _To; 
			} 
			set 
			{ 
				_To = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "To");
			}
		}
		
		private DateTime _To;
		/// <summary>
		/// Wartość używana podczas implementowania filtrowania po liczbach.
		/// </summary>
		public string ValueText { 
			get 
			{ 
				return _ValueText; 
			} 
			set 
			{ 
				// The numeric filter value is kept as a string; no parsing happens in this class.
				_ValueText = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "ValueText");
			}
		}
		
		private string _ValueText = "";
		/// <summary>
		/// Zwraca łańcuch znaków reprezentujący przekazany obiekt.
		/// </summary>
		public override string ToString()
		{
			// Enums and DateTimes go through StringBuilder.Append(object), which calls their
			// ToString. Dates are formatted with the current culture. Each field, the last one
			// included, is followed by a comma.
			StringBuilder sb = new StringBuilder();
			sb.Append("FilterSettingsBase(");
			sb.Append("AuditDataUserLogin="); 
			sb.Append(_AuditDataUserLogin); sb.Append(','); 
			sb.Append("DateTimeFilterOperations="); 
			sb.Append(_DateTimeFilterOperations); sb.Append(','); 
			sb.Append("DateTimeFilterValue="); 
			sb.Append(_DateTimeFilterValue); sb.Append(','); 
			sb.Append("EnumerationFilterValue="); 
			sb.Append(_EnumerationFilterValue); sb.Append(','); 
			sb.Append("FieldName="); 
			sb.Append(_FieldName); sb.Append(','); 
			sb.Append("From="); 
			sb.Append(_From); sb.Append(','); 
			sb.Append("TextFilterOperations="); 
			sb.Append(_TextFilterOperations); sb.Append(','); 
			sb.Append("TextFilterValue="); 
			sb.Append(_TextFilterValue); sb.Append(','); 
			sb.Append("To="); 
			sb.Append(_To); sb.Append(','); 
			sb.Append("ValueText="); 
			sb.Append(_ValueText); sb.Append(','); 
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Porównuje 2 przekazane podzbiory ISubsetBase pod względem wartości zawartych w ich obserwowalnych właściwościach.
		/// </summary>
		public bool Compare(Enterprise.Configuration.ISubsetBase subset)
		{
			// A null argument or a non-FilterSettingsBase object yields null here, and Compare
			// returns false.
			FilterSettingsBase typedSubset = subset as FilterSettingsBase;
			if (typedSubset == null)
			{
				return false;
			}
			
			// Enum.Equals needs both the same enum type and the same underlying value; the check
			// returns at the first field that differs.
			if (!this._DateTimeFilterOperations.Equals(typedSubset._DateTimeFilterOperations))
			{
				return false;
			}
			
			// DateTime.Equals compares ticks only, ignoring DateTimeKind; the same rule applies to
			// From and To below.
			if (!this._DateTimeFilterValue.Equals(typedSubset._DateTimeFilterValue))
			{
				return false;
			}
			
			// Ordinal, case-sensitive comparison in which two nulls are equal. For example, "Abc"
			// and "abc" differ.
			if (!string.Equals(this._EnumerationFilterValue, typedSubset._EnumerationFilterValue))
			{
				return false;
			}
			
			if (!string.Equals(this._FieldName, typedSubset._FieldName))
			{
				return false;
			}
			
			if (!this._From.Equals(typedSubset._From))
			{
				return false;
			}
			
			if (!this._TextFilterOperations.Equals(typedSubset._TextFilterOperations))
			{
				return false;
			}
			
			if (!string.Equals(this._TextFilterValue, typedSubset._TextFilterValue))
			{
				return false;
			}
			
			if (!this._To.Equals(typedSubset._To))
			{
				return false;
			}
			
			if (!string.Equals(this._ValueText, typedSubset._ValueText))
			{
				return false;
			}
			
			// Reached only when all nine compared fields match; AuditDataUserLogin may still
			// differ.
			return true;
		}
		
		/// <summary>
		/// Zwraca zduplikowany obiekt ISubsetBase z wartościami obserwowalnych właściwości takimi same jak właściwości przekazanego podzbioru.
		/// </summary>
		public Enterprise.Configuration.ISubsetBase Clone()
		{
			// Fields are copied directly, so neither SubsetAction nor ValidateProperty runs, and
			// the copy starts with no callback.
			FilterSettingsBase subset = new FilterSettingsBase();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._DateTimeFilterOperations = this._DateTimeFilterOperations;
			subset._DateTimeFilterValue = this._DateTimeFilterValue;
			subset._EnumerationFilterValue = this._EnumerationFilterValue;
			subset._FieldName = this._FieldName;
			subset._From = this._From;
			subset._TextFilterOperations = this._TextFilterOperations;
			subset._TextFilterValue = this._TextFilterValue;
			subset._To = this._To;
			subset._ValueText = this._ValueText;
			return subset;
		}
	}
}
