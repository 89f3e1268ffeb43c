/*
 * Holds the DNS blacklist filter settings: an Enabled flag, an ordered list of DnsListItem zone
 * entries, and an audit login. The Enabled setter and the interface list setter first store the
 * value. They then call the optional SubsetAction callback to signal the change and finally ask
 * CodeGenerationHelper to validate the property by name. Compare checks Enabled and the list and
 * ignores the login. Clone copies all three fields, with the list copied through the helper.
 */
namespace Enterprise.Configuration.Subsets
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using Enterprise.Resources;
    using Enterprise.Resources.Validation.Messages;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Validation;

    /// <summary>
    /// Antispam.Dns.Blacklist filter settings.
    /// </summary>
    [Serializable]
    [OverrideInheritedPropertyUserFriendlyName()]
    [PersistenceGeneratedAttribute()]
    public class AntispamDnsBlacklistSettings : IAntispamDnsBlacklistSettings
    {
        /// <summary>
        /// Has no initializer, so a new instance starts with the filter off (false).
        /// </summary>
        private bool _Enabled;
        
        /// <summary>
        /// Change callback, possibly null; every setter that uses it checks for null first. Being
        /// NonSerialized, it is null again after binary deserialization until something attaches
        /// one.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

        /// <summary>
        /// This setter validates but never calls SubsetAction, so changing only the login does not
        /// signal a modification.
        /// </summary>
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
          get { return _AuditDataUserLogin; }
          set
          {
            _AuditDataUserLogin = value;
						CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
          }
        }
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// filter enabled state.
        /// </summary>
        public bool Enabled
        {
          get { return _Enabled; }
          set
          {
            // The field is written before the callback and validation run, so both see the new
            // value.
            _Enabled = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "Enabled");
          }
        }

        /// <summary>
        /// The list starts empty rather than null, so the getters, ToString, Compare and Clone work
        /// on a fresh instance.
        /// </summary>
        private InterfacesObservableList<DnsListItem, IDnsListItem> _List = new InterfacesObservableList<DnsListItem, IDnsListItem>();
        /// <summary>
        /// List of items.
        /// </summary>
        public DnsListItem[] List
        {
          get { return CodeGenerationHelper.ToArray(_List); }
          set
          {
              // The helper builds the stored list from the array and is given SubsetAction. This
              // setter itself neither fires the callback nor calls ValidateProperty.
              _List = (InterfacesObservableList<DnsListItem, IDnsListItem>)CodeGenerationHelper.ToList(typeof(InterfacesObservableList<DnsListItem, IDnsListItem>), value, SubsetAction);
          }
        }


        /// <summary>
        /// The explicit interface view returns the stored list object itself, not an array.
        /// </summary>
        IList<IDnsListItem> IEntityList<IDnsListItem>.List
        {
          get { return _List; }
          set
          {
            // The cast on the next line accepts only the exact observable list type, and
            // CheckValue is handed that same type first.
            CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<DnsListItem, IDnsListItem>));
            _List = (InterfacesObservableList<DnsListItem, IDnsListItem>)value;
						if (SubsetAction != null)
						{
						    // The new list receives the callback before it fires; with no callback
						    // attached, the list is stored without one.
						    CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Enterprise.Configuration.Subsets.IDnsListItem>.List");
          }
        }

        /// <summary>
        /// Gives output such as
        /// AntispamDnsBlacklistSettings(AuditDataUserLogin=admin,Enabled=True,List=…,), where the
        /// bool prints as True or False and the helper formats the list.
        /// </summary>
        public override string ToString()
        {
            StringBuilder toStringBuilder = new StringBuilder();
            toStringBuilder.Append("AntispamDnsBlacklistSettings(");
            toStringBuilder.Append("AuditDataUserLogin=");
            toStringBuilder.Append(_AuditDataUserLogin);
            toStringBuilder.Append(',');
            toStringBuilder.Append("Enabled=");
            toStringBuilder.Append(_Enabled);
            toStringBuilder.Append(',');
            toStringBuilder.Append("List=");
            CodeGenerationHelper.CollectionToString(toStringBuilder, _List);
            toStringBuilder.Append(',');
            toStringBuilder.Append(")");
            return toStringBuilder.ToString();
        }


        /// <summary>
        /// Returns false for null or for anything that is not an AntispamDnsBlacklistSettings;
        /// otherwise Enabled decides first and the list second.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AntispamDnsBlacklistSettings typedSubset = subset as AntispamDnsBlacklistSettings;
            if (typedSubset == null) return false;
            
            if (!_Enabled.Equals(typedSubset._Enabled))
            {
               return false;
            }
            if (!CodeGenerationHelper.SequenceOfSubsetsEqual(_List, typedSubset._List)) return false;
            return true;
        }

        /// <summary>
        /// The clone's own SubsetAction field is left unset, while the current callback is passed
        /// to the helper that copies the list.
        /// </summary>
        public ISubsetBase Clone()
        {
            AntispamDnsBlacklistSettings clone = new AntispamDnsBlacklistSettings();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._Enabled = _Enabled;
            clone._List = CodeGenerationHelper.CloneSubsetList(_List, SubsetAction);
            return clone;
        }
    }
}
