/*
 * Holds the list of ExchangeStore entries together with the login recorded for audit data. The
 * stores are exposed as a typed array and, through IStoragesSubset, as an IList of interfaces over
 * the same stored list. Setters pass the optional SubsetAction callback on and call
 * ValidateProperty. Compare and Clone work on the store list alone.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.ClientHolder.Helpers;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	[Serializable]
	[PersistenceGeneratedAttribute()]
	public class StoragesSubset : IStoragesSubset, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";
	
		/// <summary>
		/// Starts empty rather than null, so both Stores views have a list to work on for a new
		/// instance.
		/// </summary>
		private InterfacesObservableList<ExchangeStore, IExchangeStore> _Stores = new InterfacesObservableList<ExchangeStore, IExchangeStore>();
	
		[NonSerialized]
		private Action SubsetAction;
	
		[SuppressPropertyAudit()]
		public string AuditDataUserLogin
		{
			get
			{
				return this._AuditDataUserLogin;
			}
			set
			{
				this._AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		public ExchangeStore[] Stores
		{
			get
			{
				return CodeGenerationHelper.ToArray(this._Stores);
			}
			set
			{
				// Converts the array through ToList with SubsetAction. This path neither fires the
				// callback nor validates.
				this._Stores = (InterfacesObservableList<ExchangeStore, IExchangeStore>)CodeGenerationHelper.ToList<ExchangeStore>(typeof(InterfacesObservableList<ExchangeStore, IExchangeStore>), value, this.SubsetAction);
			}
		}
	
		IList<IExchangeStore> IStoragesSubset.Stores
		{
			get
			{
				return this._Stores;
			}
			set
			{
				// Only this exact list type is accepted, since the cast on the next line throws
				// InvalidCastException for any other IList.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ExchangeStore, IExchangeStore>));
				this._Stores = (InterfacesObservableList<ExchangeStore, IExchangeStore>)value;
				if (this.SubsetAction != null) {
					// Wiring the callback into the new list before firing it lets later edits to
					// stores notify as well as this replacement.
					CodeGenerationHelper.SetActionOnModify(this._Stores, this.SubsetAction);
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.ExchangeServer.IStoragesSubset.Stores");
			}
		}
	
		/// <summary>
		/// A new instance prints as StoragesSubset(AuditDataUserLogin=,Stores=...,), with a comma
		/// after every field.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("StoragesSubset(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(this._AuditDataUserLogin);
			sb.Append(',');
			sb.Append("Stores=");
			CodeGenerationHelper.CollectionToString(sb, this._Stores);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		public bool Compare(ISubsetBase subset)
		{
			// Null or another type yields false. Only the store sequence is compared, so
			// AuditDataUserLogin never affects equality.
			StoragesSubset other = subset as StoragesSubset;
			if (other == null) {
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual(this._Stores, other._Stores)) {
				return false;
			}
			return true;
		}

		public ISubsetBase Clone()
		{
			StoragesSubset c = new StoragesSubset();
			c._AuditDataUserLogin = this._AuditDataUserLogin;
			// Stores are copied through CloneSubsetList with this instance's callback, while the
			// copy's own SubsetAction field stays null.
			c._Stores = CodeGenerationHelper.CloneSubsetList(this._Stores, this.SubsetAction);
			return c;
		}
	}
}
