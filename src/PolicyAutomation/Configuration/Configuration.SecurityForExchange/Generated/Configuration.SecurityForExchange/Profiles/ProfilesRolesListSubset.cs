/*
 * Holds the list of ProfileRolesSettings entries plus an audit login, following the same pattern
 * as the other profile list subset. The Profiles array property converts to and from the stored
 * InterfacesObservableList through ToArray and ToList. The explicit
 * IProfilesRolesListSubset.Profiles property exposes that list directly; on assignment it attaches
 * SubsetAction, invokes it and validates. Compare checks only the list sequence, and Clone passes
 * the list through CloneSubsetList.
 */
using System;
using System.Collections.Generic;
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
	public class ProfilesRolesListSubset : IProfilesRolesListSubset
	{
		/// <summary>
		/// The field is not serialized, so after deserialization or cloning it is null and no
		/// callback fires.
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
		/// The list begins empty rather than null, so reads work on a new instance.
		/// </summary>
		private InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileRolesSettings, Configuration.SecurityForExchange.Profiles.IProfileRolesSettings> _Profiles = new InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileRolesSettings, Configuration.SecurityForExchange.Profiles.IProfileRolesSettings>();
		public Configuration.SecurityForExchange.Profiles.ProfileRolesSettings[] Profiles
		{
			// This returns a separate array built by ToArray. Editing it does not change which
			// entries the stored list holds.
			get { return CodeGenerationHelper.ToArray(_Profiles); }
			// This setter converts the array with ToList, passing SubsetAction. It does not call
			// SubsetAction or ValidateProperty itself.
			set { _Profiles = ((Enterprise.Configuration.Persistence.InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileRolesSettings, Configuration.SecurityForExchange.Profiles.IProfileRolesSettings>)(CodeGenerationHelper.ToList(typeof(InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileRolesSettings, Configuration.SecurityForExchange.Profiles.IProfileRolesSettings>), value, SubsetAction))); }
		}
		System.Collections.Generic.IList<Configuration.SecurityForExchange.Profiles.IProfileRolesSettings> global::Configuration.SecurityForExchange.Profiles.IProfilesRolesListSubset.Profiles
		{
			// This returns the stored list itself, so changes made through it apply to this subset
			// directly.
			get { return _Profiles; }
			set
			{
				// Any IList other than an InterfacesObservableList of ProfileRolesSettings fails
				// the cast that follows, unless CheckValue throws first. The accepted list is then
				// kept by reference.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileRolesSettings, Configuration.SecurityForExchange.Profiles.IProfileRolesSettings>));
				_Profiles = ((Enterprise.Configuration.Persistence.InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileRolesSettings, Configuration.SecurityForExchange.Profiles.IProfileRolesSettings>)(value));
				if ((SubsetAction != null))
				{
					// The callback is hooked onto the new list and then invoked, only when one is
					// attached.
					CodeGenerationHelper.SetActionOnModify(_Profiles, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"global::Configuration.SecurityForExchange.Profiles.IProfilesRolesListSubset.Profiles");
			}
		}
		public override System.String ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The output looks like ProfilesRolesListSubset(AuditDataUserLogin=u,Profiles=…,) with
			// the list text written by CollectionToString.
			sb.Append(@"ProfilesRolesListSubset(");
			sb.Append(@"AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append(@"Profiles=");
			CodeGenerationHelper.CollectionToString(sb, _Profiles);
			sb.Append(',');
			sb.Append(@")");
			return sb.ToString();
		}
		public bool Compare(ISubsetBase subset)
		{
			Configuration.SecurityForExchange.Profiles.ProfilesRolesListSubset custom = subset as Configuration.SecurityForExchange.Profiles.ProfilesRolesListSubset;
			if ((custom == null))
			{
				return false;
			}
			// The audit login is left out, so only the profile entries in their order decide
			// equality.
			if ((!CodeGenerationHelper.SequenceOfSubsetsEqual(_Profiles, custom._Profiles)))
			{
				return false;
			}
			return true;
		}
		public ISubsetBase Clone()
		{
			Configuration.SecurityForExchange.Profiles.ProfilesRolesListSubset cloned = new Configuration.SecurityForExchange.Profiles.ProfilesRolesListSubset();
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			// CloneSubsetList is handed this instance's SubsetAction, while the clone's own field
			// stays null.
			cloned._Profiles = CodeGenerationHelper.CloneSubsetList(_Profiles, SubsetAction);
			return cloned;
		}
	}
}
