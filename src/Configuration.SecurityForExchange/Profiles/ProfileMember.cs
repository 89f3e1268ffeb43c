/*
 * Holds one persisted profile member, made of an audit login and a server identity, and can be
 * serialized or copied through Clone. The ServerIdentity setter stores the value, runs
 * SubsetAction if one is attached, and then passes the property name to
 * CodeGenerationHelper.ValidateProperty. Compare judges equality on ServerIdentity alone.
 */
using System;
using System.Text;
using Enterprise.Eka.Interfaces;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Profiles {
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	[global::System.SerializableAttribute()]
	public class ProfileMember : IProfileMember {
		private string _AuditDataUserLogin = @"";
		/// <summary>
		/// This setter skips SubsetAction, and Compare ignores the value, so two members that
		/// differ only in audit login compare equal.
		/// </summary>
		[SuppressPropertyAudit]
		public string AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, @"AuditDataUserLogin");
			}
		}
		private string _ServerIdentity = @"";
		/// <summary>
		/// The field is not serialized, so a deserialized instance starts with no callback, and
		/// while it is null a ServerIdentity change notifies nobody.
		/// </summary>
		[global::System.NonSerializedAttribute]
		private System.Action SubsetAction;
		public string ServerIdentity {
			get {
				return _ServerIdentity;
			}
			set {
				_ServerIdentity = value;
				if ((SubsetAction!=null)) {
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"ServerIdentity");
			}
		}
		public override System.String ToString() {
			System.Text.StringBuilder sb = (new System.Text.StringBuilder());
			sb.Append(@"ProfileMember(");
			sb.Append(@"AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append(@"ServerIdentity=");
			sb.Append(_ServerIdentity);
			sb.Append(',');
			sb.Append(@")");
			return sb.ToString();
		}
		public bool Compare(ISubsetBase subset) {
			Configuration.SecurityForExchange.Profiles.ProfileMember custom = (subset as Configuration.SecurityForExchange.Profiles.ProfileMember);
			if ((custom==null)) {
				return false;
			}
			// The static string.Equals is ordinal and handles null, so two null identities match,
			// but null and "" do not.
			if ((!string.Equals(_ServerIdentity, custom._ServerIdentity))) {
				return false;
			}
			return true;
		}
		public ISubsetBase Clone() {
			// Fields are copied directly rather than through the setters, so making the copy runs
			// no callback or validation, and the copy has no SubsetAction.
			Configuration.SecurityForExchange.Profiles.ProfileMember cloned = (new Configuration.SecurityForExchange.Profiles.ProfileMember());
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			cloned._ServerIdentity = _ServerIdentity;
			return cloned;
		}
	}
}
