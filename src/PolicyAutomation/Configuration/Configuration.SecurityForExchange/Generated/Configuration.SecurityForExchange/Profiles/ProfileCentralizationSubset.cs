/*
 * Stores which ProfileCentralizationEnvironment applies to profiles, along with an audit login.
 * Setting ProfileEnvironment runs SubsetAction when one is attached, then calls ValidateProperty.
 * Setting the audit login only validates. Compare uses the environment alone, and Clone copies
 * both fields directly, without going through the setters.
 */
using System;
using System.Text;
using Enterprise.Eka.Interfaces;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets;
namespace Configuration.SecurityForExchange.Profiles
{
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	[global::System.SerializableAttribute()]
	public class ProfileCentralizationSubset : IProfileCentralizationSubset
	{
		/// <summary>
		/// The field is not serialized and Clone does not copy it, so a copy starts without a
		/// callback.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Action SubsetAction;
		private string _AuditDataUserLogin = @"";
		[SuppressPropertyAudit()]
		public string AuditDataUserLogin
		{
			get { return _AuditDataUserLogin; }
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, @"AuditDataUserLogin");
			}
		}
		/// <summary>
		/// This starts at the default value of ProfileCentralizationEnvironment until the setter or
		/// Clone assigns it.
		/// </summary>
		private ProfileCentralizationEnvironment _ProfileEnvironment;
		public ProfileCentralizationEnvironment ProfileEnvironment
		{
			get { return _ProfileEnvironment; }
			set
			{
				_ProfileEnvironment = value;
				if ((SubsetAction != null))
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"ProfileEnvironment");
			}
		}
		public override System.String ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(@"ProfileCentralizationSubset(");
			sb.Append(@"AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append(@"ProfileEnvironment=");
			// The environment is written with its own ToString, for example
			// ProfileCentralizationSubset(AuditDataUserLogin=u,ProfileEnvironment=…,).
			sb.Append(_ProfileEnvironment);
			sb.Append(',');
			sb.Append(@")");
			return sb.ToString();
		}
		public bool Compare(ISubsetBase subset)
		{
			Configuration.SecurityForExchange.Profiles.ProfileCentralizationSubset custom = subset as Configuration.SecurityForExchange.Profiles.ProfileCentralizationSubset;
			if ((custom == null))
			{
				return false;
			}
			// Equality uses the environment's own Equals, and the audit login plays no part.
			if ((!_ProfileEnvironment.Equals(custom._ProfileEnvironment)))
			{
				return false;
			}
			return true;
		}
		public ISubsetBase Clone()
		{
			Configuration.SecurityForExchange.Profiles.ProfileCentralizationSubset cloned = new Configuration.SecurityForExchange.Profiles.ProfileCentralizationSubset();
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			// The fields are copied directly, so the clone is built without running SubsetAction
			// or validation.
			cloned._ProfileEnvironment = _ProfileEnvironment;
			return cloned;
		}
	}
}
