/*
 * Keeps a product version string, starting at 0.0, with the audit login, and implements the
 * ISubsetBase contract for it. Setting the version stores the value, runs SubsetAction when one is
 * present, and then validates through CodeGenerationHelper. Compare checks only the version; Clone
 * copies both strings without touching setters, callbacks or validation.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Configuration.SecurityForExchange
{
    [Serializable]
    [PersistenceGenerated]
    public class ProductVersionSubset : IProductVersionSubset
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
                // No callback fires for the login, and equality never considers it.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        /// <summary>
        /// This default matches the field initializer below, so new instances already report 0.0.
        /// </summary>
        [DefaultPropertyValue("0.0")]
        public string ProductVersion
        {
            get
            {
                return this._ProductVersion;
            }
            set
            {
                this._ProductVersion = value;
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ProductVersion");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ProductVersionSubset(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("ProductVersion=");
            sb.Append(this._ProductVersion);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        #region ISubsetBase Members

        public bool Compare(ISubsetBase subset)
        {
            ProductVersionSubset _subset = subset as ProductVersionSubset;
            if (_subset == null) return false;
            // The comparison is ordinal, with null equal to null: 2.0 and 2.0 match, while 2.0 and
            // 2.0.0 do not.
            if (!string.Equals(this._ProductVersion, _subset._ProductVersion)) return false;
            return true;
        }

        public ISubsetBase Clone()
        {
            // The new instance has its own null SubsetAction, so the original's callback is not
            // carried over.
            ProductVersionSubset _clone = new ProductVersionSubset();
            _clone._AuditDataUserLogin = this._AuditDataUserLogin;
            _clone._ProductVersion = this._ProductVersion;
            return _clone;
        }

        #endregion

        #region Private Fields
        private string _ProductVersion = "0.0";
        private string _AuditDataUserLogin = "";
        #endregion
    }
}
