/*
 * Groups four ModuleDiagnosticsSubset children and the audit login. Each child is created up
 * front, so none is null right after construction. Each child can be replaced through a typed
 * public property or through an IKseDiagnosticsSubset property that accepts
 * IModuleDiagnosticsSubset. Both paths store the child, pass the parent's SubsetAction to it
 * through SetActionOnModify before invoking the callback, and validate under the same
 * global-qualified interface property name. Compare and Clone recurse into the children, which
 * gives a deep comparison and a deep copy; the audit login is copied but never compared.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Configuration.SecurityForExchange.Diagnostics
{
    [Serializable]
    [PersistenceGenerated]
    public class KseDiagnosticsSubset : IKseDiagnosticsSubset
    {
        /// <summary>
        /// This is the parent's modify callback. When it is set, every child assignment hands it to
        /// the newly assigned child before firing it.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction = null;

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            set
            {
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// Starting with fresh instances lets the getters, Compare, Clone and ToString use the
        /// children without null checks. The setters accept null, however, and after that Compare
        /// and Clone on this instance throw NullReferenceException.
        /// </summary>
        private ModuleDiagnosticsSubset _AntivirusScanner = new ModuleDiagnosticsSubset();
        private ModuleDiagnosticsSubset _AttachmentFiltering = new ModuleDiagnosticsSubset();
        private ModuleDiagnosticsSubset _AntispamScanner = new ModuleDiagnosticsSubset();
        private ModuleDiagnosticsSubset _SqlServer = new ModuleDiagnosticsSubset();

        public ModuleDiagnosticsSubset AntivirusScanner
        {
            get
            {
                return this._AntivirusScanner;
            }
            set
            {
                this._AntivirusScanner = value;
                // The callback is attached to the new child before it fires, so the child is
                // already wired up when the callback runs. With no callback stored, only
                // validation runs.
                if (this.SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(this._AntivirusScanner, this.SubsetAction); this.SubsetAction(); }
                // Validation uses the global-qualified interface member name, not a short name.
                // The interface setter for this child passes the identical string, so both paths
                // report under one key.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Diagnostics.IKseDiagnosticsSubset.AntivirusScanner");
            }
        }

        public ModuleDiagnosticsSubset AttachmentFiltering
        {
            get
            {
                return this._AttachmentFiltering;
            }
            set
            {
                this._AttachmentFiltering = value;
                // Same order as the AntivirusScanner setter: store, wire the callback into the new
                // child, fire it, then validate.
                if (this.SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(this._AttachmentFiltering, this.SubsetAction); this.SubsetAction(); }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Diagnostics.IKseDiagnosticsSubset.AttachmentFiltering");
            }
        }

        public ModuleDiagnosticsSubset AntispamScanner
        {
            get
            {
                return this._AntispamScanner;
            }
            set
            {
                this._AntispamScanner = value;
                if (this.SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(this._AntispamScanner, this.SubsetAction); this.SubsetAction(); }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Diagnostics.IKseDiagnosticsSubset.AntispamScanner");
            }
        }

        public ModuleDiagnosticsSubset SqlServer
        {
            get
            {
                return this._SqlServer;
            }
            set
            {
                this._SqlServer = value;
                // As with the other children, the new child receives the callback only when the
                // parent already holds one.
                if (this.SubsetAction != null) { CodeGenerationHelper.SetActionOnModify(this._SqlServer, this.SubsetAction); this.SubsetAction(); }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Diagnostics.IKseDiagnosticsSubset.SqlServer");
            }
        }

        /// <summary>
        /// Explicit interface implementation: callers that hold IKseDiagnosticsSubset reach this
        /// setter with any IModuleDiagnosticsSubset, while the public property above takes only the
        /// concrete class.
        /// </summary>
        IModuleDiagnosticsSubset IKseDiagnosticsSubset.AntispamScanner
        {
            get
            {
                return this._AntispamScanner;
            }
            set
            {
                // CheckValue receives the concrete type before the cast on the next line. That
                // cast throws InvalidCastException for any other IModuleDiagnosticsSubset
                // implementation.
                CodeGenerationHelper.CheckValue(value, typeof(ModuleDiagnosticsSubset));
                this._AntispamScanner = (ModuleDiagnosticsSubset)value;
                if (this.SubsetAction != null)
                {
                    // Same sequence as the typed setter: wire the callback into the new child
                    // first, then fire it.
                    CodeGenerationHelper.SetActionOnModify(this._AntispamScanner, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Diagnostics.IKseDiagnosticsSubset.AntispamScanner");
            }
        }

        /// <summary>
        /// This mirrors the AntispamScanner interface setter for the antivirus child: the same type
        /// check, callback wiring and validation key as its typed property.
        /// </summary>
        IModuleDiagnosticsSubset IKseDiagnosticsSubset.AntivirusScanner
        {
            get
            {
                return this._AntivirusScanner;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(ModuleDiagnosticsSubset));
                this._AntivirusScanner = (ModuleDiagnosticsSubset)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(this._AntivirusScanner, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Diagnostics.IKseDiagnosticsSubset.AntivirusScanner");
            }
        }

        /// <summary>
        /// This is the interface path for the attachment-filtering child, with the same check,
        /// cast, wiring and validation key as the typed setter.
        /// </summary>
        IModuleDiagnosticsSubset IKseDiagnosticsSubset.AttachmentFiltering
        {
            get
            {
                return this._AttachmentFiltering;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(ModuleDiagnosticsSubset));
                this._AttachmentFiltering = (ModuleDiagnosticsSubset)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(this._AttachmentFiltering, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Diagnostics.IKseDiagnosticsSubset.AttachmentFiltering");
            }
        }

        /// <summary>
        /// This is the interface path for the SqlServer child; it reports under the same key as the
        /// typed SqlServer setter.
        /// </summary>
        IModuleDiagnosticsSubset IKseDiagnosticsSubset.SqlServer
        {
            get
            {
                return this._SqlServer;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(ModuleDiagnosticsSubset));
                this._SqlServer = (ModuleDiagnosticsSubset)value;
                if (this.SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(this._SqlServer, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Diagnostics.IKseDiagnosticsSubset.SqlServer");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("KseDiagnosticsSubset(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("AntivirusScanner=");
            // Each child contributes its own ToString text, so the output nests, for example
            // AntivirusScanner=ModuleDiagnosticsSubset(AuditDataUserLogin=,ErrorMessage=,IsModuleWorkingCorrectly=False,),
            // for a default child. A null child appends nothing.
            sb.Append(this._AntivirusScanner);
            sb.Append(',');
            sb.Append("AttachmentFiltering=");
            sb.Append(this._AttachmentFiltering);
            sb.Append(',');
            sb.Append("AntispamScanner=");
            sb.Append(this._AntispamScanner);
            sb.Append(',');
            sb.Append("SqlServer=");
            sb.Append(this._SqlServer);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        #region ISubsetBase Members

        public bool Compare(ISubsetBase subset)
        {
            // Returns false for null or another type. Otherwise it checks the four children in a
            // fixed order and stops at the first that differs. A null child on the argument makes
            // that child's Compare return false, but a null child on this instance throws.
            KseDiagnosticsSubset _subset = subset as KseDiagnosticsSubset;
            if (_subset == null) return false;
            if (!this._AntivirusScanner.Compare(_subset._AntivirusScanner)) return false;
            if (!this._AttachmentFiltering.Compare(_subset._AttachmentFiltering)) return false;
            if (!this._AntispamScanner.Compare(_subset._AntispamScanner)) return false;
            if (!this._SqlServer.Compare(_subset._SqlServer)) return false;
            return true;
        }

        public ISubsetBase Clone()
        {
            // Each child is copied through its own Clone, so edits to the copy's children leave
            // the original's untouched. The copy and its new children start without any
            // SubsetAction.
            KseDiagnosticsSubset _clone = new KseDiagnosticsSubset();
            _clone._AuditDataUserLogin = this._AuditDataUserLogin;
            _clone._AntivirusScanner = (ModuleDiagnosticsSubset)this._AntivirusScanner.Clone();
            _clone._AttachmentFiltering = (ModuleDiagnosticsSubset)this._AttachmentFiltering.Clone();
            _clone._AntispamScanner = (ModuleDiagnosticsSubset)this._AntispamScanner.Clone();
            _clone._SqlServer = (ModuleDiagnosticsSubset)this._SqlServer.Clone();
            return _clone;
        }

        #endregion

        #region Private Fields
        private string _AuditDataUserLogin = "";
        #endregion
    }
}
