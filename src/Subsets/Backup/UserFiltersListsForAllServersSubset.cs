/*
 * Stores per-server filter settings for the backup request list.
 * UserFiltersListsForAllServersSubset holds one UserFiltersListSubset entry per server. Each entry
 * keeps a server name, a backup source, a selected watchdog name and an ordered list of
 * BackupFilterSettings. Every string and list setter in the entry fires SubsetAction when one is
 * set and then validates the property; the login setter only validates. Compare walks down the
 * nesting: the outer class compares entries in order, and each entry compares its three strings
 * and then its filters. Clone copies scalars and clones the lists at both levels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Configuration.SecurityForExchange.Backup
{
  [PersistenceGeneratedAttribute]
  [Serializable]
  public class UserFiltersListsForAllServersSubset : IUserFiltersListsForAllServersSubset, IAuditDataHolder
  {
    #region Member parameters section
    private string _AuditDataUserLogin = "";
    /// <summary>
    /// NonSerialized; after deserialization it is null, so changes go unreported until a callback
    /// is supplied.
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
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
    /// <summary>
    /// Each element is itself a subset, which is why Compare and Clone use the subset-aware helpers
    /// on it.
    /// </summary>
    private InterfacesObservableList<UserFiltersListSubset, IUserFiltersListSubset> _ServerUserFilters = new InterfacesObservableList<UserFiltersListSubset, IUserFiltersListSubset>();
    /// <summary>
    /// These parameters are stored for each server separatly.
    /// </summary>
    public UserFiltersListSubset[] ServerUserFilters
    {
      get { return CodeGenerationHelper.ToArray<UserFiltersListSubset>(_ServerUserFilters); }
      // The helper builds the observable list from the array and receives SubsetAction, rather
      // than this setter calling it.
      set { _ServerUserFilters = (InterfacesObservableList<UserFiltersListSubset, IUserFiltersListSubset>)CodeGenerationHelper.ToList<UserFiltersListSubset>(typeof(InterfacesObservableList<UserFiltersListSubset, IUserFiltersListSubset>), value, SubsetAction); }
    }
    ICollection<IUserFiltersListSubset> IUserFiltersListsForAllServersSubset.ServerUserFilters
    {
      get { return _ServerUserFilters; }
      set
      {
        // Checks that the value is the concrete observable list type, since the next line casts to
        // it.
        CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<UserFiltersListSubset, IUserFiltersListSubset>));
        _ServerUserFilters = (InterfacesObservableList<UserFiltersListSubset, IUserFiltersListSubset>)value;
        // When present, the callback is tied to the new list for later edits and fired once for
        // the replacement.
        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_ServerUserFilters, SubsetAction);
          SubsetAction();
        }
        // Validated under the fully qualified explicit interface member name.
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Backup.IUserFiltersListsForAllServersSubset.ServerUserFilters");
      }
    }
    #endregion

    #region Object overrides
    public override string ToString()
    {
      StringBuilder result = new StringBuilder();
      result.Append("UserFiltersListsForAllServersSubset(");
      result.Append("AuditDataUserLogin="); result.Append(_AuditDataUserLogin); result.Append(',');
      // Nested entries are written into the same builder, so each server's own ToString text
      // appears inline.
      result.Append("ServerUserFilters="); CodeGenerationHelper.CollectionToString<UserFiltersListSubset>(result, _ServerUserFilters); result.Append(',');
      result.Append(")");
      return result.ToString();
    }
    #endregion

    #region ISubset methods
    public Boolean Compare(ISubsetBase subset)
    {
      UserFiltersListsForAllServersSubset conf = subset as UserFiltersListsForAllServersSubset;
      if (conf == null) return false;
      // Entries are compared in order, so the same servers listed in a different order compare
      // unequal. The audit login is ignored.
      if (!CodeGenerationHelper.SequenceOfSubsetsEqual<UserFiltersListSubset>(_ServerUserFilters, conf._ServerUserFilters)) return false;
      return true;
    }
    public ISubsetBase Clone()
    {
      UserFiltersListsForAllServersSubset result = new UserFiltersListsForAllServersSubset();
      result._AuditDataUserLogin = _AuditDataUserLogin;
      // The per-server entries are cloned as subsets with this instance's SubsetAction; the
      // clone's own action field is not set.
      result._ServerUserFilters = CodeGenerationHelper.CloneSubsetList<UserFiltersListSubset, IUserFiltersListSubset>(_ServerUserFilters, SubsetAction);
      return result;
    }
    #endregion
  }  // UserFiltersListsForAllServersSubset

  /// <summary>
  /// One server's filter state. The three strings and the filter list all take part in Compare,
  /// while AuditDataUserLogin does not.
  /// </summary>
  [PersistenceGeneratedAttribute]
  [Serializable]
  public class UserFiltersListSubset : IUserFiltersListSubset, IAuditDataHolder
  {
    #region Member parameters section
    /// <summary>
    /// All three string fields start as empty strings, not null.
    /// </summary>
    private string _ServerName = "";
    private string _BackupSource = "";
    private string _SelectedWatchdogName = "";
    private string _AuditDataUserLogin = "";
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
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
    public String BackupSource
    {
      get { return _BackupSource; }
      set
      {
        _BackupSource = value;
        // The callback fires after the new value is stored, so a handler that reads the property
        // sees the updated text.
        if (SubsetAction != null)
        {
          SubsetAction();
        }
        // Validation runs whether or not a callback is set.
        CodeGenerationHelper.ValidateProperty(this, "BackupSource");
      }
    }
    public String SelectedWatchdogName
    {
      get { return _SelectedWatchdogName; }
      set
      {
        _SelectedWatchdogName = value;
        if (SubsetAction != null)
        {
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "SelectedWatchdogName");
      }
    }
    public String ServerName
    {
      get { return _ServerName; }
      set
      {
        _ServerName = value;
        if (SubsetAction != null)
        {
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "ServerName");
      }
    }
    /// <summary>
    /// Ordered list of filter settings, exposed as an array and as an explicit IList.
    /// </summary>
    private InterfacesObservableList<BackupFilterSettings, IBackupFilterSettings> _Filters = new InterfacesObservableList<BackupFilterSettings, IBackupFilterSettings>();
    /// <summary>
    /// Set of filter paramets for List view.
    /// </summary>
    public BackupFilterSettings[] Filters
    {
      get { return CodeGenerationHelper.ToArray<BackupFilterSettings>(_Filters); }
      set { _Filters = (InterfacesObservableList<BackupFilterSettings, IBackupFilterSettings>)CodeGenerationHelper.ToList<BackupFilterSettings>(typeof(InterfacesObservableList<BackupFilterSettings, IBackupFilterSettings>), value, SubsetAction); }
    }
    /// <summary>
    /// Exposed as an IList, unlike the ICollection used for ServerUserFilters, so callers can
    /// address filters by index.
    /// </summary>
    IList<IBackupFilterSettings> IUserFiltersListSubset.Filters
    {
      get { return _Filters; }
      set
      {
        CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<BackupFilterSettings, IBackupFilterSettings>));
        _Filters = (InterfacesObservableList<BackupFilterSettings, IBackupFilterSettings>)value;
        // Attaches the callback to the assigned list and fires it once, but only when a callback
        // exists.
        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_Filters, SubsetAction);
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Backup.IUserFiltersListSubset.Filters");
      }
    }
    #endregion

    #region Object overrides
    public override string ToString()
    {
      StringBuilder result = new StringBuilder();
      result.Append("UserFiltersListSubset(");
      result.Append("AuditDataUserLogin="); result.Append(_AuditDataUserLogin); result.Append(',');
      // The strings are appended as they are; an unset field prints as an empty value, for example
      // "BackupSource=,".
      result.Append("BackupSource="); result.Append(_BackupSource); result.Append(',');
      result.Append("SelectedWatchdogName="); result.Append(_SelectedWatchdogName); result.Append(',');
      result.Append("ServerName="); result.Append(_ServerName); result.Append(',');
      result.Append("Filters="); CodeGenerationHelper.CollectionToString<BackupFilterSettings>(result, _Filters); result.Append(',');
      result.Append(")");
      return result.ToString();
    }
    #endregion

    #region ISubset methods
    public Boolean Compare(ISubsetBase subset)
    {
      UserFiltersListSubset conf = subset as UserFiltersListSubset;
      if (conf == null) return false;
      // string.Equals is ordinal and case-sensitive, so "Main" and "main" differ; two nulls
      // compare equal.
      if (!string.Equals(_BackupSource, conf._BackupSource)) return false;
      if (!string.Equals(_SelectedWatchdogName, conf._SelectedWatchdogName)) return false;
      if (!string.Equals(_ServerName, conf._ServerName)) return false;
      // Filters are compared last and in order, after all three strings have matched.
      if (!CodeGenerationHelper.SequenceOfSubsetsEqual<BackupFilterSettings>(_Filters, conf._Filters)) return false;
      return true;
    }
    public ISubsetBase Clone()
    {
      UserFiltersListSubset result = new UserFiltersListSubset();
      // Strings are copied as references, which is enough because strings are immutable.
      result._AuditDataUserLogin = _AuditDataUserLogin;
      result._BackupSource = _BackupSource;
      result._SelectedWatchdogName = _SelectedWatchdogName;
      result._ServerName = _ServerName;
      // Filter entries are cloned as subsets, with this instance's SubsetAction given to the
      // helper.
      result._Filters = CodeGenerationHelper.CloneSubsetList<BackupFilterSettings, IBackupFilterSettings>(_Filters, SubsetAction);
      return result;
    }
    #endregion
  }  // UserFiltersListSubset
}  // namespace Configuration.SecurityForExchange.Backup
