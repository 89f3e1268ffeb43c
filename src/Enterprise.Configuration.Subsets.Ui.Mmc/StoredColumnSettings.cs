/*
 * Records a column's saved layout: display index, visibility, name and a nested DataGridLength
 * width, as a serializable subset. Scalar setters other than AuditDataUserLogin update the field,
 * invoke SubsetAction when present, and then validate by property name. Width is a child subset.
 * When a callback exists, both Width setters attach it to the new DataGridLength through
 * SetActionOnModify. Compare delegates to DataGridLength.Compare, and Clone clones the child, so a
 * copy does not share its Width object with the source.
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
	/// Zapisane ustawienia kolumny.
	/// </summary>
	[Serializable()]
[PersistenceGeneratedAttribute()]
	public class StoredColumnSettings : Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings
	{
		/// <summary>
		/// Change callback excluded from serialization; not assigned by any member shown here.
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
				_AuditDataUserLogin = value; 
				
CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		private string _AuditDataUserLogin = "";
		public System.Int32 DisplayIndex 
		{ 
			get 
			{ 
				return _DisplayIndex; 
			} 
			set 
			{ 
				_DisplayIndex = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "DisplayIndex");
			} 
		}
		
		/// <summary>
		/// Defaults to 0 until a display index is assigned.
		/// </summary>
		private int _DisplayIndex;
		public System.Boolean IsVisible 
		{ 
			get 
			{ 
				return _IsVisible; 
			} 
			set 
			{ 
				_IsVisible = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "IsVisible");
			} 
		}
		
		/// <summary>
		/// Defaults to false, so a new column record reads as hidden until IsVisible is set.
		/// </summary>
		private bool _IsVisible;
		public System.String Name { 
			get 
			{ 
				return _Name; 
			} 
			set 
			{ 
				_Name = value; 
				if (this.SubsetAction != null) { SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "Name");
			}
		}
		
		private string _Name = "";
		public DataGridLength Width { 
			get 
			{ 
				return _Width; 
			} 
			set 
			{ 
				_Width = value; 
				// The callback is attached to the new child before it fires, so later edits inside
				// the new Width can reach the same listener.
				if (this.SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_Width, this.SubsetAction); SubsetAction(); }
				
// Both Width setters validate under the same interface-qualified key, not under "Width".
CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings.Width");
			}
		}
		
		Enterprise.Configuration.Subsets.Ui.Mmc.IDataGridLength Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings.Width 
		{ 
			get 
			{ 
				return _Width; 
			} 
			set 
			{ 
				// After CheckValue, the cast accepts only a DataGridLength or null, so another
				// IDataGridLength implementation cannot be stored.
				CodeGenerationHelper.CheckValue(value, typeof(DataGridLength)); _Width = (DataGridLength)value; 
				if(this.SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_Width, this.SubsetAction); SubsetAction(); }
				
CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings.Width");
			} 
		}
		
		/// <summary>
		/// Starts with its own DataGridLength, so Compare and Clone have an object to call into.
		/// </summary>
		private DataGridLength _Width = new DataGridLength();
		/// <summary>
		/// Zwraca łańcuch znaków reprezentujący przekazany obiekt.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("StoredColumnSettings(");
			sb.Append("AuditDataUserLogin="); 
			sb.Append(_AuditDataUserLogin); sb.Append(','); 
			sb.Append("DisplayIndex="); 
			sb.Append(_DisplayIndex); sb.Append(','); 
			sb.Append("IsVisible="); 
			sb.Append(_IsVisible); sb.Append(','); 
			sb.Append("Name="); 
			sb.Append(_Name); sb.Append(','); 
			sb.Append("Width="); 
			// Append(object) calls DataGridLength.ToString, nesting its "DataGridLength(...)" text
			// inside this one; a null Width appends nothing.
			sb.Append(_Width); sb.Append(','); 
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Porównuje 2 przekazane podzbiory ISubsetBase pod względem wartości zawartych w ich obserwowalnych właściwościach.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			StoredColumnSettings typedSubset = subset as StoredColumnSettings;
			if (typedSubset == null)
			{
				return false;
			}
			
			if (!this._DisplayIndex.Equals(typedSubset._DisplayIndex))
			{
				return false;
			}
			
			if (!this._IsVisible.Equals(typedSubset._IsVisible))
			{
				return false;
			}
			
			// Ordinal, case-sensitive name comparison; two nulls count as equal.
			if (!string.Equals(this._Name, typedSubset._Name))
			{
				return false;
			}
			
			// Delegates to the child's Compare. That returns false when the other Width is null or
			// not a DataGridLength, and it ignores the child's audit login. This instance's Width
			// must be non-null for the call.
			if (!((DataGridLength)this._Width).Compare(typedSubset._Width))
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
			StoredColumnSettings subset = new StoredColumnSettings();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			subset._DisplayIndex = this._DisplayIndex;
			subset._IsVisible = this._IsVisible;
			subset._Name = this._Name;
			// The child is cloned through its own Clone and cast back, giving the copy an
			// independent DataGridLength with no callback.
			subset._Width = (DataGridLength)this._Width.Clone();
			return subset;
		}
	}
}
