/*
 * Records whether one component reports itself as working, with an accompanying error text and the
 * audit login; KseDiagnosticsSubset holds four of these as children. Both status setters store the
 * value, run SubsetAction if one is stored, and validate by property name, so whatever callback
 * has been placed here sees each edit. Compare checks the error text and the flag, and Clone
 * copies all three fields directly.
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
    public class ModuleDiagnosticsSubset : IModuleDiagnosticsSubset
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
        /// Starts empty rather than null, so two new instances compare equal and ToString prints
        /// ErrorMessage= with nothing after it.
        /// </summary>
        private string _ErrorMessage = "";

        public string ErrorMessage
        {
            get
            {
                return this._ErrorMessage;
            }
            set
            {
                this._ErrorMessage = value;
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ErrorMessage");
            }
        }
        /// <summary>
        /// Starts false until a value is assigned.
        /// </summary>
        private bool _IsModuleWorkingCorrectly;

        public bool IsModuleWorkingCorrectly
        {
            get
            {
                return this._IsModuleWorkingCorrectly;
            }
            set
            {
                this._IsModuleWorkingCorrectly = value;
                // This callback fires on every assignment, even when the value does not change.
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "IsModuleWorkingCorrectly");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ModuleDiagnosticsSubset(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("ErrorMessage=");
            sb.Append(this._ErrorMessage);
            sb.Append(',');
            sb.Append("IsModuleWorkingCorrectly=");
            sb.Append(this._IsModuleWorkingCorrectly);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        #region ISubsetBase Members

        public bool Compare(ISubsetBase subset)
        {
            ModuleDiagnosticsSubset _subset = subset as ModuleDiagnosticsSubset;
            if (_subset == null) return false;
            // The comparison is ordinal and case-sensitive, so error texts that differ only in
            // letter case count as different.
            if (!string.Equals(this._ErrorMessage, _subset._ErrorMessage)) return false;
            // Both fields must match; the audit login plays no part in equality.
            if (!this._IsModuleWorkingCorrectly.Equals(_subset._IsModuleWorkingCorrectly)) return false;
            return true;
        }

        public ISubsetBase Clone()
        {
            // Fields are copied directly, so building the copy neither fires SubsetAction nor runs
            // validation.
            ModuleDiagnosticsSubset _clone = new ModuleDiagnosticsSubset();
            _clone._AuditDataUserLogin = this._AuditDataUserLogin;
            _clone._ErrorMessage = this._ErrorMessage;
            _clone._IsModuleWorkingCorrectly = this._IsModuleWorkingCorrectly;
            return _clone;
        }

        #endregion

        #region Private Fields
        private string _AuditDataUserLogin = "";
        #endregion
    }
}
