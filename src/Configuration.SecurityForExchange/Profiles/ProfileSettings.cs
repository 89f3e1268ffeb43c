/*
 * Describes one named profile with a display name, an audit login and an ordered list of
 * ProfileMember entries. The Name and DisplayName setters store the value, run SubsetAction when
 * one is attached, then validate. Members can be read as the array that
 * CodeGenerationHelper.ToArray builds, or through IProfileSettings as the stored
 * InterfacesObservableList itself. Compare and Clone walk the same fields. Compare leaves out the
 * audit login and hands list equality to CodeGenerationHelper.SequenceOfSubsetsEqual.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Eka.Interfaces;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Profiles {
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  [global::System.SerializableAttribute()]
  public class ProfileSettings : IProfileSettings {
    private string _Name = @"";
    /// <summary>
    /// The field is not serialized. When it is set, both scalar setters invoke it, and it is also
    /// passed to the list helpers ToList, SetActionOnModify and CloneSubsetList.
    /// </summary>
    [global::System.NonSerializedAttribute]
    private System.Action SubsetAction;
    public string Name {
      get {
        return _Name;
      }
      set {
        _Name = value;
        if ((SubsetAction != null)) {
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, @"Name");
      }
    }
    private string _DisplayName = @"";
    public string DisplayName {
      get {
        return _DisplayName;
      }
      set {
        _DisplayName = value;
        if ((SubsetAction != null)) {
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, @"DisplayName");
      }
    }
    private string _AuditDataUserLogin = @"";
    /// <summary>
    /// The audit login never triggers SubsetAction and is not part of Compare.
    /// </summary>
    [SuppressPropertyAudit()]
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
    /// The list starts empty rather than null, so ToString, Compare and Clone can read it on a
    /// fresh instance.
    /// </summary>
    private InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileMember, Configuration.SecurityForExchange.Profiles.IProfileMember> _Members = (new InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileMember, Configuration.SecurityForExchange.Profiles.IProfileMember>());
    public Configuration.SecurityForExchange.Profiles.ProfileMember[] Members {
      // This returns the ProfileMember[] that ToArray produces, not the stored list. Edits made to
      // that array do not reach the profile unless it is assigned back.
      get {
        return CodeGenerationHelper.ToArray(_Members);
      }
      // This setter converts the array through ToList, passing the current SubsetAction. Unlike
      // the interface setter, it neither invokes SubsetAction itself nor calls ValidateProperty.
      set {
        _Members = ((Enterprise.Configuration.Persistence.InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileMember, Configuration.SecurityForExchange.Profiles.IProfileMember>)(CodeGenerationHelper.ToList(typeof(InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileMember, Configuration.SecurityForExchange.Profiles.IProfileMember>), value, SubsetAction)));
      }
    }
    System.Collections.Generic.IList<Configuration.SecurityForExchange.Profiles.IProfileMember> global::Configuration.SecurityForExchange.Profiles.IProfileSettings.Members {
      get {
        // This hands out the stored list itself, so callers edit this profile's members in place.
        return _Members;
      }
      set {
        // The direct cast that follows needs an InterfacesObservableList of ProfileMember; any
        // other IList implementation throws InvalidCastException unless CheckValue rejects it
        // first.
        CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileMember, Configuration.SecurityForExchange.Profiles.IProfileMember>));
        // The caller's list is kept by reference, so later changes through that reference show up
        // in this profile.
        _Members = ((Enterprise.Configuration.Persistence.InterfacesObservableList<Configuration.SecurityForExchange.Profiles.ProfileMember, Configuration.SecurityForExchange.Profiles.IProfileMember>)(value));
        if ((SubsetAction != null)) {
          // The callback is attached to the new list before it is invoked, and both steps happen
          // only when a callback exists.
          CodeGenerationHelper.SetActionOnModify(_Members, SubsetAction);
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, @"global::Configuration.SecurityForExchange.Profiles.IProfileSettings.Members");
      }
    }
    public override System.String ToString() {
      // The output looks like
      // ProfileSettings(AuditDataUserLogin=a,DisplayName=b,Name=c,Members=…,) with a comma before
      // the closing parenthesis. The Members text is whatever CollectionToString writes.
      System.Text.StringBuilder sb = (new System.Text.StringBuilder());
      sb.Append(@"ProfileSettings(");
      sb.Append(@"AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append(@"DisplayName=");
      sb.Append(_DisplayName);
      sb.Append(',');
      sb.Append(@"Name=");
      sb.Append(_Name);
      sb.Append(',');
      sb.Append(@"Members=");
      CodeGenerationHelper.CollectionToString(sb, _Members);
      sb.Append(',');
      sb.Append(@")");
      return sb.ToString();
    }
    public bool Compare(ISubsetBase subset) {
      Configuration.SecurityForExchange.Profiles.ProfileSettings custom = (subset as Configuration.SecurityForExchange.Profiles.ProfileSettings);
      if ((custom == null)) {
        return false;
      }
      if ((!string.Equals(_DisplayName, custom._DisplayName))) {
        return false;
      }
      if ((!string.Equals(_Name, custom._Name))) {
        return false;
      }
      // This list check runs last, after the two string comparisons have already rejected profiles
      // whose names differ.
      if ((!CodeGenerationHelper.SequenceOfSubsetsEqual(_Members, custom._Members))) {
        return false;
      }
      return true;
    }
    public ISubsetBase Clone() {
      Configuration.SecurityForExchange.Profiles.ProfileSettings cloned = (new Configuration.SecurityForExchange.Profiles.ProfileSettings());
      cloned._AuditDataUserLogin = _AuditDataUserLogin;
      cloned._DisplayName = _DisplayName;
      cloned._Name = _Name;
      // The list goes through CloneSubsetList and is given this instance's SubsetAction. The
      // clone's own SubsetAction field stays null because it is not copied.
      cloned._Members = CodeGenerationHelper.CloneSubsetList(_Members, SubsetAction);
      return cloned;
    }
  }
}
