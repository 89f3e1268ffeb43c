/*
 * Holds a list of store protection records as a single configuration subset. The list is exposed
 * in two ways. The public array property converts through CodeGenerationHelper. The interface
 * property hands out and accepts the stored list object itself and hooks the change callback into
 * it. Compare checks the records in order through a helper and ignores the audit login. Clone
 * builds a new instance whose list comes from a helper-made clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Configuration.SecurityForExchange.GlobalStorage;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
namespace Configuration.SecurityForExchange.ExchangeServer
{
	#region Subset
	/// <summary>
	///  Состояния защиты хранилищ Exchange
	/// </summary>
	[PersistenceGenerated]
	[Serializable]
	public class GlobalExchangeStoreStates2
			: IGlobalExchangeStoreStates2
	{
		/// <summary>
		/// Starts as an empty list, so the getters, ToString and Compare have a list to work on for
		/// a freshly built instance.
		/// </summary>
		private InterfacesObservableList<ExchangeStoreProtectionState2, IExchangeStoreProtectionState2> _LocalSubsets = new InterfacesObservableList<ExchangeStoreProtectionState2, IExchangeStoreProtectionState2>();
		private string _AuditDataUserLogin = "";
		
		[NonSerialized] private Action SubsetAction;
		
		[SuppressPropertyAudit]
		public string AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		public ExchangeStoreProtectionState2[] LocalSubsets {
			get {
				// Returns whatever ToArray builds from the list, not the list field itself.
				return CodeGenerationHelper.ToArray<ExchangeStoreProtectionState2>((ObjectList<ExchangeStoreProtectionState2>)_LocalSubsets);
			}
			set {
				// Replaces the list with one that ToList builds from the array, handing it the
				// callback. Unlike the other setters, this one neither fires the callback nor
				// calls ValidateProperty itself.
				_LocalSubsets = (InterfacesObservableList<ExchangeStoreProtectionState2, IExchangeStoreProtectionState2>)(object)CodeGenerationHelper.ToList<ExchangeStoreProtectionState2>(typeof(InterfacesObservableList<ExchangeStoreProtectionState2, IExchangeStoreProtectionState2>), value, SubsetAction);
			}
		}
		
		System.Collections.Generic.ICollection<IExchangeStoreProtectionState2> IGlobalListSubset<IExchangeStoreProtectionState2>.LocalSubsets {
			get {
				// Returns the stored list itself, so anything added or removed through this
				// reference changes this instance's data directly.
				return _LocalSubsets;
			}
			set {
				// CheckValue is given the exact list type before the cast below. Any other
				// collection type that gets past it makes the cast throw InvalidCastException.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ExchangeStoreProtectionState2, IExchangeStoreProtectionState2>));
				_LocalSubsets = (InterfacesObservableList<ExchangeStoreProtectionState2, IExchangeStoreProtectionState2>)value;
				if (SubsetAction != null) {
					// Hooks the callback to later edits of the new list, then fires it once for
					// the replacement itself. Both steps are skipped when no callback is set.
					CodeGenerationHelper.SetActionOnModify(_LocalSubsets, SubsetAction);
					SubsetAction();
				}
				// The validation key is the fully qualified explicit interface member name, not
				// the short name LocalSubsets.
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.GlobalStorage.IGlobalListSubset<global::Configuration.SecurityForExchange.ExchangeServer.IExchangeStoreProtectionState2>.LocalSubsets");
			}
		}
		
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("GlobalExchangeStoreStates2(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("LocalSubsets=");
			CodeGenerationHelper.CollectionToString<ExchangeStoreProtectionState2>(sb, (ObjectList<ExchangeStoreProtectionState2>)_LocalSubsets);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		public bool Compare(Enterprise.Configuration.ISubsetBase subset) {
			GlobalExchangeStoreStates2 other = subset as GlobalExchangeStoreStates2;
			if (other == null) return false;
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual<ExchangeStoreProtectionState2>((ObjectList<ExchangeStoreProtectionState2>)_LocalSubsets, (ObjectList<ExchangeStoreProtectionState2>)other._LocalSubsets)) return false;
			return true;
		}
		
		public Enterprise.Configuration.ISubsetBase Clone() {
			GlobalExchangeStoreStates2 _subset = new GlobalExchangeStoreStates2();
			_subset._AuditDataUserLogin = _AuditDataUserLogin;
			// CloneSubsetList receives this instance's callback. The clone's own SubsetAction
			// field is never assigned here.
			_subset._LocalSubsets = CodeGenerationHelper.CloneSubsetList(_LocalSubsets, SubsetAction);
			return _subset;
		}
		
	}
	#endregion
}
