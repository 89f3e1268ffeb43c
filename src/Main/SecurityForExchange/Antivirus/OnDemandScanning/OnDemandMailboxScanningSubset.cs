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
    using Enterprise.Configuration.Validation;
    #endregion // Standard Using declarations

    /// <summary>
    /// Represents the settings for antivirus full scanning objects of either 
    /// <see cref="ObjectType.MailBox"/> or <see cref="ObjectType.PublicFolder"/>
    /// default types.
    /// </summary>
    /// <seealso cref="Enterprise.Configuration.ISubsetBase" />
    /// <seealso cref="Enterprise.Configuration.IAuditDataHolder" />
    [PersistenceGenerated()]
    [Serializable]
    public class OnDemandMailboxScanningSubset
        : IOnDemandMailboxScanningSubset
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
            // Compare matches only this class or a subclass. Null or a different subset type
            // yields false. AuditDataUserLogin is not compared. Flags and limits are checked
            // before the object list, so a scalar difference returns without walking the list.
            OnDemandMailboxScanningSubset rhs = subset as OnDemandMailboxScanningSubset;
            if (rhs == null)
            {
                return false;
            }
            if (!this._DoLimitScanningByTime.Equals(rhs._DoLimitScanningByTime))
            {
                return false;
            }
            if (!this._DoScanMessageBody.Equals(rhs._DoScanMessageBody))
            {
                return false;
            }
            if (!this._DoScanOnlyRecentMessages.Equals(rhs._DoScanOnlyRecentMessages))
            {
                return false;
            }
            // The limits are compared even when the flags that govern them are off. Two subsets
            // with both limits disabled still differ if their day or hour values differ.
            if (!this._MessageAgeLimitInDays.Equals(rhs._MessageAgeLimitInDays))
            {
                return false;
            }
            if (!this._ScanningTimeLimitInHours.Equals(rhs._ScanningTimeLimitInHours))
            {
                return false;
            }
            if (!CodeGenerationHelper.SequenceOfSubsetsEqual(
                this._ObjectsToScan, rhs._ObjectsToScan))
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
            // The clone keeps a null SubsetAction, so its scalar setters report nothing. The
            // object list copy is made with this instance's action instead. The audit login is
            // copied even though Compare ignores it.
            OnDemandMailboxScanningSubset _result = new OnDemandMailboxScanningSubset();
            _result._AuditDataUserLogin = this._AuditDataUserLogin;
            _result._DoLimitScanningByTime = this._DoLimitScanningByTime;
            _result._DoScanMessageBody = this._DoScanMessageBody;
            _result._DoScanOnlyRecentMessages = this._DoScanOnlyRecentMessages;
            _result._MessageAgeLimitInDays = this._MessageAgeLimitInDays;
            _result._ScanningTimeLimitInHours = this._ScanningTimeLimitInHours;
            _result._ObjectsToScan = CodeGenerationHelper.CloneSubsetList<
                OnDemandMailboxScanningObject, IOnDemandMailboxScanningObject>(this._ObjectsToScan, SubsetAction);
            return _result;
        }

        /// <summary>
        /// Return a printable form of a subset.
        /// </summary>
        /// <returns>Full string for all properties.</returns>
        public override string ToString()
        {
            // A new instance prints
            // "OnDemandMailboxScanningSubset(AuditDataUserLogin=,DoLimitScanningByTime=False,DoScanMessageBody=True,DoScanOnlyRecentMessages=False,MessageAgeLimitInDays=3,ScanningTimeLimitInHours=3,ObjectsToScan="
            // followed by the helper's list text and ",)".
            StringBuilder _result = new StringBuilder();
            _result.Append("OnDemandMailboxScanningSubset(");
            _result.Append("AuditDataUserLogin=");
            _result.Append(_AuditDataUserLogin);
            _result.Append(',');
            _result.Append("DoLimitScanningByTime=");
            _result.Append(_DoLimitScanningByTime);
            _result.Append(',');
            _result.Append("DoScanMessageBody=");
            _result.Append(_DoScanMessageBody);
            _result.Append(',');
            _result.Append("DoScanOnlyRecentMessages=");
            _result.Append(_DoScanOnlyRecentMessages);
            _result.Append(',');
            _result.Append("MessageAgeLimitInDays=");
            _result.Append(_MessageAgeLimitInDays);
            _result.Append(',');
            _result.Append("ScanningTimeLimitInHours=");
            _result.Append(_ScanningTimeLimitInHours);
            _result.Append(',');
            _result.Append("ObjectsToScan=");
            CodeGenerationHelper.CollectionToString(_result, this._ObjectsToScan);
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
                // SubsetAction is not invoked here, so changing the login is not reported as a
                // change to the settings.
                _AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the time of message creation to look for infected messages should be limited.
        /// </summary>
        /// <value>The do limit scanning by time indicator.</value>
        /// <defaultValue>False</defaultValue>
        [DefaultPropertyValue(false)]
        public bool DoLimitScanningByTime
        {
            get
            {
                return _DoLimitScanningByTime;
            }
            set
            {
                _DoLimitScanningByTime = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DoLimitScanningByTime");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the message body of messages scanned as infected, should be scanned.
        /// </summary>
        /// <value>The do scan message body indicator.</value>
        /// <defaultValue>True</defaultValue>
        [DefaultPropertyValue(true)]
        public bool DoScanMessageBody
        {
            get
            {
                return _DoScanMessageBody;
            }
            set
            {
                // This field starts true, matching DefaultPropertyValue(true). The other two flags
                // start false by default.
                _DoScanMessageBody = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DoScanMessageBody");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the messages, having created time 'lower' than currently set age limit, will be scanned.
        /// </summary>
        /// <value>The do scan only recent messages indicator.</value>
        /// <defaultValue>False</defaultValue>
        [DefaultPropertyValue(false)]
        public bool DoScanOnlyRecentMessages
        {
            get
            {
                return _DoScanOnlyRecentMessages;
            }
            set
            {
                _DoScanOnlyRecentMessages = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DoScanOnlyRecentMessages");
            }
        }

        /// <summary>
        /// Gets or sets a message age (in days) to limit the antivirus scanning process with.
        /// </summary>
        /// <value>The message age limit in days value.</value>
        /// <defaultValue>3</defaultValue>
        [DefaultPropertyValue(3)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 364)]
        public int MessageAgeLimitInDays
        {
            get
            {
                return _MessageAgeLimitInDays;
            }
            set
            {
                // The value is stored and SubsetAction runs before ValidateProperty checks the 1
                // to 364 range. An out-of-range value such as 0 or 365 is therefore already held
                // and reported when validation sees it. The initial 3 is in range and must match
                // DefaultPropertyValue(3).
                _MessageAgeLimitInDays = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "MessageAgeLimitInDays");
            }
        }

        /// <summary>
        /// Gets or sets a time (in hours) to restrict Antivirus Scanning process with.
        /// </summary>
        /// <value>The scanning time limit in hours value.</value>
        /// <defaultValue>3</defaultValue>
        [DefaultPropertyValue(3)]
        [IntRangeValidator(LowerBound = 1, UpperBound = 168)]
        public int ScanningTimeLimitInHours
        {
            get
            {
                return _ScanningTimeLimitInHours;
            }
            set
            {
                // The allowed range is 1 to 168 hours, which is up to 7 days of 24 hours; the
                // default is 3. As with the day limit, the value is stored and reported before
                // ValidateProperty runs.
                _ScanningTimeLimitInHours = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ScanningTimeLimitInHours");
            }
        }

        /// <summary>
        /// Gets and sets the set of objects (array or collection) which 'background' processing is enabled for.
        /// </summary>
        /// <value>The objects to scan value.</value>
        public OnDemandMailboxScanningObject[] ObjectsToScan
        {
            get
            {
                return CodeGenerationHelper.ToArray(_ObjectsToScan);
            }
            set
            {
                // This setter neither invokes SubsetAction nor validates. The action only goes to
                // ToList together with the array.
                _ObjectsToScan = (InterfacesObservableList<OnDemandMailboxScanningObject, IOnDemandMailboxScanningObject>)CodeGenerationHelper.ToList(
                    typeof(InterfacesObservableList<OnDemandMailboxScanningObject, IOnDemandMailboxScanningObject>), value, SubsetAction);
            }
        }

        /// <summary>
        /// Gets or sets a set (collection) of On Demand Mailbox Scanning objects.
        /// </summary>
        /// <value>The objects to scan value.</value>
        IList<IOnDemandMailboxScanningObject> IOnDemandMailboxScanningSubset.ObjectsToScan
        {
            get
            {
                // Returns the live backing list. Items added through it change this subset without
                // passing through a setter.
                return _ObjectsToScan;
            }
            set
            {
                // CheckValue guards the cast below. The caller's list instance becomes the backing
                // store without copying.
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<OnDemandMailboxScanningObject, IOnDemandMailboxScanningObject>));
                _ObjectsToScan = (InterfacesObservableList<OnDemandMailboxScanningObject, IOnDemandMailboxScanningObject>)value;
                if (SubsetAction != null)
                {
                    // A modify action is attached to the new list only when this subset has one.
                    CodeGenerationHelper.SetActionOnModify(_ObjectsToScan, SubsetAction);
                    SubsetAction();
                }
                // This must match the full name of the explicit interface member and change with
                // any rename of the interface.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.IOnDemandMailboxScanningSubset.ObjectsToScan");
            }
        }

        #endregion // Subset properties

        #region Members
        /// <summary>
        /// Backend storage for <see cref="DoScanMessageBody"/> property.
        /// </summary>
        private bool _DoScanMessageBody = true;

        /// <summary>
        /// Backend storage for <see cref="MessageAgeLimitInDays"/> property.
        /// </summary>
        private int _MessageAgeLimitInDays = 3;

        /// <summary>
        /// Backend storage for <see cref="ScanningTimeLimitInHours"/> property.
        /// </summary>
        private int _ScanningTimeLimitInHours = 3;

        /// <summary>
        /// Backend storage for <see cref="AuditDataUserLogin"/> property.
        /// </summary>
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Backend storage for <see cref="DoLimitScanningByTime"/> property.
        /// </summary>
        private bool _DoLimitScanningByTime;

        /// <summary>
        /// Backend storage for <see cref="DoScanOnlyRecentMessages"/> property.
        /// </summary>
        private bool _DoScanOnlyRecentMessages;

        /// <summary>
        /// Backend storage for <see cref="ObjectsToScan"/> property.
        /// </summary>
        private InterfacesObservableList<OnDemandMailboxScanningObject, IOnDemandMailboxScanningObject> _ObjectsToScan =
        new InterfacesObservableList<OnDemandMailboxScanningObject, IOnDemandMailboxScanningObject>();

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

    /// <summary>
    /// Represents a set of Mailbox scanning objects which have 'background' processing enabled.
    /// </summary>
    /// <seealso cref="Enterprise.Configuration.ISubsetBase" />
    /// <seealso cref="Enterprise.Configuration.IAuditDataHolder" />
    [PersistenceGenerated()]
    [Serializable]
    public class OnDemandMailboxScanningPublicFolderPaths
        : IOnDemandMailboxScanningPublicFolderPaths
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
            // Only the path lists are compared. The audit login is ignored, and null or another
            // subset type yields false.
            OnDemandMailboxScanningPublicFolderPaths rhs = subset as OnDemandMailboxScanningPublicFolderPaths;
            if (rhs == null)
            {
                return false;
            }
            if (!CodeGenerationHelper.SequenceOfRegularsEqual(
                this._PublicFolderPaths, rhs._PublicFolderPaths))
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
            // The clone's SubsetAction stays null. The path list goes through CloneList with this
            // instance's action.
            OnDemandMailboxScanningPublicFolderPaths _result = new OnDemandMailboxScanningPublicFolderPaths();
            _result._AuditDataUserLogin = this._AuditDataUserLogin;
            _result._PublicFolderPaths = CodeGenerationHelper.CloneList(this._PublicFolderPaths, SubsetAction);
            return _result;
        }

        /// <summary>
        /// Return a printable form of a subset.
        /// </summary>
        /// <returns>Full string for all properties.</returns>
        public override string ToString()
        {
            // A new instance prints
            // "OnDemandMailboxScanningPublicFolderPaths(AuditDataUserLogin=,PublicFolderPaths="
            // followed by the helper's list text and ",)".
            StringBuilder _result = new StringBuilder();
            _result.Append("OnDemandMailboxScanningPublicFolderPaths(");
            _result.Append("AuditDataUserLogin=");
            _result.Append(_AuditDataUserLogin);
            _result.Append(',');
            _result.Append("PublicFolderPaths=");
            CodeGenerationHelper.CollectionToString(_result, this._PublicFolderPaths);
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
                _AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        /// <summary>
        /// Gets and sets the collection of Public Folder paths which
        /// 'background' processing is enabled for.
        /// </summary>
        /// <value>The public folder paths.</value>
        public string[] PublicFolderPaths
        {
            get
            {
                return CodeGenerationHelper.ToArray(_PublicFolderPaths);
            }
            set
            {
                // Unlike the interface setter, there is no cast, no SubsetAction call and no
                // validation here. The action only travels with the array into ToList.
                _PublicFolderPaths = CodeGenerationHelper.ToList(
                    typeof(ObjectList<string>), value, SubsetAction);
            }
        }


        /// <summary>
        /// Gets or sets the collection of Public Folder paths.
        /// </summary>
        /// <value>The public folder paths.</value>
        IList<string> IOnDemandMailboxScanningPublicFolderPaths.PublicFolderPaths
        {
            get
            {
                // Returns the backing list itself, so edits through it change this subset
                // directly.
                return _PublicFolderPaths;
            }
            set
            {
                // CheckValue guards the cast to ObjectList<string>. The given list is kept by
                // reference.
                CodeGenerationHelper.CheckValue(value, typeof(ObjectList<string>));
                _PublicFolderPaths = (ObjectList<string>)value;
                if (SubsetAction != null)
                {
                    // The list is wired and the change reported only when SubsetAction is set.
                    // Because the field is NonSerialized, it is null after deserialization.
                    CodeGenerationHelper.SetActionOnModify(_PublicFolderPaths, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antivirus.IOnDemandMailboxScanningPublicFolderPaths.PublicFolderPaths");
            }
        }

        #endregion // Subset properties

        #region Members
        /// <summary>
        /// Backend storage for <see cref="AuditDataUserLogin"/> property.
        /// </summary>
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Backend storage for <see cref="PublicFolderPaths"/> property.
        /// </summary>
        private ObjectList<string> _PublicFolderPaths =
        new ObjectList<string>();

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
