/*
 * Keeps the stored column settings for the backup request list view as one observable list of
 * StoredColumnSettings. The list is exposed both as a typed array and through the explicit
 * IItemsSubset<IStoredColumnSettings>.Items collection. Both setters replace the same _Items field
 * and pass SubsetAction so edits can be reported. Compare checks the column entries in order,
 * ignoring the audit login, while Clone copies the login and clones the list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Ui.Mmc;

namespace Configuration.SecurityForExchange.Backup
{
  /// <summary>
  /// Subset for COM-Exchange.Net backup request list visual aspect.
  /// Serializable.
  /// </summary>
  [PersistenceGeneratedAttribute]
  [Serializable]
  public class BackupViewAspectSubset : IBackupViewAspectSubset, IStoredColumnSettingsListSubset, IItemsSubset<IStoredColumnSettings>, IAuditDataHolder
  {
    #region Member parameters section
    /// <summary>
    /// Defaults to an empty string, not null, so ToString prints "AuditDataUserLogin=" for a fresh
    /// instance.
    /// </summary>
    private string _AuditDataUserLogin = "";
    /// <summary>
    /// Not serialized; a deserialized copy has no callback, and the null checks below then skip
    /// notification.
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
    private InterfacesObservableList<StoredColumnSettings, IStoredColumnSettings> _Items = new InterfacesObservableList<StoredColumnSettings, IStoredColumnSettings>();
    /// <summary>Stored column settings of the Backup requests list view.</summary>
    public StoredColumnSettings[] Items
    {
      get { return CodeGenerationHelper.ToArray<StoredColumnSettings>(_Items); }
      // Converts the array into the observable list through the helper, passing SubsetAction along
      // instead of calling it here.
      set { _Items = (InterfacesObservableList<StoredColumnSettings, IStoredColumnSettings>)CodeGenerationHelper.ToList<StoredColumnSettings>(typeof(InterfacesObservableList<StoredColumnSettings, IStoredColumnSettings>), value, SubsetAction); }
    }
    ICollection<IStoredColumnSettings> IItemsSubset<IStoredColumnSettings>.Items
    {
      get { return _Items; }
      set
      {
        // Checks the collection against the concrete observable list type before the cast.
        CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<StoredColumnSettings, IStoredColumnSettings>));
        _Items = (InterfacesObservableList<StoredColumnSettings, IStoredColumnSettings>)value;
        // Links the callback to the new list for future edits, then fires it once to report the
        // replacement.
        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_Items, SubsetAction);
          SubsetAction();
        }
        // The validation key is the fully qualified explicit interface member name, distinct from
        // the plain Items property.
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IItemsSubset<global::Enterprise.Configuration.Subsets.Ui.Mmc.IStoredColumnSettings>.Items");
      }
    }
    #endregion

    #region Object overrides
    public override string ToString()
    {
      StringBuilder result = new StringBuilder();
      result.Append("BackupViewAspectSubset(");
      result.Append("AuditDataUserLogin="); result.Append(_AuditDataUserLogin); result.Append(',');
      // Column entries are written directly into the shared builder; the trailing comma leaves the
      // text ending in ",)".
      result.Append("Items="); CodeGenerationHelper.CollectionToString<StoredColumnSettings>(result, _Items); result.Append(',');
      result.Append(")");
      return result.ToString();
    }
    #endregion

    #region ISubset methods
    public Boolean Compare(ISubsetBase subset)
    {
      BackupViewAspectSubset conf = subset as BackupViewAspectSubset;
      // Another type or null returns false.
      if (conf == null) return false;
      // Column settings must match entry by entry in the same order; a reordered list compares
      // unequal.
      if (!CodeGenerationHelper.SequenceOfSubsetsEqual<StoredColumnSettings>(_Items, conf._Items)) return false;
      return true;
    }
    public ISubsetBase Clone()
    {
      BackupViewAspectSubset result = new BackupViewAspectSubset();
      result._AuditDataUserLogin = _AuditDataUserLogin;
      // The new instance's SubsetAction field is left unset; only the list clone receives this
      // instance's callback.
      result._Items = CodeGenerationHelper.CloneSubsetList<StoredColumnSettings, IStoredColumnSettings>(_Items, SubsetAction);
      return result;
    }
    #endregion
  }  // BackupViewAspectSubset
}  // namespace Configuration.SecurityForExchange.Backup
