/*
 * Holds an observable list of ServerProductInstallation3 entries together with the login recorded
 * for audit data. The same stored list is exposed as a typed array and, through IGlobalListSubset,
 * as a collection of interfaces. Setters pass the optional SubsetAction callback to the list and
 * call ValidateProperty after storing. Compare and Clone give value equality and copying over the
 * list alone.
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
	public class ServerProductInstallationList3 : IServerProductInstallationList3, IGlobalListSubset<IServerProductInstallation3>, IAuditDataHolder, ISubsetBase
	{
		private string _AuditDataUserLogin = "";
	
		/// <summary>
		/// Starts as an empty list rather than null, so both LocalSubsets views have a list to work
		/// on for a new instance.
		/// </summary>
		private InterfacesObservableList<ServerProductInstallation3, IServerProductInstallation3> _LocalSubsets = new InterfacesObservableList<ServerProductInstallation3, IServerProductInstallation3>();
	
		/// <summary>
		/// Not serialized, so a deserialized list has no callback and its setters skip notification
		/// until one is assigned.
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

		public ServerProductInstallation3[] LocalSubsets
		{
			get
			{
				return CodeGenerationHelper.ToArray(this._LocalSubsets);
			}
			set
			{
				// Builds the stored list from the array through ToList with SubsetAction. This
				// path neither fires the callback nor calls ValidateProperty.
				this._LocalSubsets = (InterfacesObservableList<ServerProductInstallation3, IServerProductInstallation3>)CodeGenerationHelper.ToList<ServerProductInstallation3>(typeof(InterfacesObservableList<ServerProductInstallation3, IServerProductInstallation3>), value, this.SubsetAction);
			}
		}
	
		ICollection<IServerProductInstallation3> IGlobalListSubset<IServerProductInstallation3>.LocalSubsets
		{
			get
			{
				return this._LocalSubsets;
			}
			set
			{
				// Only this exact list type passes, since the cast below throws
				// InvalidCastException for any other ICollection.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ServerProductInstallation3, IServerProductInstallation3>));
				this._LocalSubsets = (InterfacesObservableList<ServerProductInstallation3, IServerProductInstallation3>)value;
				if (this.SubsetAction != null) {
					// The callback is attached to the new list first so that later item changes
					// also notify, then it fires once for the replacement.
					CodeGenerationHelper.SetActionOnModify(this._LocalSubsets, this.SubsetAction);
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.GlobalStorage.IGlobalListSubset<global::Configuration.SecurityForExchange.ExchangeServer.IServerProductInstallation3>.LocalSubsets");
			}
		}
	
		/// <summary>
		/// A new instance prints as
		/// ServerProductInstallationList3(AuditDataUserLogin=,LocalSubsets=...,), with a trailing
		/// comma after the last field.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("ServerProductInstallationList3(");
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
			// Null or another type gives false. AuditDataUserLogin is ignored, so equality rests
			// solely on SequenceOfSubsetsEqual over the two lists.
			ServerProductInstallationList3 other = subset as ServerProductInstallationList3;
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
			ServerProductInstallationList3 c = new ServerProductInstallationList3();
			c._AuditDataUserLogin = this._AuditDataUserLogin;
			// Entries are copied through CloneSubsetList with this instance's callback, while the
			// new list object's own SubsetAction field stays null.
			c._LocalSubsets = CodeGenerationHelper.CloneSubsetList(this._LocalSubsets, this.SubsetAction);
			return c;
		}
	}
}
