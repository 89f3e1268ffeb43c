/*
 * Holds configuration subsets for MMC filter settings, an MMC logger switch, a domain controller
 * name, a root pane server list, connected server details and a data folder path. Each class keeps
 * its values in private fields behind properties. Most setters store the value, run the
 * non-serialized SubsetAction callback if one is attached, and then call
 * CodeGenerationHelper.ValidateProperty with the property name. Every class implements ISubsetBase
 * through Compare and Clone. Compare first checks the runtime type, then compares every data field
 * except AuditDataUserLogin. Clone builds a fresh instance and copies all fields, handing
 * collections and nested subsets to helper routines or to their own Clone.
 */
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters {
  /// <summary>
  /// Stores a date filter as an operation value, a single DateTimeFilterValue, and a From/To pair.
  /// All four are compared and cloned as plain value-type fields.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class DateTimeFilterSettings:
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.IDateTimeFilterSettings,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      // Unlike the data properties, this setter never runs SubsetAction, so changing the login
      // does not count as a modification. Compare also ignores it, so two subsets that differ only
      // in login compare equal.
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    /// <summary>
    /// Starts as an empty string rather than null, so ToString prints "AuditDataUserLogin=," for a
    /// fresh instance instead of relying on how StringBuilder handles null.
    /// </summary>
    private global::System.String _AuditDataUserLogin = "";
  
    /// <summary>
    /// An enum field with no initializer starts at the enum's zero value until a setter or Clone
    /// assigns it.
    /// </summary>
    private global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterOperations _DateTimeFilterOperations;
    
    /// <summary>
    /// NonSerialized keeps the delegate out of binary serialization, so a deserialized instance has
    /// a null SubsetAction until one is attached again. Every setter null-checks it before invoking
    /// it.
    /// </summary>
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    public global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterOperations DateTimeFilterOperations {
      get {
        return _DateTimeFilterOperations;
      }
      set {
        // The field is assigned before the callback runs, so the callback and ValidateProperty
        // both see the new value. Moving the assignment later would let them observe the old one.
        _DateTimeFilterOperations = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DateTimeFilterOperations");
      }
    }
    
    /// <summary>
    /// A DateTime field with no initializer starts at DateTime.MinValue, which is
    /// default(DateTime).
    /// </summary>
    private global::System.DateTime _DateTimeFilterValue;
    
    public global::System.DateTime DateTimeFilterValue {
      get {
        return _DateTimeFilterValue;
      }
      set {
        _DateTimeFilterValue = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DateTimeFilterValue");
      }
    }
    
    private global::System.DateTime _From;
    
    /// <summary>
    /// From and To are stored, compared and cloned independently. No setter here relates one to the
    /// other.
    /// </summary>
    public global::System.DateTime From {
      get {
        return _From;
      }
      set {
        _From = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "From");
      }
    }
    
    private global::System.DateTime _To;
    
    public global::System.DateTime To {
      get {
        return _To;
      }
      set {
        _To = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "To");
      }
    }
  
    /// <summary>
    /// Builds a debug string listing every field, including the login. For a fresh instance it
    /// yields "DateTimeFilterSettings(AuditDataUserLogin=,DateTimeFilterOperations=&lt;zero enum
    /// name&gt;,DateTimeFilterValue=&lt;MinValue text&gt;,From=...,To=...,)".
    /// </summary>
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("DateTimeFilterSettings(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("DateTimeFilterOperations=");
      sb.Append(_DateTimeFilterOperations);
      sb.Append(',');
      sb.Append("DateTimeFilterValue=");
      // StringBuilder.Append formats the DateTime with the current culture, so the text varies
      // between machines. Don't parse it back.
      sb.Append(_DateTimeFilterValue);
      sb.Append(',');
      sb.Append("From=");
      sb.Append(_From);
      sb.Append(',');
      sb.Append("To=");
      sb.Append(_To);
      // Each field is followed by a comma, including the last one, so the string ends in ",)".
      // Anything that splits this output must expect a trailing empty entry.
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    /// <summary>
    /// Returns true only when the argument casts to DateTimeFilterSettings and all four filter
    /// fields are equal. It stops at the first difference.
    /// </summary>
    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      // The as-cast yields null both for a null argument and for an unrelated subset type, so both
      // cases return false rather than throwing. A derived instance still passes the cast.
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterSettings other = subset as global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterSettings;
      if (other == null) {
        return false;
      }
      if (!_DateTimeFilterOperations.Equals(other._DateTimeFilterOperations)) {
        return false;
      }
      // DateTime.Equals compares ticks only. For example, a Utc value and a Local value with the
      // same ticks count as equal even though their Kind differs.
      if (!_DateTimeFilterValue.Equals(other._DateTimeFilterValue)) {
        return false;
      }
      if (!_From.Equals(other._From)) {
        return false;
      }
      if (!_To.Equals(other._To)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Creates the copy with the parameterless constructor, so field initializers run first and are
    /// then overwritten. The clone's SubsetAction is not copied and stays null.
    /// </summary>
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterSettings clone = new global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.DateTimeFilterSettings();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      // The enum and DateTime fields are value types, so assignment copies them and the clone
      // shares no state with the source.
      clone._DateTimeFilterOperations = _DateTimeFilterOperations;
      clone._DateTimeFilterValue = _DateTimeFilterValue;
      clone._From = _From;
      clone._To = _To;
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters {
  /// <summary>
  /// Holds a single string value for an enumeration-style filter, plus the audit login that every
  /// subset carries.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class EnumerationFilterSettings:
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.IEnumerationFilterSettings,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    /// <summary>
    /// Initialized to an empty string, so a fresh instance compares equal to another fresh instance
    /// and prints "EnumerationFilterValue=,".
    /// </summary>
    private global::System.String _EnumerationFilterValue = "";
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    public global::System.String EnumerationFilterValue {
      get {
        return _EnumerationFilterValue;
      }
      set {
        // The new value is stored before the optional callback runs and before ValidateProperty
        // sees the property name. A null value is stored as given.
        _EnumerationFilterValue = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "EnumerationFilterValue");
      }
    }
  
    /// <summary>
    /// For EnumerationFilterValue "A" and an empty login this returns
    /// "EnumerationFilterSettings(AuditDataUserLogin=,EnumerationFilterValue=A,)".
    /// </summary>
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("EnumerationFilterSettings(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("EnumerationFilterValue=");
      sb.Append(_EnumerationFilterValue);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.EnumerationFilterSettings other = subset as global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.EnumerationFilterSettings;
      if (other == null) {
        return false;
      }
      // Static string.Equals is an ordinal, case-sensitive comparison that tolerates nulls. "a"
      // and "A" differ, while two nulls are equal.
      if (!string.Equals(_EnumerationFilterValue, other._EnumerationFilterValue)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Strings are immutable, so sharing the same string references between source and clone is
    /// enough to make them independent.
    /// </summary>
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.EnumerationFilterSettings clone = new global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.EnumerationFilterSettings();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      clone._EnumerationFilterValue = _EnumerationFilterValue;
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters {
  /// <summary>
  /// Holds a number filter as raw text in ValueText. Nothing here parses it, so its meaning is left
  /// to the code that reads it.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class NumberFilterSettings:
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.INumberFilterSettings,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    /// <summary>
    /// Empty by default. Because the value stays text, a number written two ways, such as "1" and
    /// "1.0", is two different values.
    /// </summary>
    private global::System.String _ValueText = "";
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    public global::System.String ValueText {
      get {
        return _ValueText;
      }
      set {
        // The text is stored as given, without trimming or parsing, before the optional callback
        // and ValidateProperty run.
        _ValueText = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "ValueText");
      }
    }
  
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("NumberFilterSettings(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("ValueText=");
      sb.Append(_ValueText);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.NumberFilterSettings other = subset as global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.NumberFilterSettings;
      if (other == null) {
        return false;
      }
      // The comparison is textual, so "1" and "1.0", or "5" and " 5", make Compare return false.
      if (!string.Equals(_ValueText, other._ValueText)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Both fields are strings, so copying the references gives an independent clone. SubsetAction
    /// is not carried over.
    /// </summary>
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.NumberFilterSettings clone = new global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.NumberFilterSettings();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      clone._ValueText = _ValueText;
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Filters {
  /// <summary>
  /// Pairs a text filter operation enum with the text it applies to. Both are compared, in that
  /// order, and copied by Clone.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class TextFilterSettings:
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.ITextFilterSettings,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    /// <summary>
    /// With no initializer, the operation starts at the enum's zero value. The text value starts as
    /// an empty string.
    /// </summary>
    private global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.TextFilterExpressionOperations _TextFilterOperations;
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    public global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.TextFilterExpressionOperations TextFilterOperations {
      get {
        return _TextFilterOperations;
      }
      set {
        // The operation is assigned first, so the callback and the validator see the new operation
        // together with the current TextFilterValue.
        _TextFilterOperations = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TextFilterOperations");
      }
    }
    
    private global::System.String _TextFilterValue = "";
    
    public global::System.String TextFilterValue {
      get {
        return _TextFilterValue;
      }
      set {
        _TextFilterValue = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TextFilterValue");
      }
    }
  
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("TextFilterSettings(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("TextFilterOperations=");
      sb.Append(_TextFilterOperations);
      sb.Append(',');
      sb.Append("TextFilterValue=");
      sb.Append(_TextFilterValue);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.TextFilterSettings other = subset as global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.TextFilterSettings;
      if (other == null) {
        return false;
      }
      // The enum is checked first. A difference there returns false before the string comparison
      // runs.
      if (!_TextFilterOperations.Equals(other._TextFilterOperations)) {
        return false;
      }
      // The text is compared ordinally and case-sensitively, so "Error" and "error" are different
      // filters.
      if (!string.Equals(_TextFilterValue, other._TextFilterValue)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Both fields are immutable values, so plain assignment fully separates the clone from the
    /// source.
    /// </summary>
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.TextFilterSettings clone = new global::Enterprise.Configuration.Subsets.Ui.Mmc.Filters.TextFilterSettings();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      clone._TextFilterOperations = _TextFilterOperations;
      clone._TextFilterValue = _TextFilterValue;
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Ui.Mmc.Presentation {
  /// <summary>
  /// Holds one boolean Enabled switch for the MMC logger, with the usual audit login.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class MmcLoggerSubset:
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Presentation.IMmcLoggerSubset,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    /// <summary>
    /// A bool field starts as false, which matches the default declared on the Enabled property.
    /// </summary>
    private bool _Enabled;
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    /// <summary>
    /// The declared default of false must stay in line with the field's implicit initial value. If
    /// one is changed without the other, a fresh instance and the declared default disagree.
    /// </summary>
    [global::Enterprise.Configuration.DefaultPropertyValue(Values = new global::System.Object[] {false})]
    public bool Enabled {
      get {
        return _Enabled;
      }
      set {
        // The switch is stored before the callback runs, so any listener that reacts to the change
        // reads the new state.
        _Enabled = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "Enabled");
      }
    }
  
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("MmcLoggerSubset(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("Enabled=");
      // Appending a bool writes "True" or "False", so a fresh instance prints
      // "MmcLoggerSubset(AuditDataUserLogin=,Enabled=False,)".
      sb.Append(_Enabled);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Presentation.MmcLoggerSubset other = subset as global::Enterprise.Configuration.Subsets.Ui.Mmc.Presentation.MmcLoggerSubset;
      if (other == null) {
        return false;
      }
      // Compare ignores AuditDataUserLogin, so Enabled is the only value that can make two logger
      // subsets differ.
      if (!_Enabled.Equals(other._Enabled)) {
        return false;
      }
      return true;
    }
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Ui.Mmc.Presentation.MmcLoggerSubset clone = new global::Enterprise.Configuration.Subsets.Ui.Mmc.Presentation.MmcLoggerSubset();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      clone._Enabled = _Enabled;
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Subsets {
  /// <summary>
  /// Stores a single domain controller name as a string that defaults to empty.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class ActiveDirectoryDomainControllerSubset:
      global::Enterprise.Configuration.Subsets.Subsets.IActiveDirectoryDomainControllerSubset,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    private global::System.String _DomainController = "";
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    public global::System.String DomainController {
      get {
        return _DomainController;
      }
      set {
        // The name is stored without normalization, then the optional callback runs, then
        // validation.
        _DomainController = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DomainController");
      }
    }
  
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("ActiveDirectoryDomainControllerSubset(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("DomainController=");
      sb.Append(_DomainController);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Subsets.ActiveDirectoryDomainControllerSubset other = subset as global::Enterprise.Configuration.Subsets.Subsets.ActiveDirectoryDomainControllerSubset;
      if (other == null) {
        return false;
      }
      // The names are compared ordinally and case-sensitively, so "DC1" and "dc1" are not equal
      // here even if a directory service would treat them alike.
      if (!string.Equals(_DomainController, other._DomainController)) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Only immutable strings are copied, so the clone is independent. Its SubsetAction is left
    /// null.
    /// </summary>
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Subsets.ActiveDirectoryDomainControllerSubset clone = new global::Enterprise.Configuration.Subsets.Subsets.ActiveDirectoryDomainControllerSubset();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      clone._DomainController = _DomainController;
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Subsets {
  /// <summary>
  /// Keeps a list of server names in an ObjectList. It exposes the list two ways: as a string array
  /// through the public property, and as the live IList through the IRootPaneSubset interface.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class RootPaneSubset:
      global::Enterprise.Configuration.Subsets.Subsets.IRootPaneSubset,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    /// <summary>
    /// Initialized to an empty list, so the getters, ToString, Compare and Clone have a list to
    /// work with on a fresh instance.
    /// </summary>
    private global::Enterprise.Configuration.Persistence.ObjectList<global::System.String> _Servers = new global::Enterprise.Configuration.Persistence.ObjectList<global::System.String>();
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    /// <summary>
    /// The getter goes through CodeGenerationHelper.ToArray rather than returning the field.
    /// </summary>
    public global::System.String[] Servers {
      get {
        return global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray(_Servers);
      }
      set {
        // Unlike the scalar setters, this one neither invokes SubsetAction nor calls
        // ValidateProperty itself. It hands the incoming array, the target list type and the
        // callback to ToList and stores whatever list comes back.
        _Servers = global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList<global::System.String>(typeof(global::Enterprise.Configuration.Persistence.ObjectList<global::System.String>), value, SubsetAction);
      }
    }
    /// <summary>
    /// The interface getter returns the _Servers field itself, so callers holding this reference
    /// act on the stored list directly.
    /// </summary>
    global::System.Collections.Generic.IList<global::System.String> global::Enterprise.Configuration.Subsets.Subsets.IRootPaneSubset.Servers {
      get {
        return _Servers;
      }
      set {
        // CheckValue is called with the concrete ObjectList type before the cast below. The cast
        // throws InvalidCastException for any non-null list of another type.
        CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(global::Enterprise.Configuration.Persistence.ObjectList<global::System.String>));
        _Servers = (global::Enterprise.Configuration.Persistence.ObjectList<global::System.String>)value;
        if (SubsetAction != null) {
          // The modify hook is attached to the newly assigned list only when a callback exists,
          // before the callback runs for the replacement itself.
          CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_Servers, SubsetAction);
          SubsetAction();
        }
        // The validator receives the fully qualified interface member name, not "Servers", because
        // this is the explicitly implemented property.
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Subsets.IRootPaneSubset.Servers");
      }
    }
  
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("RootPaneSubset(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("Servers=");
      // Collection formatting is delegated to CollectionToString, which writes into the same
      // builder. The trailing comma is appended after it as for scalar fields.
      CodeGenerationHelpers.CodeGenerationHelper.CollectionToString<global::System.String>(sb, _Servers);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Subsets.RootPaneSubset other = subset as global::Enterprise.Configuration.Subsets.Subsets.RootPaneSubset;
      if (other == null) {
        return false;
      }
      // Element comparison for the server names is delegated to SequenceOfRegularsEqual. The login
      // is not compared.
      if (!CodeGenerationHelpers.CodeGenerationHelper.SequenceOfRegularsEqual<global::System.String>(_Servers, other._Servers)) {
        return false;
      }
      return true;
    }
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Subsets.RootPaneSubset clone = new global::Enterprise.Configuration.Subsets.Subsets.RootPaneSubset();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      // CloneList receives the source's SubsetAction along with the list, while the clone's own
      // SubsetAction field stays unassigned.
      clone._Servers = global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneList<global::System.String>(_Servers, SubsetAction);
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Subsets {
  /// <summary>
  /// Holds a list of ConnectedServerDetails in an InterfacesObservableList typed by both the class
  /// and its interface. It exposes the list as a class array and as an ICollection of the
  /// interface.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class ConnectedServerDetailsList:
      global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetailsList,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    /// <summary>
    /// Starts as an empty list, so the array getter, Compare and Clone all work on a fresh
    /// instance.
    /// </summary>
    private global::Enterprise.Configuration.Persistence.InterfacesObservableList<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails, global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails> _ConnectedServers = new global::Enterprise.Configuration.Persistence.InterfacesObservableList<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails, global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails>();
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    public global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails[] ConnectedServers {
      get {
        return global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails>(_ConnectedServers);
      }
      set {
        // The cast goes through object, so the type check on ToList's result happens at run time.
        // An InvalidCastException is thrown if the returned list is not this
        // InvalidCastException-free observable list type.
        _ConnectedServers = (global::Enterprise.Configuration.Persistence.InterfacesObservableList<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails, global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails>)(object)global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails>(typeof(global::Enterprise.Configuration.Persistence.InterfacesObservableList<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails, global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails>), value, SubsetAction);
      }
    }
    /// <summary>
    /// The interface getter hands out the stored list itself, typed as ICollection of
    /// IConnectedServerDetails.
    /// </summary>
    global::System.Collections.Generic.ICollection<global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails> global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetailsList.ConnectedServers {
      get {
        return _ConnectedServers;
      }
      set {
        // Only the exact observable list type is accepted. Any other ICollection implementation
        // fails the cast on the next line even if CheckValue lets it through.
        CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(global::Enterprise.Configuration.Persistence.InterfacesObservableList<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails, global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails>));
        _ConnectedServers = (global::Enterprise.Configuration.Persistence.InterfacesObservableList<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails, global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails>)value;
        if (SubsetAction != null) {
          // Attaches the callback to the new list before signalling the replacement. Without it,
          // later additions to the assigned list would not reach SubsetAction.
          CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_ConnectedServers, SubsetAction);
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetailsList.ConnectedServers");
      }
    }
  
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("ConnectedServerDetailsList(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("ConnectedServers=");
      CodeGenerationHelpers.CodeGenerationHelper.CollectionToString<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails>(sb, _ConnectedServers);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetailsList other = subset as global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetailsList;
      if (other == null) {
        return false;
      }
      // The entries are compared through SequenceOfSubsetsEqual, the subset-sequence helper,
      // rather than the plain-value helper used for RootPaneSubset's strings.
      if (!CodeGenerationHelpers.CodeGenerationHelper.SequenceOfSubsetsEqual<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails>(_ConnectedServers, other._ConnectedServers)) {
        return false;
      }
      return true;
    }
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetailsList clone = new global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetailsList();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      // CloneSubsetList is given both type parameters and the current callback, so the cloned list
      // comes back as the same observable list type.
      clone._ConnectedServers = global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneSubsetList<global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails, global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails>(_ConnectedServers, SubsetAction);
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Subsets {
  /// <summary>
  /// Holds the path of the data folder as a string with a relative default.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class ProductFolders:
      global::Enterprise.Configuration.Subsets.Subsets.IProductFolders,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    /// <summary>
    /// The default is the relative path .\data\ (the doubled backslashes are C# escapes), so it
    /// resolves against whatever current directory the process has.
    /// </summary>
    private global::System.String _DataFolderPath = ".\\data\\";
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    /// <summary>
    /// This attribute repeats the field's initial value. Both must be edited together, or a fresh
    /// instance will disagree with the declared default.
    /// </summary>
    [global::Enterprise.Configuration.DefaultPropertyValue(Values = new global::System.Object[] {".\\data\\"})]
    public global::System.String DataFolderPath {
      get {
        return _DataFolderPath;
      }
      set {
        // The path is stored as given, with no normalization or existence check, before the
        // callback and validation run.
        _DataFolderPath = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DataFolderPath");
      }
    }
  
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("ProductFolders(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("DataFolderPath=");
      sb.Append(_DataFolderPath);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Subsets.ProductFolders other = subset as global::Enterprise.Configuration.Subsets.Subsets.ProductFolders;
      if (other == null) {
        return false;
      }
      // Paths are compared as exact strings, so ".\data\" and ".\data" or "./data/" count as
      // different folders.
      if (!string.Equals(_DataFolderPath, other._DataFolderPath)) {
        return false;
      }
      return true;
    }
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Subsets.ProductFolders clone = new global::Enterprise.Configuration.Subsets.Subsets.ProductFolders();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      clone._DataFolderPath = _DataFolderPath;
      return clone;
    }
  }
}
namespace Enterprise.Configuration.Subsets.Subsets {
  /// <summary>
  /// Describes one connected server as a name string plus a nested DeploymentInformation subset.
  /// The nested subset is exposed both as the concrete class and as its IDeploymentInformation
  /// interface.
  /// </summary>
  [global::System.Serializable]
  [global::Enterprise.Configuration.Persistence.PersistenceGenerated]
  public class ConnectedServerDetails:
      global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails,
      global::Enterprise.Configuration.IAuditDataHolder,
      global::Enterprise.Configuration.ISubsetBase {
  
    /// <summary>
    /// Auditing Information. Used For Subset Usage Tracking
    /// </summary>
    [global::Enterprise.Configuration.SuppressPropertyAudit]
    public string AuditDataUserLogin {
      get {
        return _AuditDataUserLogin;
      }
      set {
        _AuditDataUserLogin = value;
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
      }
    }
  
    private global::System.String _AuditDataUserLogin = "";
  
    private global::System.String _Server = "";
    
    [global::System.NonSerializedAttribute]
    private global::System.Action SubsetAction;
    
    public global::System.String Server {
      get {
        return _Server;
      }
      set {
        _Server = value;
        if (SubsetAction != null) {
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "Server");
      }
    }
    
    /// <summary>
    /// A new DeploymentInformation is created for every instance, including the throwaway one made
    /// at the start of Clone, so the nested subset is never null on a fresh object.
    /// </summary>
    private global::Enterprise.Configuration.Subsets.DeploymentInformation.DeploymentInformation _DeploymentInformation = new global::Enterprise.Configuration.Subsets.DeploymentInformation.DeploymentInformation();
    
    public global::Enterprise.Configuration.Subsets.DeploymentInformation.DeploymentInformation DeploymentInformation {
      get {
        return _DeploymentInformation;
      }
      set {
        // The public setter stores the value without CheckValue. Both this setter and the
        // interface setter pass the same interface-qualified name to ValidateProperty.
        _DeploymentInformation = value;
        if (SubsetAction != null) {
          // The callback is propagated into the new nested subset so that its own changes reach
          // this object's SubsetAction. The callback then fires once for the replacement.
          CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_DeploymentInformation, SubsetAction);
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails.DeploymentInformation");
      }
    }
    /// <summary>
    /// The interface getter returns the stored nested object itself, so changes made through it
    /// change this subset's DeploymentInformation.
    /// </summary>
    global::Enterprise.Configuration.Subsets.DeploymentInformation.IDeploymentInformation global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails.DeploymentInformation {
      get {
        return _DeploymentInformation;
      }
      set {
        // CheckValue is called with the concrete DeploymentInformation type before the cast, which
        // throws InvalidCastException for any other IDeploymentInformation implementation.
        CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(global::Enterprise.Configuration.Subsets.DeploymentInformation.DeploymentInformation));
        _DeploymentInformation = (global::Enterprise.Configuration.Subsets.DeploymentInformation.DeploymentInformation)value;
        if (SubsetAction != null) {
          CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_DeploymentInformation, SubsetAction);
          SubsetAction();
        }
        global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Subsets.IConnectedServerDetails.DeploymentInformation");
      }
    }
  
    public override string ToString() {
      global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
      sb.Append("ConnectedServerDetails(");
      sb.Append("AuditDataUserLogin=");
      sb.Append(_AuditDataUserLogin);
      sb.Append(',');
      sb.Append("Server=");
      sb.Append(_Server);
      sb.Append(',');
      sb.Append("DeploymentInformation=");
      // Appending the nested object calls its ToString, so its whole description is embedded
      // between "DeploymentInformation=" and the trailing comma.
      sb.Append(_DeploymentInformation);
      sb.Append(',');
      sb.Append(")");
      return sb.ToString();
    }


    public bool Compare(global::Enterprise.Configuration.ISubsetBase subset) {
      global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails other = subset as global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails;
      if (other == null) {
        return false;
      }
      // The server name is compared first. An ordinal mismatch returns false before the nested
      // comparison runs.
      if (!string.Equals(_Server, other._Server)) {
        return false;
      }
      // Delegates to the nested subset's own Compare. If the field has been set to null, this call
      // throws NullReferenceException instead of returning false.
      if (!_DeploymentInformation.Compare(other._DeploymentInformation)) {
        return false;
      }
      return true;
    }
    public global::Enterprise.Configuration.ISubsetBase Clone() {
      global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails clone = new global::Enterprise.Configuration.Subsets.Subsets.ConnectedServerDetails();
      clone._AuditDataUserLogin = _AuditDataUserLogin;
      clone._Server = _Server;
      // Replaces the clone's freshly constructed DeploymentInformation with a clone of the
      // source's, so source and copy do not share the nested object. The cast restores the
      // concrete type from the ISubsetBase that Clone returns.
      clone._DeploymentInformation = (global::Enterprise.Configuration.Subsets.DeploymentInformation.DeploymentInformation)_DeploymentInformation.Clone();
      return clone;
    }
  }
}
