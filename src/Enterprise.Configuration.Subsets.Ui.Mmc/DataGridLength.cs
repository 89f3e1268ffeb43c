/*
 * Holds a grid column length as three doubles and a unit type in serializable form. Setters other
 * than AuditDataUserLogin update the field, call SubsetAction if one is present, and pass the
 * property name to ValidateProperty. Compare checks the four length fields and ignores
 * AuditDataUserLogin. Clone copies all five fields into a new instance that has no callback.
 */
using System;
using System.Linq;
using System.Text;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;

namespace Enterprise.Configuration.Subsets.Ui.Mmc
{
	/// <summary>
	/// Długość używana przez DataGrid.
	/// </summary>
	[Serializable()]
[PersistenceGeneratedAttribute()]
	public class DataGridLength : Enterprise.Configuration.Subsets.Ui.Mmc.IDataGridLength
	{
		/// <summary>
		/// Change callback excluded from serialization; every setter that uses it checks for null
		/// first.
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
				// No SubsetAction call here, so changing only the audit login does not notify a
				// listener.
				_AuditDataUserLogin = value; 
				
CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		private string _AuditDataUserLogin = "";
		public System.Double DesiredValue 
		{ 
			get 
			{ 
				return _DesiredValue; 
			} 
			set 
			{ 
				_DesiredValue = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "DesiredValue");
			} 
		}
		
		/// <summary>
		/// The doubles start at 0.0 and the unit type at enum value 0, so a fresh length compares
		/// equal to another fresh one.
		/// </summary>
		private double _DesiredValue;
		public System.Double DisplayValue 
		{ 
			get 
			{ 
				return _DisplayValue; 
			} 
			set 
			{ 
				_DisplayValue = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "DisplayValue");
			} 
		}
		
		private double _DisplayValue;
		public DataGridLengthUnitType UnitType { 
			get 
			{ 
				return _UnitType; 
			} 
			set 
			{ 
				_UnitType = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "UnitType");
			}
		}
		
		private DataGridLengthUnitType _UnitType;
		public System.Double Value 
		{ 
			get 
			{ 
				return _Value; 
			} 
			set 
			{ 
				_Value = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "Value");
			} 
		}
		
		private double _Value;
		/// <summary>
		/// Zwraca łańcuch znaków reprezentujący przekazany obiekt.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("DataGridLength(");
			sb.Append("AuditDataUserLogin="); 
			sb.Append(_AuditDataUserLogin); sb.Append(','); 
			sb.Append("DesiredValue="); 
			// Append(double) formats with the current culture, so 1.5 can appear as "1,5" under
			// some cultures.
			sb.Append(_DesiredValue); sb.Append(','); 
			sb.Append("DisplayValue="); 
			sb.Append(_DisplayValue); sb.Append(','); 
			sb.Append("UnitType="); 
			sb.Append(_UnitType); sb.Append(','); 
			sb.Append("Value="); 
			sb.Append(_Value); sb.Append(','); 
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Porównuje 2 przekazane podzbiory ISubsetBase pod względem wartości zawartych w ich obserwowalnych właściwościach.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			DataGridLength typedSubset = subset as DataGridLength;
			if (typedSubset == null)
			{
				return false;
			}
			
			// double.Equals treats NaN as equal to NaN, unlike ==, and 0.0 as equal to -0.0, so
			// two lengths holding NaN still match.
			if (!this._DesiredValue.Equals(typedSubset._DesiredValue))
			{
				return false;
			}
			
			if (!this._DisplayValue.Equals(typedSubset._DisplayValue))
			{
				return false;
			}
			
			if (!this._UnitType.Equals(typedSubset._UnitType))
			{
				return false;
			}
			
			// The checks stop at the first differing field; reaching the end means all four length
			// values are equal.
			if (!this._Value.Equals(typedSubset._Value))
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
			// A direct field copy with no callback; AuditDataUserLogin is copied even though
			// Compare ignores it.
			DataGridLength subset = new DataGridLength();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._DesiredValue = this._DesiredValue;
			subset._DisplayValue = this._DisplayValue;
			subset._UnitType = this._UnitType;
			subset._Value = this._Value;
			return subset;
		}
	}
}
