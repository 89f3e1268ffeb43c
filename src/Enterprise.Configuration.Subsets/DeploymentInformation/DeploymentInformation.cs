/*
 * Defines four settings subsets that describe a deployment: backend database connection settings,
 * server version and install path, and a DeploymentInformation that owns a list of
 * ComponentInformation entries. The scalar subsets share one pattern: each tracked setter stores
 * the value, invokes the optional SubsetAction callback, then validates the property by name
 * through CodeGenerationHelper. DeploymentInformation differs because its state is an observable
 * list, so the callback must also be attached to the list itself for element edits to be reported.
 * In each class Compare ignores AuditDataUserLogin, while ToString and Clone include it.
 */
using System;
using System.Collections.Generic;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.CodeGenerationHelpers;

namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    /// <summary>
    /// Backend database settings; for a new instance all four strings and the audit login start
    /// empty rather than null.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class BackendDatabaseConfiguration2 : IBackendDatabaseConfiguration2, IAuditDataHolder
    {
        private string _SqlServerName = "";
        private string _DatabaseName = "";
        private string _FailoverPartner = "";
        private string _AdditionalConnectionParametes = "";
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// NonSerialized change callback; it is null after deserialization, and the setters then
        /// only validate.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

        #region interface IBackendDatabaseConfiguration2

        /// <summary>
        /// gets or sets additional connection parameters which will be added to the connection string.
        /// </summary>
        /// <remarks>
        /// additional connection parameters should be separated by semicolons.
        /// </remarks>
        public string AdditionalConnectionParametes
        {
            get { return _AdditionalConnectionParametes; }
            set
            {
                // The value is stored exactly as given; no separator handling or trimming happens
                // here.
                _AdditionalConnectionParametes = value;
                // Listeners are notified before validation runs, so they observe the new value
                // first.
                if(SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "AdditionalConnectionParametes");
            }
        }

        /// <summary>
        /// Audit login: excluded from auditing by attribute, fires no callback, and is left out of
        /// Compare.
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
        /// gets or sets the name of the backend database.
        /// </summary>
        public string DatabaseName
        {
            get { return _DatabaseName; }
            set
            {
                _DatabaseName = value;
                if(SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "DatabaseName");
            }
        }

        /// <summary>
        /// gets or sets the name of the failover partner for the host integration server.
        /// </summary>
        public string FailoverPartner
        {
            get { return _FailoverPartner; }
            set
            {
                _FailoverPartner = value;
                if(SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "FailoverPartner");
            }
        }

        /// <summary>
        /// gets or sets the name of the SQL server.
        /// </summary>
        public string SqlServerName
        {
            get { return _SqlServerName; }
            set
            {
                _SqlServerName = value;
                if(SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "SqlServerName");
            }
        }

        #endregion

        #region ISubset Members

        /// <summary>
        /// Just a helper method, not mandantory fo the framework
        /// </summary>
        public override string ToString()
        {
            // Emits all five fields in alphabetical order, the audit login included, each with a
            // trailing comma; a default instance gives
            // BackendDatabaseConfiguration2(AdditionalConnectionParametes=,AuditDataUserLogin=,DatabaseName=,FailoverPartner=,SqlServerName=,).
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.Append("BackendDatabaseConfiguration2(");
            b.Append("AdditionalConnectionParametes=");
            b.Append(_AdditionalConnectionParametes);
            b.Append(',');
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("DatabaseName=");
            b.Append(_DatabaseName);
            b.Append(',');
            b.Append("FailoverPartner=");
            b.Append(_FailoverPartner);
            b.Append(',');
            b.Append("SqlServerName=");
            b.Append(_SqlServerName);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            // Null or a different subset type fails the cast and returns false.
            BackendDatabaseConfiguration2 obj = subset as BackendDatabaseConfiguration2;
             
            if (obj == null)
                return false;

            // Each string is compared ordinally and case-sensitively, so a server name that
            // differs only in letter case counts as different; the first mismatch returns false.
            if (!string.Equals(this._AdditionalConnectionParametes, obj._AdditionalConnectionParametes))
            {
                return false;
            }
            if (!string.Equals(this._DatabaseName, obj._DatabaseName))
            {
                return false;
            }
            if (!string.Equals(this._FailoverPartner, obj._FailoverPartner))
            {
                return false;
            }
            if (!string.Equals(this._SqlServerName, obj._SqlServerName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clone is implemented not quite correctly in .NET, so lets do it this way.
        /// </summary>
        public ISubsetBase Clone()
        {
            // Copies fields straight into the new instance, bypassing the setters: no callback, no
            // validation, and the clone's SubsetAction stays null.
            BackendDatabaseConfiguration2 obj = new BackendDatabaseConfiguration2();

            obj._AdditionalConnectionParametes = _AdditionalConnectionParametes;
            obj._AuditDataUserLogin = _AuditDataUserLogin;
            obj._DatabaseName = _DatabaseName;
            obj._FailoverPartner = _FailoverPartner;
            obj._SqlServerName = _SqlServerName;

            return obj;
        }

        #endregion
    }

    /// <summary>
    /// Server version and installation path held as free-form strings; no validator attribute
    /// restricts either of them.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class ServerInformationSubset : IServerInformationSubset, IAuditDataHolder
    {
        private string _Version = "";
        private string _InstallationPath = "";
        private string _AuditDataUserLogin = "";

        [NonSerialized]
        private Action SubsetAction;

        #region IServerInformationSubset Members

        /// <summary>
        /// Audit login, grouped here with the interface members; it fires no callback, and Compare
        /// skips it.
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

        public string InstallationPath
        {
            get { return _InstallationPath; }
            set
            {
                _InstallationPath = value;
                // The listener sees the new path before validation runs.
                if (SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "InstallationPath");
            }
        }

        public string Version
        {
            get { return _Version; }
            set
            {
                _Version = value;
                if (SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "Version");
            }
        }

        #endregion

        #region ISubset Members

        /// <summary>
        /// Just a helper method, not mandantory fo the framework
        /// </summary>
        public override string ToString()
        {
            // A default instance renders as
            // ServerInformationSubset(AuditDataUserLogin=,InstallationPath=,Version=,).
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.Append("ServerInformationSubset(");
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("InstallationPath=");
            b.Append(_InstallationPath);
            b.Append(',');
            b.Append("Version=");
            b.Append(_Version);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            ServerInformationSubset obj = subset as ServerInformationSubset;
             
            if (obj == null)
                return false;

            // Version is compared as a plain ordinal string, so two differently written strings
            // for the same version are treated as different.
            if (!string.Equals(this._InstallationPath, obj._InstallationPath))
            {
                return false;
            }
            if (!string.Equals(this._Version, obj._Version))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clone is implemented not quite correctly in .NET, so lets do it this way.
        /// </summary>
        public ISubsetBase Clone()
        {
            // Direct field copy; the clone has no callback.
            ServerInformationSubset obj = new ServerInformationSubset();

            obj._AuditDataUserLogin = _AuditDataUserLogin;
            obj._InstallationPath = _InstallationPath;
            obj._Version = _Version;

            return obj;
        }

        #endregion
    }

    /// <summary>
    /// Root subset for deployed components; it owns a component list that starts empty.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class DeploymentInformation : IDeploymentInformation, IAuditDataHolder
    {
        /// <summary>
        /// The backing list is typed by both the concrete ComponentInformation and
        /// IComponentInformation so it can serve both Components properties; each setter below
        /// replaces the whole list rather than editing it in place.
        /// </summary>
        private InterfacesObservableList<ComponentInformation, IComponentInformation> _Components = new InterfacesObservableList<ComponentInformation, IComponentInformation>();
        private string _AuditDataUserLogin = "";

        [NonSerialized]
        private Action SubsetAction;

        #region IDeploymentInformation Members

        /// <summary>
        /// Array view of the list for callers using the concrete class;
        /// CodeGenerationHelper.ToArray builds it on every get.
        /// </summary>
        public ComponentInformation[] Components
        {
            get { return CodeGenerationHelper.ToArray<ComponentInformation>(_Components); }
            // Builds a new list of the exact observable type from the array and hands SubsetAction
            // to it. Unlike the scalar setters, this setter neither invokes SubsetAction itself
            // nor calls ValidateProperty.
            set { _Components = (InterfacesObservableList<ComponentInformation, IComponentInformation>)(object)CodeGenerationHelper.ToList<ComponentInformation>(typeof(InterfacesObservableList<ComponentInformation, IComponentInformation>), value, SubsetAction); }
        }
        /// <summary>
        /// The interface view returns the live list, so adding or removing items through it changes
        /// this subset directly.
        /// </summary>
        ICollection<IComponentInformation> IDeploymentInformation.Components
        {
            get { return _Components; }
            set
            {
                // The cast on the next line succeeds only for an InterfacesObservableList of these
                // two type arguments; CheckValue receives that required type first.
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<ComponentInformation, IComponentInformation>));
                _Components = (InterfacesObservableList<ComponentInformation, IComponentInformation>)value;
                // The callback is attached to the new list only when one exists; while
                // SubsetAction is null the list is stored without it.
                if (SubsetAction != null)
                {
                    // Attaching happens before firing, so the list is already wired when listeners
                    // react to the replacement.
                    CodeGenerationHelper.SetActionOnModify(_Components, SubsetAction);
                    SubsetAction();
                }
                // The explicit interface member is validated under its fully qualified name rather
                // than plain Components, so any rule keyed to it must use this exact string.
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.DeploymentInformation.IDeploymentInformation.Components");
            }
        }

        #endregion

        #region IAuditDataHolder Members

        /// <summary>
        /// Audit login; it fires no callback and does not take part in Compare.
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

        #endregion

        #region ISubset Members

        /// <summary>
        /// Just a helper method, not mandantory fo the framework
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.Append("DeploymentInformation(");
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("Components=");
            // CollectionToString writes the components into the same builder, between the label
            // and the following comma.
            CodeGenerationHelper.CollectionToString(b, _Components);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            DeploymentInformation obj = subset as DeploymentInformation;
             
            if (obj == null)
                return false;

            // Equality rests entirely on the component lists as judged by SequenceOfSubsetsEqual;
            // the audit login is ignored.
            if (!CodeGenerationHelper.SequenceOfSubsetsEqual(_Components, obj._Components))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clone is implemented not quite correctly in .NET, so lets do it this way.
        /// </summary>
        public ISubsetBase Clone()
        {
            DeploymentInformation obj = new DeploymentInformation();

            obj._AuditDataUserLogin = _AuditDataUserLogin;
            // The list is cloned through CloneSubsetList and handed this instance's SubsetAction,
            // while the clone object's own SubsetAction field stays null; the audit login is
            // copied directly.
            obj._Components = CodeGenerationHelper.CloneSubsetList<ComponentInformation, IComponentInformation>(_Components, SubsetAction);

            return obj;
        }

        #endregion
    }

    /// <summary>
    /// One deployed component, identified by a string id that starts empty.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class ComponentInformation : IComponentInformation, IAuditDataHolder
    {
        private string _ComponentId = "";
        private string _AuditDataUserLogin = "";

        [NonSerialized]
        private Action SubsetAction;

        #region IComponentInformation Members

        public string ComponentId
        {
            get { return _ComponentId; }
            set
            {
                _ComponentId = value;
                // Notifies listeners of the new id before validation.
                if (SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ComponentId");
            }
        }

        #endregion

        #region IAuditDataHolder Members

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

        #endregion

        #region ISubset Members

        /// <summary>
        /// Just a helper method, not mandantory fo the framework
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.Append("ComponentInformation(");
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("ComponentId=");
            b.Append(_ComponentId);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            // Null or another type yields false; otherwise only ComponentId matters, compared
            // ordinally.
            ComponentInformation obj = subset as ComponentInformation;
             
            if (obj == null)
                return false;

            if (!string.Equals(this._ComponentId, obj._ComponentId))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clone is implemented not quite correctly in .NET, so lets do it this way.
        /// </summary>
        public ISubsetBase Clone()
        {
            // Direct copy with no callback and no validation.
            ComponentInformation obj = new ComponentInformation();

            obj._AuditDataUserLogin = _AuditDataUserLogin;
            obj._ComponentId = _ComponentId;

            return obj;
        }

        #endregion
    }
}
