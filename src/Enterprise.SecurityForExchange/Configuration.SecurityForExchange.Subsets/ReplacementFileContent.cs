/*
 * Wraps one string, Content, together with the audit login, implementing the ISubsetBase contract
 * used by the configuration layer. Content starts empty. Its setter stores the value, runs
 * SubsetAction when one is attached, and validates through CodeGenerationHelper. Compare matches
 * on Content alone, and Clone copies both strings without going through the setters.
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
    public class ReplacementFileContent : IReplacementFileContent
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
        /// Empty rather than null by default, so a new instance prints and compares the same way as
        /// one explicitly set to an empty string.
        /// </summary>
        private string _Content = "";

        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
                // The callback fires on every assignment, including one that repeats the current
                // text.
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "Content");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ReplacementFileContent(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("Content=");
            // The whole content is appended unchanged, so the dump grows with it, and commas
            // inside the content are not escaped.
            sb.Append(this._Content);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        #region ISubsetBase Members

        public bool Compare(ISubsetBase subset)
        {
            ReplacementFileContent _subset = subset as ReplacementFileContent;
            if (_subset == null) return false;
            // Ordinal comparison of the full text: one differing character makes the subsets
            // unequal.
            if (!string.Equals(this._Content, _subset._Content)) return false;
            return true;
        }

        public ISubsetBase Clone()
        {
            ReplacementFileContent _clone = new ReplacementFileContent();
            _clone._AuditDataUserLogin = this._AuditDataUserLogin;
            // Sharing the string reference is enough because strings are immutable.
            _clone._Content = this._Content;
            return _clone;
        }

        #endregion

        #region Private Fields
        private string _AuditDataUserLogin = "";
        #endregion
    }
}
