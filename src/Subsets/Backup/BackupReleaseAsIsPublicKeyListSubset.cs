/*
 * Holds the list of Backup Release as IS public-key entries and exposes it two ways: as a typed
 * array through Items, and as an interface collection through the explicit
 * IItemsSubset<IBackupReleaseAsIsPublicKey>.Items. Both paths write to the single _Items field and
 * hand it SubsetAction, so later edits can be reported. ToString, Compare and Clone all read that
 * same field. Compare looks only at the items, while Clone also carries over the audit login.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Backup
{
  [PersistenceGeneratedAttribute]
  [Serializable]
  public class BackupReleaseAsIsPublicKeyListSubset : IBackupReleaseAsIsPublicKeyListSubset, IItemsSubset<IBackupReleaseAsIsPublicKey>, IAuditDataHolder
  {
    #region Member parameters section
    private string _AuditDataUserLogin = "";
    /// <summary>
    /// Change callback passed to the list and its entries. It is marked NonSerialized, so a
    /// deserialized instance starts with it null, and the null checks below then skip notification.
    /// </summary>
    [NonSerialized]
    private Action SubsetAction;
    #endregion

    #region Member properties section
    /// <summary>Contains data specific to the user who fills this subset (used only when auditing).</summary>
    [SuppressPropertyAudit]
    public String AuditDataUserLogin
    {
      get { return _AuditDataUserLogin; }
      set
      {
        _AuditDataUserLogin = value;
        // Only validation runs here; unlike the list setters, changing the login does not invoke
        // SubsetAction.
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
    private InterfacesObservableList<BackupReleaseAsIsPublicKey, IBackupReleaseAsIsPublicKey> _Items = new InterfacesObservableList<BackupReleaseAsIsPublicKey, IBackupReleaseAsIsPublicKey>();
    /// <summary>Set of Public Keys, for encrypt Backup Release as IS messages in case, when alternative server is available</summary>
    public BackupReleaseAsIsPublicKey[] Items
    {
      get { return CodeGenerationHelper.ToArray<BackupReleaseAsIsPublicKey>(_Items); }
      // The helper turns the incoming array into the observable list type and receives
      // SubsetAction, rather than this setter invoking it.
      set { _Items = (InterfacesObservableList<BackupReleaseAsIsPublicKey, IBackupReleaseAsIsPublicKey>)CodeGenerationHelper.ToList<BackupReleaseAsIsPublicKey>(typeof(InterfacesObservableList<BackupReleaseAsIsPublicKey, IBackupReleaseAsIsPublicKey>), value, SubsetAction); }
    }
    ICollection<IBackupReleaseAsIsPublicKey> IItemsSubset<IBackupReleaseAsIsPublicKey>.Items
    {
      get { return _Items; }
      set
      {
        // Checks the value against the concrete observable list type before the cast on the next
        // line depends on it.
        CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<BackupReleaseAsIsPublicKey, IBackupReleaseAsIsPublicKey>));
        _Items = (InterfacesObservableList<BackupReleaseAsIsPublicKey, IBackupReleaseAsIsPublicKey>)value;
        // When a callback exists, it is attached to the new list so that later edits report too,
        // then invoked once for the replacement itself.
        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_Items, SubsetAction);
          SubsetAction();
        }
        // Validation is keyed by the fully qualified explicit interface member name, not by
        // "Items", so the two Items properties validate under different names.
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IItemsSubset<global::Configuration.SecurityForExchange.Backup.IBackupReleaseAsIsPublicKey>.Items");
      }
    }
    #endregion

    #region Object overrides
    public override string ToString()
    {
      StringBuilder result = new StringBuilder();
      result.Append("BackupReleaseAsIsPublicKeyListSubset(");
      result.Append("AuditDataUserLogin="); result.Append(_AuditDataUserLogin); result.Append(',');
      // Items are appended straight into the same builder. Every field is followed by a comma, so
      // the text always ends in ",)".
      result.Append("Items="); CodeGenerationHelper.CollectionToString<BackupReleaseAsIsPublicKey>(result, _Items); result.Append(',');
      result.Append(")");
      return result.ToString();
    }
    #endregion

    #region ISubset methods
    public Boolean Compare(ISubsetBase subset)
    {
      BackupReleaseAsIsPublicKeyListSubset conf = subset as BackupReleaseAsIsPublicKeyListSubset;
      // A null argument, or one of another type, yields false rather than an exception.
      if (conf == null) return false;
      // Entries are compared in order. AuditDataUserLogin takes no part, so subsets filled by
      // different users can still compare equal.
      if (!CodeGenerationHelper.SequenceOfSubsetsEqual<BackupReleaseAsIsPublicKey>(_Items, conf._Items)) return false;
      return true;
    }
    public ISubsetBase Clone()
    {
      BackupReleaseAsIsPublicKeyListSubset result = new BackupReleaseAsIsPublicKeyListSubset();
      result._AuditDataUserLogin = _AuditDataUserLogin;
      // CloneSubsetList receives this instance's SubsetAction, but the new object's own
      // SubsetAction field is not set here.
      result._Items = CodeGenerationHelper.CloneSubsetList<BackupReleaseAsIsPublicKey, IBackupReleaseAsIsPublicKey>(_Items, SubsetAction);
      return result;
    }
    #endregion
  }  // BackupReleaseAsIsPublicKeyListSubset
}  // namespace Configuration.SecurityForExchange.Backup
