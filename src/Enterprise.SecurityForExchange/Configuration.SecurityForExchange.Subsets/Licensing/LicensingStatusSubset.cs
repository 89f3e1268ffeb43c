/*
 * Holds a single FunctionalityLevel value from the licensing interfaces, starting at FULL, plus
 * the audit login, and provides ISubsetBase comparison and cloning for it. Assigning the level
 * stores it, calls SubsetAction when one is stored, and then validates the property by name.
 * Compare considers only the level, and Clone copies both fields directly without triggering the
 * callback or validation.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Eka.Interfaces.Licensing;

namespace Configuration.SecurityForExchange.Licensing
{
    [Serializable]
    [PersistenceGenerated]
    public class LicensingStatusSubset : ILicensingStatusSubset
    {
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
        /// Initialized to FULL to agree with the DefaultPropertyValue attribute on the property, so
        /// a new instance already holds the declared default; keep the two in step.
        /// </summary>
        private FunctionalityLevel _FunctionalityLevel = FunctionalityLevel.FULL;

        [DefaultPropertyValue(FunctionalityLevel.FULL)]
        public FunctionalityLevel FunctionalityLevel
        {
            get
            {
                return this._FunctionalityLevel;
            }
            set
            {
                this._FunctionalityLevel = value;
                // The callback runs after the store and before validation, so a validation failure
                // still leaves the new level in place.
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "FunctionalityLevel");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("LicensingStatusSubset(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("FunctionalityLevel=");
            // An enum value appends as its member name, so a default instance prints
            // FunctionalityLevel=FULL.
            sb.Append(this._FunctionalityLevel);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        #region ISubsetBase Members

        public bool Compare(ISubsetBase subset)
        {
            LicensingStatusSubset _subset = subset as LicensingStatusSubset;
            if (_subset == null) return false;
            // Enum Equals compares the underlying values, so the subsets match exactly when both
            // levels hold the same value; the login is ignored.
            if (!this._FunctionalityLevel.Equals(_subset._FunctionalityLevel)) return false;
            return true;
        }

        public ISubsetBase Clone()
        {
            // The copy starts with a null SubsetAction and skips validation, because both fields
            // are written directly.
            LicensingStatusSubset _clone = new LicensingStatusSubset();
            _clone._AuditDataUserLogin = this._AuditDataUserLogin;
            _clone._FunctionalityLevel = this._FunctionalityLevel;
            return _clone;
        }

        #endregion

        #region Private Fields
        private string _AuditDataUserLogin = "";
        #endregion
    }
}
