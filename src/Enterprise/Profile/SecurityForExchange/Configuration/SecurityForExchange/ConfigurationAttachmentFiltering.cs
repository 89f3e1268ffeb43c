/*
 * Defines three serializable configuration subsets for attachment filtering. The first is a record
 * of switches, a size limit, a subject prefix, a filtering action and two nested collections
 * (format ids and name patterns). The second is an enabled flag with a list of file masks, and the
 * third is an enabled flag with a list of sender entries. Every setter follows one sequence: store
 * the value, invoke the optional change callback SubsetAction if it is set, then call
 * CodeGenerationHelper.ValidateProperty with a property key. Collections assigned through setters
 * also get the callback attached, so edits made inside them can notify as well. Compare checks
 * field values and Clone builds a detached copy; both are spelled out field by field.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Miscellaneous;
using Configuration.SecurityForExchange.ScanExcludedItem;
namespace Configuration.SecurityForExchange.AttachmentFiltering
{
  /// <summary>
  /// Scalar fields are compared and copied directly, while FormatIds and NamePatterns are nested
  /// subsets that go through their own Compare and Clone.
  /// </summary>
  [Serializable]
  [PersistenceGenerated]
  public class AttachmentFilteringSettings
    : IAttachmentFilteringSettings, IAuditDataHolder
  {
    /// <summary>
    /// The public setter stores the collection without a type check. When a callback exists, it is
    /// attached to the new collection so later edits inside it fire too, and it is then fired once
    /// for the replacement itself.
    /// </summary>
    public AttachmentFilteringFormats FormatIds
    {
      get { return _FormatIds; }
      set
      {
        _FormatIds = value;
        if(SubsetAction != null)
          { CodeGenerationHelper.SetActionOnModify(_FormatIds, SubsetAction); SubsetAction(); }
        // The validation key is the explicit interface property's full name, so both FormatIds
        // setters validate under the same key.
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings.FormatIds");
      }
    }
    
    /// <summary>
    /// CheckValue is called with the concrete type before the cast, so any other implementation of
    /// the interface reaches that check before the cast on the next line runs.
    /// </summary>
    IAttachmentFilteringFormats IAttachmentFilteringSettings.FormatIds
    {
      get { return _FormatIds; }
      set
      {
        CodeGenerationHelper.CheckValue(value, typeof(AttachmentFilteringFormats));
        _FormatIds = (AttachmentFilteringFormats)value;
        if(SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_FormatIds, SubsetAction);
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings.FormatIds");
      }
    }
    
    /// <summary>
    /// Same store, attach, fire and validate sequence as FormatIds, applied to the name pattern
    /// collection.
    /// </summary>
    public AttachmentNamePatterns NamePatterns
    {
      get { return _NamePatterns; }
      set
      {
        _NamePatterns = value;
        if(SubsetAction != null)
          { CodeGenerationHelper.SetActionOnModify(_NamePatterns, SubsetAction); SubsetAction(); }
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings.NamePatterns");
      }
    }
    
    /// <summary>
    /// Interface path for NamePatterns: the value is type-checked against the concrete type, then
    /// cast and handled like the public setter.
    /// </summary>
    IAttachmentNamePatterns IAttachmentFilteringSettings.NamePatterns
    {
      get { return _NamePatterns; }
      set
      {
        CodeGenerationHelper.CheckValue(value, typeof(AttachmentNamePatterns));
        _NamePatterns = (AttachmentNamePatterns)value;
        if(SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_NamePatterns, SubsetAction);
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringSettings.NamePatterns");
      }
    }
    
    /// <summary>
    /// A string has nothing nested to hook, so the setter only fires the callback. The field starts
    /// as "", but this setter accepts null as given.
    /// </summary>
    public string SubjectPrefix
    {
      get { return _SubjectPrefix; }
      set
      {
        _SubjectPrefix = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "SubjectPrefix");
      }
    }
    /// <summary>
    /// The setter never fires SubsetAction, so changing the login does not signal a modification.
    /// Compare also ignores this field, while Clone copies it and ToString prints it.
    /// </summary>
    [SuppressPropertyAudit]
    public string AuditDataUserLogin
    {
      get { return _AuditDataUserLogin; }
      set
      {
        _AuditDataUserLogin = value;
   
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
    
    /// <summary>
    /// The setter itself does no range check, so zero or negative values are stored as given before
    /// ValidateProperty is called.
    /// </summary>
    public int MaximumSizeInBytes
    {
      get { return _MaximumSizeInBytes; }
      set
      {
        _MaximumSizeInBytes = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "MaximumSizeInBytes");
      }
    }
    
    public bool IsFilteringBySizeEnabled
    {
      get { return _IsFilteringBySizeEnabled; }
      set
      {
        _IsFilteringBySizeEnabled = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IsFilteringBySizeEnabled");
      }
    }
    
    public bool IsFilteringByDocumentsWithMacrosEnabled
    {
      get { return _IsFilteringByDocumentsWithMacrosEnabled; }
      set
      {
        _IsFilteringByDocumentsWithMacrosEnabled = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IsFilteringByDocumentsWithMacrosEnabled");
      }
    }
    
    public bool DoSaveOriginalCopyToBackup
    {
      get { return _DoSaveOriginalCopyToBackup; }
      set
      {
        _DoSaveOriginalCopyToBackup = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "DoSaveOriginalCopyToBackup");
      }
    }
    
    public bool DoAddSubjectPrefix
    {
      get { return _DoAddSubjectPrefix; }
      set
      {
        _DoAddSubjectPrefix = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "DoAddSubjectPrefix");
      }
    }
    
    /// <summary>
    /// Enum value stored as given; Compare uses the enum's Equals, so two settings match only on
    /// the same underlying value.
    /// </summary>
    public AttachmentFilteringAction FilteringAction
    {
      get { return _FilteringAction; }
      set
      {
        _FilteringAction = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "FilteringAction");
      }
    }
    
    public bool IsFilteringByFormatEnabled
    {
      get { return _IsFilteringByFormatEnabled; }
      set
      {
        _IsFilteringByFormatEnabled = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IsFilteringByFormatEnabled");
      }
    }
    
    public bool IsFilteringByNameEnabled
    {
      get { return _IsFilteringByNameEnabled; }
      set
      {
        _IsFilteringByNameEnabled = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IsFilteringByNameEnabled");
      }
    }

    public bool IsAttachmentFilteringEnabled
    {
      get { return _IsAttachmentFilteringEnabled; }
      set
      {
        _IsAttachmentFilteringEnabled = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "IsAttachmentFilteringEnabled");
      }
    }
    
    /// <summary>
    /// Prints the scalars in alphabetical order, then FormatIds and NamePatterns, with a comma
    /// after every entry, the last one included. A fresh object therefore starts
    /// "AttachmentFilteringSettings(AuditDataUserLogin=,DoAddSubjectPrefix=False," and ends with
    /// ",)".
    /// </summary>
    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();
      builder.Append("AttachmentFilteringSettings(");
      builder.Append("AuditDataUserLogin=");
      builder.Append(_AuditDataUserLogin);
      builder.Append(',');
      builder.Append("DoAddSubjectPrefix=");
      builder.Append(_DoAddSubjectPrefix);
      builder.Append(',');
      builder.Append("DoSaveOriginalCopyToBackup=");
      builder.Append(_DoSaveOriginalCopyToBackup);
      builder.Append(',');
      builder.Append("FilteringAction=");
      builder.Append(_FilteringAction);
      builder.Append(',');
      builder.Append("IsAttachmentFilteringEnabled=");
      builder.Append(_IsAttachmentFilteringEnabled);
      builder.Append(',');
      builder.Append("IsFilteringByDocumentsWithMacrosEnabled=");
      builder.Append(_IsFilteringByDocumentsWithMacrosEnabled);
      builder.Append(',');
      builder.Append("IsFilteringByFormatEnabled=");
      builder.Append(_IsFilteringByFormatEnabled);
      builder.Append(',');
      builder.Append("IsFilteringByNameEnabled=");
      builder.Append(_IsFilteringByNameEnabled);
      builder.Append(',');
      builder.Append("IsFilteringBySizeEnabled=");
      builder.Append(_IsFilteringBySizeEnabled);
      builder.Append(',');
      builder.Append("MaximumSizeInBytes=");
      builder.Append(_MaximumSizeInBytes);
      builder.Append(',');
      builder.Append("SubjectPrefix=");
      builder.Append(_SubjectPrefix);
      builder.Append(',');
      builder.Append("FormatIds=");
      // Append(object) uses the nested collection's own ToString; a null reference appends
      // nothing.
      builder.Append(_FormatIds);
      builder.Append(',');
      builder.Append("NamePatterns=");
      builder.Append(_NamePatterns);
      builder.Append(',');
      builder.Append(")");
      return builder.ToString();
    }
    
    /// <summary>
    /// Returns false for null or for any other type, because the "as" cast yields null. Every field
    /// except AuditDataUserLogin is checked, so two records that differ only in that login compare
    /// equal.
    /// </summary>
    public bool Compare(ISubsetBase subset)
    {
      AttachmentFilteringSettings set = subset as AttachmentFilteringSettings;
      if(set == null) return false;
      if(!_DoAddSubjectPrefix.Equals(set._DoAddSubjectPrefix)) return false;
      if(!_DoSaveOriginalCopyToBackup.Equals(set._DoSaveOriginalCopyToBackup)) return false;
      if(!_FilteringAction.Equals(set._FilteringAction)) return false;
      if(!_IsAttachmentFilteringEnabled.Equals(set._IsAttachmentFilteringEnabled)) return false;
      if(!_IsFilteringByDocumentsWithMacrosEnabled.Equals(set._IsFilteringByDocumentsWithMacrosEnabled)) return false;
      if(!_IsFilteringByFormatEnabled.Equals(set._IsFilteringByFormatEnabled)) return false;
      if(!_IsFilteringByNameEnabled.Equals(set._IsFilteringByNameEnabled)) return false;
      if(!_IsFilteringBySizeEnabled.Equals(set._IsFilteringBySizeEnabled)) return false;
      if(!_MaximumSizeInBytes.Equals(set._MaximumSizeInBytes)) return false;
      // The static string.Equals accepts null on either side and compares ordinally. So null
      // matches null, but "" does not match null, and "RE:" does not match "re:".
      if(!string.Equals(_SubjectPrefix, set._SubjectPrefix)) return false;
      // Dereferences the nested collections; the field initializers make them non-null on a new
      // instance.
      if(!_FormatIds.Compare(set._FormatIds)) return false;
      if(!_NamePatterns.Compare(set._NamePatterns)) return false;
      return true;
    }
    
    /// <summary>
    /// The copy is built through the parameterless constructor, so its SubsetAction stays null and
    /// edits to the copy do not notify whoever watches the original.
    /// </summary>
    public ISubsetBase Clone()
    {
      AttachmentFilteringSettings objectCopy = new AttachmentFilteringSettings();
      
      objectCopy._AuditDataUserLogin = this._AuditDataUserLogin;
      objectCopy._DoAddSubjectPrefix = this._DoAddSubjectPrefix;
      objectCopy._DoSaveOriginalCopyToBackup = this._DoSaveOriginalCopyToBackup;
      objectCopy._FilteringAction = this._FilteringAction;
      objectCopy._IsAttachmentFilteringEnabled = this._IsAttachmentFilteringEnabled;
      objectCopy._IsFilteringByDocumentsWithMacrosEnabled = this._IsFilteringByDocumentsWithMacrosEnabled;
      objectCopy._IsFilteringByFormatEnabled = this._IsFilteringByFormatEnabled;
      objectCopy._IsFilteringByNameEnabled = this._IsFilteringByNameEnabled;
      objectCopy._IsFilteringBySizeEnabled = this._IsFilteringBySizeEnabled;
      objectCopy._MaximumSizeInBytes = this._MaximumSizeInBytes;
      objectCopy._SubjectPrefix = this._SubjectPrefix;
      // The nested collections are cloned rather than shared, so changing a format list on the
      // copy leaves the original's list intact. Strings are immutable, so sharing them is
      // harmless.
      objectCopy._FormatIds = (AttachmentFilteringFormats)this._FormatIds.Clone();
      objectCopy._NamePatterns = (AttachmentNamePatterns)this._NamePatterns.Clone();
      return objectCopy;
    }
    
    /// <summary>
    /// These initializers let ToString, Compare and Clone work on a freshly constructed object:
    /// strings start empty and the nested collections start as empty instances.
    /// </summary>
    private string _SubjectPrefix = "";
    private string _AuditDataUserLogin = "";
    
    private AttachmentFilteringFormats _FormatIds = new AttachmentFilteringFormats();
    
    private AttachmentNamePatterns _NamePatterns = new AttachmentNamePatterns();
    
    /// <summary>
    /// NonSerialized keeps the callback out of the serialized data, so after deserialization it is
    /// null and setters skip notification until it is assigned again.
    /// </summary>
    [NonSerialized]
    private global::System.Action SubsetAction;
    /// <summary>
    /// Unassigned flags default to false, _MaximumSizeInBytes to 0, and _FilteringAction to the
    /// enum's zero value.
    /// </summary>
    private bool _IsAttachmentFilteringEnabled;
    private bool _IsFilteringByNameEnabled;
    private bool _IsFilteringByFormatEnabled;
    private bool _IsFilteringBySizeEnabled;
    private bool _IsFilteringByDocumentsWithMacrosEnabled;
    private AttachmentFilteringAction _FilteringAction;
    private bool _DoSaveOriginalCopyToBackup;
    private bool _DoAddSubjectPrefix;
    private int _MaximumSizeInBytes;
  }
  
  /// <summary>
  /// Holds an on/off switch and an ordered list of FileMask entries. The list is exposed both as an
  /// interface list and as a concrete array property.
  /// </summary>
  [Serializable()]
  [PersistenceGenerated()]
  public class AttachmentFilteringExcludedFileMasksSettings
    : IAttachmentFilteringExcludedFileMasksSettings
  {
    private string _AuditDataUserLogin = "";
    
    /// <summary>
    /// One observable list is typed with both the concrete and the interface element type, so it
    /// can back both views; it starts empty.
    /// </summary>
    private InterfacesObservableList<FileMask, IFileMask>
      _List = new InterfacesObservableList<FileMask, IFileMask>();
    
    /// <summary>
    /// Replacing the list through the interface type-checks the value, casts it, attaches the
    /// callback to the new list, fires it and validates.
    /// </summary>
    IList<IFileMask> IEntityList<IFileMask>.List
    {
      get { return _List;}
      set
      {
        CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<FileMask, IFileMask>));
        _List = (InterfacesObservableList<FileMask, IFileMask>)value;
        if(SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Enterprise.Configuration.Subsets.Miscellaneous.IFileMask>.List");
      }
    }
    
    [NonSerialized]
    private global::System.Action SubsetAction;
    private bool _Enabled;
    
    public bool Enabled
    {
      get { return _Enabled; }
      set
      {
        _Enabled = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "Enabled");
      }
    }
    
    /// <summary>
    /// The getter returns ToArray over the backing list. The setter hands SubsetAction to ToList so
    /// the rebuilt list carries the callback, but unlike the other setters it neither fires the
    /// callback nor calls ValidateProperty.
    /// </summary>
    public FileMask[] List
    {
      get { return CodeGenerationHelper.ToArray<FileMask>(_List); }
      set {
        _List = (InterfacesObservableList<FileMask, IFileMask>)CodeGenerationHelper.ToList<FileMask>(typeof(InterfacesObservableList<FileMask, IFileMask>), value, SubsetAction); }
    }
    
    /// <summary>
    /// Excluded from Compare and never fires the callback; ToString and Clone still carry it.
    /// </summary>
    [SuppressPropertyAudit]
    public string AuditDataUserLogin
    {
      get { return _AuditDataUserLogin; }
      set
      {
        _AuditDataUserLogin = value;
   
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
    
    /// <summary>
    /// The list part is written by CollectionToString into the same builder, and the closing ",)"
    /// follows the pattern of the first class.
    /// </summary>
    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();
      builder.Append("AttachmentFilteringExcludedFileMasksSettings(");
      builder.Append("AuditDataUserLogin=");
      builder.Append(_AuditDataUserLogin);
      builder.Append(',');
      builder.Append("Enabled=");
      builder.Append(_Enabled);
      builder.Append(',');
      builder.Append("List=");
      CodeGenerationHelper.CollectionToString<FileMask>(builder, _List);
      builder.Append(',');
      builder.Append(")");
      return builder.ToString();
    }
    
    /// <summary>
    /// Equal means the same Enabled value and a SequenceOfSubsetsEqual match on the two lists; the
    /// audit login is ignored.
    /// </summary>
    public bool Compare(ISubsetBase subset)
    {
      AttachmentFilteringExcludedFileMasksSettings set = subset as AttachmentFilteringExcludedFileMasksSettings;
      if(set == null) return false;
      if(!_Enabled.Equals(set._Enabled)) return false;
      if(!CodeGenerationHelper.SequenceOfSubsetsEqual<FileMask>(_List, set._List)) return false;
      return true;
    }
    
    /// <summary>
    /// Unlike the first class's nested clones, the list is cloned with this object's SubsetAction
    /// passed in, while the copy's own SubsetAction field stays null.
    /// </summary>
    public ISubsetBase Clone()
    {
      AttachmentFilteringExcludedFileMasksSettings objectCopy = new AttachmentFilteringExcludedFileMasksSettings();
      
      objectCopy._AuditDataUserLogin = this._AuditDataUserLogin;
      objectCopy._Enabled = this._Enabled;
      objectCopy._List = CodeGenerationHelper.CloneSubsetList<FileMask, IFileMask>(this._List, SubsetAction);
      return objectCopy;
    }
  }
  
  /// <summary>
  /// Same shape as the file mask subset, but the list holds ScanExcludedItem entries for the sender
  /// white-list.
  /// </summary>
  [Serializable()]
  [PersistenceGenerated()]
  public class AttachmentFilteringSenderWhiteListSettings
    : IAttachmentFilteringSenderWhiteListSettings
  {
    private string _AuditDataUserLogin = "";
    
    /// <summary>
    /// Backing list typed with both the concrete and the interface element type; it starts empty so
    /// Compare and Clone never see null on a new instance.
    /// </summary>
    private InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>
      _List = new InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>();
    
    /// <summary>
    /// Interface path: type check, cast, attach the callback, fire it, then validate under the full
    /// interface key.
    /// </summary>
    IList<IScanExcludedItem> IEntityList<IScanExcludedItem>.List
    {
      get { return _List;}
      set
      {
        CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>));
        _List = (InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>)value;
        if(SubsetAction != null)
        {
          CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
          SubsetAction();
        }
        CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.ScanExcludedItem.IScanExcludedItem>.List");
      }
    }
    
    [NonSerialized]
    private global::System.Action SubsetAction;
    private bool _Enabled;
    
    public bool Enabled
    {
      get { return _Enabled; }
      set
      {
        _Enabled = value;
        if(SubsetAction != null)
          SubsetAction();
        CodeGenerationHelper.ValidateProperty(this, "Enabled");
      }
    }
    
    /// <summary>
    /// The array view mirrors the file mask class. The setter passes the callback into the rebuilt
    /// list, but it neither fires the callback nor validates.
    /// </summary>
    public ScanExcludedItem.ScanExcludedItem[] List
    {
      get { return CodeGenerationHelper.ToArray<ScanExcludedItem.ScanExcludedItem>(_List); }
      set {
        _List = (InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>)CodeGenerationHelper.ToList<ScanExcludedItem.ScanExcludedItem>(typeof(InterfacesObservableList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>), value, SubsetAction); }
    }
    
    [SuppressPropertyAudit]
    public string AuditDataUserLogin
    {
      get { return _AuditDataUserLogin; }
      set
      {
        _AuditDataUserLogin = value;
   
        CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
    
    /// <summary>
    /// Output ends with ",)", as in the other two classes.
    /// </summary>
    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();
      builder.Append("AttachmentFilteringSenderWhiteListSettings(");
      builder.Append("AuditDataUserLogin=");
      builder.Append(_AuditDataUserLogin);
      builder.Append(',');
      builder.Append("Enabled=");
      builder.Append(_Enabled);
      builder.Append(',');
      builder.Append("List=");
      CodeGenerationHelper.CollectionToString<ScanExcludedItem.ScanExcludedItem>(builder, _List);
      builder.Append(',');
      builder.Append(")");
      return builder.ToString();
    }
    
    /// <summary>
    /// Compares only Enabled and the sequence of entries, so differing audit logins still compare
    /// equal.
    /// </summary>
    public bool Compare(ISubsetBase subset)
    {
      AttachmentFilteringSenderWhiteListSettings set = subset as AttachmentFilteringSenderWhiteListSettings;
      if(set == null) return false;
      if(!_Enabled.Equals(set._Enabled)) return false;
      if(!CodeGenerationHelper.SequenceOfSubsetsEqual<ScanExcludedItem.ScanExcludedItem>(_List, set._List)) return false;
      return true;
    }
    
    /// <summary>
    /// The list is cloned with the current SubsetAction passed to CloneSubsetList, while the new
    /// object's own callback field is left null.
    /// </summary>
    public ISubsetBase Clone()
    {
      AttachmentFilteringSenderWhiteListSettings objectCopy = new AttachmentFilteringSenderWhiteListSettings();
      
      objectCopy._AuditDataUserLogin = this._AuditDataUserLogin;
      objectCopy._Enabled = this._Enabled;
      objectCopy._List = CodeGenerationHelper.CloneSubsetList<ScanExcludedItem.ScanExcludedItem, IScanExcludedItem>(this._List, SubsetAction);
      return objectCopy;
    }
  }
}
