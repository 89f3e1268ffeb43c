/*
 * Defines two key holders for Backup Release as IS. BackupReleaseAsIsSubset keeps a message
 * signing key, and BackupReleaseAsIsPrivateKeySubset keeps an encrypted private key, each as a
 * byte list. In both, the bytes live in one ObjectList<Byte>, reachable through an array property
 * and through an explicit IList<Byte> interface property, and both properties are marked
 * SensitiveInformation. ToString masks the key while still printing the audit login, Compare
 * checks only the key bytes in order, and Clone copies both fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Configuration.SecurityForExchange.Backup
{
  [PersistenceGeneratedAttribute]
  [Serializable]
  public class BackupReleaseAsIsSubset : IBackupReleaseAsIsSubset, IAuditDataHolder
  {
    #region Member parameters section
    private string _AuditDataUserLogin = "";
    /// <summary>
    /// NonSerialized, so after deserialization this is null and no change notification happens
    /// until it is set again.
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
        // The login setter validates but does not invoke SubsetAction, unlike the key setters.
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
    /// <summary>
    /// Starts as an empty list, so a fresh instance has a zero-length key rather than null.
    /// </summary>
    private ObjectList<Byte> _MessageSignKey = new ObjectList<Byte>();
    /// <summary>Single Key to use for Sign Backup Release as IS Committed message.</summary>
    [SensitiveInformation]
    public Byte[] MessageSignKey
    {
      get { return CodeGenerationHelper.ToArray<Byte>(_MessageSignKey); }
      // The array goes through the helper together with SubsetAction; this setter does not call
      // ValidateProperty itself.
      set { _MessageSignKey = CodeGenerationHelper.ToList<Byte>(typeof(ObjectList<Byte>), value, SubsetAction); }
    }
    [SensitiveInformation]
    IList<Byte> IBackupReleaseAsIsSubset.MessageSignKey
    {
      get { return _MessageSignKey; }
      set
      {
        // Checks that the list is the concrete ObjectList<Byte> before the cast relies on it.
        CodeGenerationHelper.CheckValue(value, typeof(ObjectList<Byte>));
        _MessageSignKey = (ObjectList<Byte>)value;
        // With a callback present, it is hooked onto the new list for later edits and fired once
        // for the swap itself.
        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_MessageSignKey, SubsetAction);
          SubsetAction();
        }
        // Validated under the fully qualified interface member name, which differs from the array
        // property's name.
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Backup.IBackupReleaseAsIsSubset.MessageSignKey");
      }
    }
    #endregion

    #region Object overrides
    public override string ToString()
    {
      StringBuilder result = new StringBuilder();
      result.Append("BackupReleaseAsIsSubset(");
      result.Append("AuditDataUserLogin="); result.Append(_AuditDataUserLogin); result.Append(',');
      // The key bytes are replaced by a fixed mask. With an empty login the output is
      // BackupReleaseAsIsSubset(AuditDataUserLogin=,MessageSignKey=***,).
      result.Append("MessageSignKey="); result.Append("***"); result.Append(',');
      result.Append(")");
      return result.ToString();
    }
    #endregion

    #region ISubset methods
    public Boolean Compare(ISubsetBase subset)
    {
      BackupReleaseAsIsSubset conf = subset as BackupReleaseAsIsSubset;
      if (conf == null) return false;
      // Keys must match byte for byte in the same order, using the plain-value comparison rather
      // than the subset one. The audit login is ignored.
      if (!CodeGenerationHelper.SequenceOfRegularsEqual<Byte>(_MessageSignKey, conf._MessageSignKey)) return false;
      return true;
    }
    public ISubsetBase Clone()
    {
      BackupReleaseAsIsSubset result = new BackupReleaseAsIsSubset();
      result._AuditDataUserLogin = _AuditDataUserLogin;
      // CloneList is given this instance's SubsetAction, while the clone's own action field stays
      // unset.
      result._MessageSignKey = CodeGenerationHelper.CloneList<Byte>(_MessageSignKey, SubsetAction);
      return result;
    }
    #endregion
  }  // BackupReleaseAsIsSubset

  /// <summary>
  /// Same layout as BackupReleaseAsIsSubset, but it holds one encrypted private key under the name
  /// Key.
  /// </summary>
  [PersistenceGeneratedAttribute]
  [Serializable]
  public class BackupReleaseAsIsPrivateKeySubset : IBackupReleaseAsIsPrivateKeySubset, IAuditDataHolder
  {
    #region Member parameters section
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
    /// <summary>
    /// An empty list by default, so an unset key has length zero.
    /// </summary>
    private ObjectList<Byte> _Key = new ObjectList<Byte>();
    /// <summary>Encrypted Private Key</summary>
    [SensitiveInformation]
    public Byte[] Key
    {
      get { return CodeGenerationHelper.ToArray<Byte>(_Key); }
      set { _Key = CodeGenerationHelper.ToList<Byte>(typeof(ObjectList<Byte>), value, SubsetAction); }
    }
    [SensitiveInformation]
    IList<Byte> IBackupReleaseAsIsPrivateKeySubset.Key
    {
      get { return _Key; }
      set
      {
        // The cast below depends on the value being an ObjectList<Byte>.
        CodeGenerationHelper.CheckValue(value, typeof(ObjectList<Byte>));
        _Key = (ObjectList<Byte>)value;
        // Attaches the callback to the replacement list and fires it once, but only when a
        // callback exists.
        if (SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_Key, SubsetAction);
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Backup.IBackupReleaseAsIsPrivateKeySubset.Key");
      }
    }
    #endregion

    #region Object overrides
    public override string ToString()
    {
      StringBuilder result = new StringBuilder();
      result.Append("BackupReleaseAsIsPrivateKeySubset(");
      result.Append("AuditDataUserLogin="); result.Append(_AuditDataUserLogin); result.Append(',');
      // Masked just like the signing key, so printing this object never exposes key bytes.
      result.Append("Key="); result.Append("***"); result.Append(',');
      result.Append(")");
      return result.ToString();
    }
    #endregion

    #region ISubset methods
    public Boolean Compare(ISubsetBase subset)
    {
      BackupReleaseAsIsPrivateKeySubset conf = subset as BackupReleaseAsIsPrivateKeySubset;
      if (conf == null) return false;
      // Equality depends only on the key bytes in order; two instances with different logins but
      // equal keys compare equal.
      if (!CodeGenerationHelper.SequenceOfRegularsEqual<Byte>(_Key, conf._Key)) return false;
      return true;
    }
    public ISubsetBase Clone()
    {
      BackupReleaseAsIsPrivateKeySubset result = new BackupReleaseAsIsPrivateKeySubset();
      result._AuditDataUserLogin = _AuditDataUserLogin;
      // The clone receives a list built by CloneList, with this instance's SubsetAction handed to
      // the helper.
      result._Key = CodeGenerationHelper.CloneList<Byte>(_Key, SubsetAction);
      return result;
    }
    #endregion
  }  // BackupReleaseAsIsPrivateKeySubset
}  // namespace Configuration.SecurityForExchange.Backup
