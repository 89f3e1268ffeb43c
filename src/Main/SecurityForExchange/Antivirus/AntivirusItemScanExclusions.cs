namespace Configuration.SecurityForExchange.Antivirus
{
    #region Standard Using declarations
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Enterprise.Configuration;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets;
    using Configuration.SecurityForExchange.ScanExcludedItem;
    #endregion // Standard Using declarations

    /// <summary>
    /// Represents the item scan exclusions settings for Antivirus scanning.
    /// </summary>
    /// <seealso cref="Enterprise.Configuration.ISubsetBase" />
    /// <seealso cref="Enterprise.Configuration.Subsets.IEntityListSettings&lt;Configuration.SecurityForExchange.ScanExcludedItem.IScanExcludedItem&gt;" />
    /// <seealso cref="Enterprise.Configuration.Subsets.IEntityList&lt;Configuration.SecurityForExchange.ScanExcludedItem.IScanExcludedItem&gt;" />
    /// <seealso cref="Enterprise.Configuration.IAuditDataHolder" />
    [PersistenceGenerated()]
    [Serializable]
    public class AntivirusItemScanExclusions
        : IAntivirusItemScanExclusions
    {
        #region ISubsetBase implementation

        /// <summary>
        /// Performs the equipment test to another subset of same type.
        /// </summary>
        /// <param name="subset" type="Enterprise.Configuration.ISubsetBase">The subset to compare
        /// with this instance of the subset to.</param>
        /// <returns>True is all properties are the same, otherwise False.</returns>
        public bool Compare(ISubsetBase subset)
        {
            // Compare matches only instances of this class or a subclass. Null or any other subset
            // type returns false instead of throwing. AuditDataUserLogin is never compared, so two
            // subsets that differ only in the recorded login are equal.
            AntivirusItemScanExclusions rhs = subset as AntivirusItemScanExclusions;
            if (rhs == null)
            {
                return false;
            }
            if (!this._Enabled.Equals(rhs._Enabled))
            {
                return false;
            }
            // The list is compared last, so a difference in Enabled returns before the list is
            // walked.
            if (!CodeGenerationHelper.SequenceOfSubsetsEqual(
                this._List, rhs._List))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Performs a member-wise clone (deep copy).
        /// </summary>
        /// <returns>A copy of the subset data object.</returns>
        public ISubsetBase Clone()
        {
            // The clone's own SubsetAction stays null, so setting Enabled on the copy reports
            // nothing. Only the list copy is given this instance's action. The login is copied
            // even though Compare ignores it.
            AntivirusItemScanExclusions _result = new AntivirusItemScanExclusions();
            _result._AuditDataUserLogin = this._AuditDataUserLogin;
            _result._Enabled = this._Enabled;
            _result._List = CodeGenerationHelper.CloneSubsetList<
                ScanExcludedItem, IScanExcludedItem>(this._List, SubsetAction);
            return _result;
        }

        /// <summary>
        /// Return a printable form of a subset.
        /// </summary>
        /// <returns>Full string for all properties.</returns>
        public override string ToString()
        {
            // The output always has a comma before the closing parenthesis. A new instance prints
            // "AntivirusItemScanExclusions(AuditDataUserLogin=,Enabled=False,List=" followed by
            // the helper's list text and ",)".
            StringBuilder _result = new StringBuilder();
            _result.Append("AntivirusItemScanExclusions(");
            _result.Append("AuditDataUserLogin=");
            _result.Append(_AuditDataUserLogin);
            _result.Append(',');
            _result.Append("Enabled=");
            _result.Append(_Enabled);
            _result.Append(',');
            _result.Append("List=");
            CodeGenerationHelper.CollectionToString(_result, this._List);
            _result.Append(',');
            _result.Append(")");
            return _result.ToString();
        }

        #endregion // ISubsetBase implementation

        #region Subset properties

        /// <summary>
        /// Gets or sets the user login recorded with the audit data.
        /// </summary>
        /// <value>The audit data user login value.</value>
        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get
            {
                return _AuditDataUserLogin;
            }
            set
            {
                // SubsetAction is not invoked here, so a login change alone is not reported as a
                // data change.
                _AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether item scan exclusions are enabled.
        /// </summary>
        /// <value>The enabled indicator.</value>
        /// <defaultValue>False</defaultValue>
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                // The value is stored and reported before ValidateProperty runs, so both see the
                // new value. SubsetAction is NonSerialized, so it is null after deserialization
                // and nothing is reported until it is set again.
                _Enabled = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "Enabled");
            }
        }

        /// <summary>
        /// Gets or sets a list of items excluded from Antivirus scanning.
        /// </summary>
        /// <value>The list value.</value>
        public ScanExcludedItem[] List
        {
            get
            {
                return CodeGenerationHelper.ToArray(_List);
            }
            set
            {
                // This setter neither invokes SubsetAction nor validates. The action is only
                // passed to ToList along with the array.
                _List = (InterfacesObservableList<ScanExcludedItem, IScanExcludedItem>)CodeGenerationHelper.ToList(
                    typeof(InterfacesObservableList<ScanExcludedItem, IScanExcludedItem>), value, SubsetAction);
            }
        }

        /// <summary>
        /// Gets or sets a list of items excluded from Antivirus scanning.
        /// </summary>
        /// <value>The list value.</value>
        IList<IScanExcludedItem> IEntityList<IScanExcludedItem>.List
        {
            get
            {
                // Returns the backing list itself. Callers that add or remove items change this
                // subset directly, without passing through a setter.
                return _List;
            }
            set
            {
                // CheckValue guards the cast below. The caller's list object becomes the backing
                // store as is, without copying.
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ScanExcludedItem, IScanExcludedItem>));
                _List = (InterfacesObservableList<ScanExcludedItem, IScanExcludedItem>)value;
                if (SubsetAction != null)
                {
                    // A modify action is attached to the new list only when this subset has one.
                    CodeGenerationHelper.SetActionOnModify(_List, SubsetAction);
                    SubsetAction();
                }
                // This is the fully qualified name of the explicit interface member. It must
                // change if the interface or its namespace is renamed.
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.ScanExcludedItem.IScanExcludedItem>.List");
            }
        }

        #endregion // Subset properties

        #region Members
        /// <summary>
        /// Backend storage for <see cref="AuditDataUserLogin"/> property.
        /// </summary>
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Backend storage for <see cref="Enabled"/> property.
        /// </summary>
        private bool _Enabled;

        /// <summary>
        /// Backend storage for <see cref="List"/> property.
        /// </summary>
        private InterfacesObservableList<ScanExcludedItem, IScanExcludedItem> _List =
        new InterfacesObservableList<ScanExcludedItem, IScanExcludedItem>();

        #endregion // Members

        #region ISubsetBase contract support member
        /// <summary>
        /// Used to store delegate that is invoked on any change of 
        /// data within this subset instance.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
        #endregion // ISubsetBase contract support member
    }
}
