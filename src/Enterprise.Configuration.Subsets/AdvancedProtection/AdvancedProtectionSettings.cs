/*
 * Holds two settings subsets, one for password protection and one for advanced logging, as
 * serializable field bags. Each tracked setter stores the value, then invokes the optional
 * SubsetAction callback, then asks CodeGenerationHelper to validate that property by name, in that
 * order. AuditDataUserLogin is handled apart: its setter skips the callback, it is marked
 * SuppressPropertyAudit, and Compare ignores it while ToString and Clone include it. Clone writes
 * fields directly, so cloning fires no callback and runs no validation.
 */
using System;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.CodeGenerationHelpers;

namespace Enterprise.Configuration.Subsets.AdvancedProtection
{
    /// <summary>
    /// Password protection subset; a new instance starts with protection off and an empty hash.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class AdvancedProtectionSubset : IAdvancedProtectionSubset, IAuditDataHolder
    {
        private bool _IsPasswordProtectionEnabled = false;
        private string _PasswordHash = "";
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Change callback invoked by the tracked setters; being NonSerialized, it is null after
        /// deserialization, and the setters then only validate.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

        #region IAdvancedProtectionSubset Members

        public bool IsPasswordProtectionEnabled
        {
            get { return _IsPasswordProtectionEnabled; }
            set
            {
                _IsPasswordProtectionEnabled = value;
                // The callback runs before ValidateProperty, so listeners are told of the new
                // value before it is validated.
                if (SubsetAction != null) SubsetAction();
                // The property is named by a string literal, so renaming the property without
                // changing this literal puts the two out of step.
                CodeGenerationHelper.ValidateProperty(this, "IsPasswordProtectionEnabled");
            }
        }

        public string PasswordHash
        {
            get { return _PasswordHash; }
            set
            {
                _PasswordHash = value;
                if (SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "PasswordHash");
            }
        }

        #endregion

        #region IAuditDataHolder Members

        /// <summary>
        /// Records who last changed the subset; this setter does not fire SubsetAction, so setting
        /// it alone is not reported as a change.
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
            // Lists all three fields, the audit login included, each followed by a comma; a
            // default instance gives
            // AdvancedProtectionSubset(AuditDataUserLogin=,IsPasswordProtectionEnabled=False,PasswordHash=,).
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            b.Append("AdvancedProtectionSubset(");
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("IsPasswordProtectionEnabled=");
            b.Append(_IsPasswordProtectionEnabled);
            b.Append(',');
            b.Append("PasswordHash=");
            b.Append(_PasswordHash);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            // A null argument or a subset of any other type fails the as-cast and yields false.
            AdvancedProtectionSubset obj = subset as AdvancedProtectionSubset;
             
            if (obj == null)
                return false;

            if (!this._IsPasswordProtectionEnabled.Equals(obj._IsPasswordProtectionEnabled))
            {
                return false;
            }
            // Ordinal, case-sensitive comparison; the audit login is not compared, so two subsets
            // that differ only in who edited them count as equal.
            if (!string.Equals(this._PasswordHash, obj._PasswordHash))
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
            // Fields are copied directly rather than through the setters, so cloning fires no
            // callback and runs no validation; the clone's own SubsetAction stays null.
            AdvancedProtectionSubset obj = new AdvancedProtectionSubset();

            obj._AuditDataUserLogin = _AuditDataUserLogin;
            obj._IsPasswordProtectionEnabled = _IsPasswordProtectionEnabled;
            obj._PasswordHash = _PasswordHash;

            return obj;
        }

        #endregion
    }

    /// <summary>
    /// Advanced logging subset, built like the protection subset but with a single tracked flag
    /// that starts false.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public class AdvancedLoggingSettingsSubset : IAdvancedLoggingSettingsSubset, IAuditDataHolder
    {
        private bool _IsAdvancedLoggingEnabled = false;
        private string _AuditDataUserLogin = "";

        [NonSerialized]
        private Action SubsetAction;

        #region IAdvancedLoggingSettingsSubset Members

        public bool IsAdvancedLoggingEnabled
        {
            get { return _IsAdvancedLoggingEnabled; }
            set
            {
                _IsAdvancedLoggingEnabled = value;
                // Notifies listeners of the new flag before it is validated.
                if (SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "IsAdvancedLoggingEnabled");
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
            b.Append("AdvancedLoggingSettingsSubset(");
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("IsAdvancedLoggingEnabled=");
            b.Append(_IsAdvancedLoggingEnabled);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AdvancedLoggingSettingsSubset obj = subset as AdvancedLoggingSettingsSubset;
             
            if (obj == null)
                return false;

            // Only the logging flag decides equality; AuditDataUserLogin is ignored.
            if (!this._IsAdvancedLoggingEnabled.Equals(obj._IsAdvancedLoggingEnabled))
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
            // Direct field copy that bypasses the setters; the new instance carries no callback.
            AdvancedLoggingSettingsSubset obj = new AdvancedLoggingSettingsSubset();

            obj._AuditDataUserLogin = _AuditDataUserLogin;
            obj._IsAdvancedLoggingEnabled = _IsAdvancedLoggingEnabled;

            return obj;
        }

        #endregion
    }
}
