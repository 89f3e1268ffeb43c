/*
 * Holds the full collection of ProfileSettings objects plus an audit login, and so acts as the
 * container for the profile subset. The Profiles array property converts between an array and the
 * stored InterfacesObservableList. The IProfilesListSubset.Profiles property exposes that list
 * directly and, on assignment, attaches and runs SubsetAction, then validates. Compare looks only
 * at the profile sequence. Clone copies the audit login and passes the list to CloneSubsetList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Eka.Interfaces;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets;
namespace Configuration.SecurityForExchange.Profiles {
	[global::Enterprise.Configuration.Persistence.PersistenceGenerated]
	[global::System.SerializableAttribute()]
	public class ProfilesListSubset : IProfilesListSubset {
		/// <summary>
		/// The field is not serialized and is never copied by Clone, so a fresh, cloned or
		/// deserialized instance starts with it null.
		/// </summary>
		[global::System.NonSerializedAttribute]
		private System.Action SubsetAction;
		private string _AuditDataUserLogin = @"";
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
		/// <summary>
		/// The list starts empty, so a new subset has zero profiles rather than a null list.
		/// </summary>
		private InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileSettings, Configuration.SecurityForExchange.Profiles.IProfileSettings> _Profiles = (new InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileSettings, Configuration.SecurityForExchange.Profiles.IProfileSettings>());
		public Configuration.SecurityForExchange.Profiles.ProfileSettings[] Profiles {
			get {
				// Each read builds a new array through ToArray. Changing an element of it does not
				// add or remove profiles in the stored list.
				return CodeGenerationHelper.ToArray(_Profiles);
			}
			set {
				// Assigning the array replaces the list by way of ToList and the current
				// SubsetAction, with no direct callback invocation or ValidateProperty call here.
				_Profiles = ((Enterprise.Configuration.Persistence.InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileSettings, Configuration.SecurityForExchange.Profiles.IProfileSettings>)(CodeGenerationHelper.ToList(typeof(InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileSettings, Configuration.SecurityForExchange.Profiles.IProfileSettings>), value, SubsetAction)));
			}
		}
		System.Collections.Generic.IList<Configuration.SecurityForExchange.Profiles.IProfileSettings> global::Configuration.SecurityForExchange.Profiles.IProfilesListSubset.Profiles {
			get {
				return _Profiles;
			}
			set {
				// After CheckValue, the cast below throws InvalidCastException for any IList that
				// is not an InterfacesObservableList of ProfileSettings. The accepted instance is
				// then stored by reference, not copied.
				CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileSettings, Configuration.SecurityForExchange.Profiles.IProfileSettings>));
				_Profiles = ((Enterprise.Configuration.Persistence.InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileSettings, Configuration.SecurityForExchange.Profiles.IProfileSettings>)(value));
				if ((SubsetAction!=null)) {
					CodeGenerationHelper.SetActionOnModify(_Profiles, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, @"global::Configuration.SecurityForExchange.Profiles.IProfilesListSubset.Profiles");
			}
		}
		public override System.String ToString() {
			System.Text.StringBuilder sb = (new System.Text.StringBuilder());
			sb.Append(@"ProfilesListSubset(");
			sb.Append(@"AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append(@"Profiles=");
			// The result reads ProfilesListSubset(AuditDataUserLogin=x,Profiles=…,) with the list
			// part written by CollectionToString.
			CodeGenerationHelper.CollectionToString(sb, _Profiles);
			sb.Append(',');
			sb.Append(@")");
			return sb.ToString();
		}
		public bool Compare(ISubsetBase subset) {
			Configuration.SecurityForExchange.Profiles.ProfilesListSubset custom = (subset as Configuration.SecurityForExchange.Profiles.ProfilesListSubset);
			if ((custom==null)) {
				return false;
			}
			// The audit login is not compared, so two subsets with the same profiles in the same
			// order but different logins count as equal.
			if ((!CodeGenerationHelper.SequenceOfSubsetsEqual(_Profiles, custom._Profiles))) {
				return false;
			}
			return true;
		}
		public ISubsetBase Clone() {
			Configuration.SecurityForExchange.Profiles.ProfilesListSubset cloned = (new Configuration.SecurityForExchange.Profiles.ProfilesListSubset());
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			// The copied list gets this instance's SubsetAction through CloneSubsetList, even
			// though the clone's own SubsetAction field remains null.
			cloned._Profiles = CodeGenerationHelper.CloneSubsetList(_Profiles, SubsetAction);
			return cloned;
		}
	}
}
