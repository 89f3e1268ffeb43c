/*
 * Holds an observable list of ExchangeMailboxCountSubset entries together with the login recorded
 * for audit data. The list is exposed twice: as a typed array for the public property and, through
 * IGlobalListSubset, as a collection of interfaces over the same stored list. Setters hand the
 * optional SubsetAction callback on to the list and call CodeGenerationHelper.ValidateProperty
 * after storing. Compare and Clone give value equality and copying based on the list.
 */
using Configuration.SecurityForExchange.GlobalStorage;
using Enterprise.Configuration;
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
	public class ExchangeMailboxCountList : IExchangeMailboxCountList, IGlobalListSubset<IExchangeMailboxCountSubset>, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";
	
		/// <summary>
		/// Starts as an empty list rather than null, so both LocalSubsets views have a list to work
		/// on for a new instance.
		/// </summary>
		private InterfacesObservableList<ExchangeMailboxCountSubset, IExchangeMailboxCountSubset> _LocalSubsets = new InterfacesObservableList<ExchangeMailboxCountSubset, IExchangeMailboxCountSubset>();
	
		/// <summary>
		/// Excluded from serialization, so a deserialized instance has no callback until one is
		/// assigned, and the setters then skip every notification.
		/// </summary>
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

		public ExchangeMailboxCountSubset[] LocalSubsets
		{
			get
			{
				return CodeGenerationHelper.ToArray(this._LocalSubsets);
			}
			set
			{
				// Rebuilds the stored list from the array through ToList, passing SubsetAction
				// along. Unlike the interface setter, this one neither invokes the callback nor
				// calls ValidateProperty.
				this._LocalSubsets = (InterfacesObservableList<ExchangeMailboxCountSubset, IExchangeMailboxCountSubset>)CodeGenerationHelper.ToList<ExchangeMailboxCountSubset>(typeof(InterfacesObservableList<ExchangeMailboxCountSubset, IExchangeMailboxCountSubset>), value, this.SubsetAction);
			}
		}
	
		ICollection<IExchangeMailboxCountSubset> IGlobalListSubset<IExchangeMailboxCountSubset>.LocalSubsets
		{
			get
			{
				return this._LocalSubsets;
			}
			set
			{
				// Only this exact list type is accepted, since the cast on the next line throws
				// InvalidCastException for any other ICollection implementation.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ExchangeMailboxCountSubset, IExchangeMailboxCountSubset>));
				this._LocalSubsets = (InterfacesObservableList<ExchangeMailboxCountSubset, IExchangeMailboxCountSubset>)value;
				if (this.SubsetAction != null) {
					// The callback is attached before it fires once, so later edits inside the new
					// list notify too, and the swap itself counts as one change.
					CodeGenerationHelper.SetActionOnModify(this._LocalSubsets, this.SubsetAction);
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.GlobalStorage.IGlobalListSubset<global::Configuration.SecurityForExchange.ExchangeServer.IExchangeMailboxCountSubset>.LocalSubsets");
			}
		}
	
		/// <summary>
		/// A new instance prints as
		/// ExchangeMailboxCountList(AuditDataUserLogin=,LocalSubsets=...,), with a comma after
		/// every field including the last.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("ExchangeMailboxCountList(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(this._AuditDataUserLogin);
			sb.Append(',');
			sb.Append("LocalSubsets=");
			CodeGenerationHelper.CollectionToString(sb, this._LocalSubsets);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		public bool Compare(ISubsetBase subset)
		{
			// A null argument or another type yields false. Only the list takes part, so two lists
			// that differ just in AuditDataUserLogin still match.
			ExchangeMailboxCountList other = subset as ExchangeMailboxCountList;
			if (other == null) {
				return false;
			}
			if (!CodeGenerationHelper.SequenceOfSubsetsEqual(this._LocalSubsets, other._LocalSubsets)) {
				return false;
			}
			return true;
		}

		public ISubsetBase Clone()
		{
			ExchangeMailboxCountList c = new ExchangeMailboxCountList();
			c._AuditDataUserLogin = this._AuditDataUserLogin;
			// Items are copied through CloneSubsetList with this instance's callback, while the
			// copy's own SubsetAction field stays null.
			c._LocalSubsets = CodeGenerationHelper.CloneSubsetList(this._LocalSubsets, this.SubsetAction);
			return c;
		}
	}
}
