/*
 * Keeps an Enabled flag and an observable list of ExpandedScanExcludedItem entries, with the audit
 * login alongside. The list is exposed two ways, both backed by the single _List field: as an
 * array through the public List property, and as an IList through IEntityList. Setters for Enabled
 * and the interface list store the value, fire the optional SubsetAction callback, then run
 * ValidateProperty. Compare, Clone and ToString cover the flag and the list.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    using Configuration.SecurityForExchange.ScanExcludedItem;
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    [Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
    [System.Serializable]
    public class GroupExpandedAntivirusUserScanExclusions : IGroupExpandedAntivirusUserScanExclusions, IEntityListSettings<IExpandedScanExcludedItem>, IEntityList<IExpandedScanExcludedItem>, IAuditDataHolder, ISubsetBase
    {
        private bool _Enabled;
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// Starts as an empty list, so the getters, Compare and Clone always find a list even
        /// before anything is assigned.
        /// </summary>
        private Enterprise.Configuration.Persistence.InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem> _List = new Enterprise.Configuration.Persistence.InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>();
        /// <summary>
        /// Marked NonSerialized, so a deserialized or newly cloned instance has no callback and its
        /// setters skip notification.
        /// </summary>
        [System.NonSerialized()]
        private System.Action SubsetAction;

        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            // Fires no callback, so changing only the audit login is not reported as a
            // modification.
            set
            {
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                this._Enabled = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "Enabled");
            }
        }

        public ExpandedScanExcludedItem[] List
        {
            get
            {
                return CodeGenerationHelper.ToArray(this._List);
            }
            // Rebuilds _List from the array through CodeGenerationHelper.ToList and hands it this
            // instance's callback. Unlike the other setters, it neither fires the callback nor
            // calls ValidateProperty.
            set
            {
                this._List = ((Enterprise.Configuration.Persistence.InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>)(CodeGenerationHelper.ToList(typeof(Enterprise.Configuration.Persistence.InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>), value, this.SubsetAction)));
            }
        }

        /// <summary>
        /// The getter returns the stored list itself, so items added or removed through the
        /// interface change this object's list directly.
        /// </summary>
        IList<IExpandedScanExcludedItem> IEntityList<IExpandedScanExcludedItem>.List
        {
            get
            {
                return this._List;
            }
            // CheckValue checks the argument against InterfacesObservableList before the cast, so
            // a plain List<IExpandedScanExcludedItem> cannot be stored because the cast would
            // throw. If a callback exists, the new list is passed to SetActionOnModify before the
            // callback fires. Validation uses the full interface member name.
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(Enterprise.Configuration.Persistence.InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>));
                this._List = ((Enterprise.Configuration.Persistence.InterfacesObservableList<ExpandedScanExcludedItem, IExpandedScanExcludedItem>)(value));
                if ((this.SubsetAction != null))
                {
                    CodeGenerationHelper.SetActionOnModify(this._List, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.ScanExcludedItem.IExpandedScanExcludedItem>.List");
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("GroupExpandedAntivirusUserScanExclusions(");
            str.Append("AuditDataUserLogin=");
            str.Append(this._AuditDataUserLogin);
            str.Append(',');
            str.Append("Enabled=");
            str.Append(this._Enabled);
            str.Append(',');
            str.Append("List=");
            // The list is written into the same builder through CollectionToString instead of
            // being appended as one object.
            CodeGenerationHelper.CollectionToString(str, this._List);
            str.Append(',');
            str.Append(")");
            return str.ToString();
        }

        /// <summary>
        /// AuditDataUserLogin is ignored. Equality needs the same Enabled value and
        /// SequenceOfSubsetsEqual over the two lists. A null or other-typed argument returns false.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            GroupExpandedAntivirusUserScanExclusions tmpSubset = (subset as GroupExpandedAntivirusUserScanExclusions);
            if ((tmpSubset == null))
            {
                return false;
            }
            if ((this._Enabled.Equals(tmpSubset._Enabled) == false))
            {
                return false;
            }
            if ((CodeGenerationHelper.SequenceOfSubsetsEqual(this._List, tmpSubset._List) == false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The list is copied through CloneSubsetList, which receives this instance's SubsetAction,
        /// while the new object's own SubsetAction field stays null.
        /// </summary>
        public ISubsetBase Clone()
        {
            GroupExpandedAntivirusUserScanExclusions tmpSubset = new GroupExpandedAntivirusUserScanExclusions();
            tmpSubset._AuditDataUserLogin = this._AuditDataUserLogin;
            tmpSubset._Enabled = this._Enabled;
            tmpSubset._List = CodeGenerationHelper.CloneSubsetList(this._List, this.SubsetAction);
            return tmpSubset;
        }
    }
}
