/*
 * Stores one count entry: an Id, an integer Count, an IsValid flag that defaults to true, and the
 * login recorded for audit data. Every setter except AuditDataUserLogin stores the value, invokes
 * SubsetAction if one is set, and then calls ValidateProperty. Compare and Clone give value
 * equality and copying.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using System;
using System.Text;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	[Serializable]
	[PersistenceGeneratedAttribute()]
	public class ExchangeMailboxCountSubset : IExchangeMailboxCountSubset, IIdentifiable, IAuditDataHolder, ISubsetBase
	{
		/// <summary>
		/// Defaults to true, matching the DefaultPropertyValue attribute on IsValid.
		/// </summary>
		private bool _IsValid = true;
	
		private string _Id = "";
	
		private string _AuditDataUserLogin = "";
	
		/// <summary>
		/// Stays at the int default of 0 until Count is set.
		/// </summary>
		private int _Count;
	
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

		public int Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				this._Count = value;
				// Fires after the field is stored, so the callback sees the new value, and
				// validation runs only after the notification.
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Count");
			}
		}

		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Id");
			}
		}

		[DefaultPropertyValue(new Object[] {
			}, Values=new Object[] {
			true})]
		public bool IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				this._IsValid = value;
				if (this.SubsetAction != null) {
					this.SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsValid");
			}
		}
	
		/// <summary>
		/// A new instance prints as
		/// ExchangeMailboxCountSubset(AuditDataUserLogin=,Count=0,Id=,IsValid=True,), with a comma
		/// after every field.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("ExchangeMailboxCountSubset(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(this._AuditDataUserLogin);
			sb.Append(',');
			sb.Append("Count=");
			sb.Append(this._Count);
			sb.Append(',');
			sb.Append("Id=");
			sb.Append(this._Id);
			sb.Append(',');
			sb.Append("IsValid=");
			sb.Append(this._IsValid);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		public bool Compare(ISubsetBase subset)
		{
			// Checks Count, then Id, then IsValid, and stops at the first difference.
			// AuditDataUserLogin is left out, so entries recorded by different users can still
			// match.
			ExchangeMailboxCountSubset other = subset as ExchangeMailboxCountSubset;
			if (other == null) {
				return false;
			}
			if (!this._Count.Equals(other._Count)) {
				return false;
			}
			// The static string.Equals compares ordinally and treats two nulls as equal, so a null
			// Id matches only another null Id.
			if (!string.Equals(this._Id, other._Id)) {
				return false;
			}
			if (!this._IsValid.Equals(other._IsValid)) {
				return false;
			}
			return true;
		}

		public ISubsetBase Clone()
		{
			// All four fields are copied by assignment. The copy has no SubsetAction, so its
			// setters notify nothing until a callback is attached.
			ExchangeMailboxCountSubset c = new ExchangeMailboxCountSubset();
			c._AuditDataUserLogin = this._AuditDataUserLogin;
			c._Count = this._Count;
			c._Id = this._Id;
			c._IsValid = this._IsValid;
			return c;
		}
	}
}
