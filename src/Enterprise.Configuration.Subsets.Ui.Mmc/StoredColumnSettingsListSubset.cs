/*
 * Wraps an observable list of StoredColumnSettings as a serializable subset. The public Items
 * exposes the list as an array and rebuilds it from an array through CodeGenerationHelper.ToList.
 * The explicit IItemsSubset<IStoredColumnSettings>.Items returns the stored
 * InterfacesObservableList and replaces it only with that exact list type. Compare hands both
 * lists to SequenceOfSubsetsEqual and ignores AuditDataUserLogin. Clone builds the new list with
 * CloneSubsetList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;

namespace Enterprise.Configuration.Subsets.Ui.Mmc
{
	/// <summary>
	/// Obserwowalna lista obiektów StoredColumnSettings.
	/// </summary>
	[Serializable()]
[PersistenceGeneratedAttribute()]
	public class StoredColumnSettingsListSubset : Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettingsListSubset
	{
		/// <summary>
		/// Change callback excluded from serialization; it is passed to the list helpers and
		/// invoked only by the interface setter below.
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
				// This setter never fires SubsetAction, so changing only the audit login notifies
				// no listener.
				_AuditDataUserLogin = value; 
				
CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		private string _AuditDataUserLogin = "";
		public StoredColumnSettings[] Items { 
			get 
			{ 
				// Returns the ToArray result rather than the stored list; the interface getter is
				// the one that returns the list itself.
				return Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray<StoredColumnSettings>(_Items); 
			} 
			set 
			{ 
				// ToList receives the array, the target list type and the current SubsetAction,
				// and its result must be that InterfacesObservableList type for the cast to
				// succeed. Unlike the interface setter, this one neither invokes SubsetAction
				// directly nor calls ValidateProperty.
				_Items = (InterfacesObservableList<StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>)Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList<StoredColumnSettings>(typeof(InterfacesObservableList<StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>), value, this.SubsetAction);
				 
			} 
		}
		
		System.Collections.Generic.ICollection<Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings> Enterprise.Configuration.Subsets.IItemsSubset<Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>.Items 
		{ 
			get 
			{ 
				// Returns the stored list itself, so edits made through this collection go to this
				// subset's list.
				return _Items; 
			} 
			set 
			{ 
				// After CheckValue, the cast accepts only the exact InterfacesObservableList type
				// or null; any other ICollection implementation cannot be stored.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>)); _Items = (InterfacesObservableList<StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>)value; 
				// When a callback exists, it is attached to the new list and then fired once for
				// the replacement itself.
				if(this.SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(_Items, this.SubsetAction); SubsetAction(); }
				
// The validation key is the global::-qualified generic interface member name, unlike the short
// names the scalar properties use.
CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IItemsSubset<global::Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>.Items");
			} 
		}
		
		/// <summary>
		/// Starts as an empty list, so a new subset holds zero columns rather than null.
		/// </summary>
		private Enterprise.Configuration.Persistence.InterfacesObservableList<StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings> _Items = new Enterprise.Configuration.Persistence.InterfacesObservableList<StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>();
		/// <summary>
		/// Zwraca łańcuch znaków reprezentujący przekazany obiekt.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("StoredColumnSettingsListSubset(");
			sb.Append("AuditDataUserLogin="); 
			sb.Append(_AuditDataUserLogin); sb.Append(','); 
			// CollectionToString writes the items into the same builder, and a trailing comma
			// follows, so the text ends in ",)".
			sb.Append("Items="); CodeGenerationHelper.CollectionToString(sb, _Items); sb.Append(','); 
			sb.Append(")");
			return sb.ToString();
		}
		
		/// <summary>
		/// Porównuje 2 przekazane podzbiory ISubsetBase pod względem wartości zawartych w ich obserwowalnych właściwościach.
		/// </summary>
		public bool Compare(ISubsetBase subset)
		{
			StoredColumnSettingsListSubset typedSubset = subset as StoredColumnSettingsListSubset;
			if (typedSubset == null)
			{
				return false;
			}
			
			// Both lists go to SequenceOfSubsetsEqual; AuditDataUserLogin is not part of the
			// comparison.
			if (!Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfSubsetsEqual<StoredColumnSettings>(this._Items, typedSubset._Items))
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
			StoredColumnSettingsListSubset subset = new StoredColumnSettingsListSubset();
			subset._AuditDataUserLogin = this._AuditDataUserLogin;
			// CloneSubsetList receives this instance's SubsetAction, while the clone's own
			// SubsetAction field stays null; AuditDataUserLogin is copied directly above.
			subset._Items = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneSubsetList<StoredColumnSettings, Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>(this._Items, this.SubsetAction);
			return subset;
		}
	}
}
