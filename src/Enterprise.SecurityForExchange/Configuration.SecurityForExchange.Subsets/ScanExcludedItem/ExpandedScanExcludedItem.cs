/*
 * Describes one scan exclusion through four strings (DisplayName, Email, LegacyExchangeDn and
 * MailboxFolderName), each starting empty, plus the audit login. All four setters follow the same
 * order: store the field, call SubsetAction if one is attached, then validate the property by
 * name. Compare requires all four strings to match and ignores the login. Clone copies all five
 * fields directly, so the copy starts without a callback and skips validation. ToString and
 * Compare both go through the properties in alphabetical order.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;

namespace Configuration.SecurityForExchange.ScanExcludedItem
{
    [Serializable]
    [PersistenceGenerated]
    public class ExpandedScanExcludedItem : IExpandedScanExcludedItem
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
        /// All four start empty rather than null, so two fresh instances compare equal and print
        /// empty values.
        /// </summary>
        private string _Email = "";
        private string _LegacyExchangeDn = "";
        private string _MailboxFolderName = "";
        private string _DisplayName = "";

        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                // Every assignment fires the callback, even when the new value equals the old one.
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "DisplayName");
            }
        }

        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
                // The setter does no trimming or format check of its own; whatever reaches the
                // field is what Compare and ToString see.
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "Email");
            }
        }

        public string LegacyExchangeDn
        {
            get
            {
                return this._LegacyExchangeDn;
            }
            set
            {
                this._LegacyExchangeDn = value;
                // Like the other setters, this one validates only after storing the value and
                // firing the callback.
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "LegacyExchangeDn");
            }
        }

        public string MailboxFolderName
        {
            get
            {
                return this._MailboxFolderName;
            }
            set
            {
                this._MailboxFolderName = value;
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "MailboxFolderName");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ExpandedScanExcludedItem(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("DisplayName=");
            sb.Append(this._DisplayName);
            sb.Append(',');
            sb.Append("Email=");
            sb.Append(this._Email);
            sb.Append(',');
            sb.Append("LegacyExchangeDn=");
            sb.Append(this._LegacyExchangeDn);
            sb.Append(',');
            sb.Append("MailboxFolderName=");
            sb.Append(this._MailboxFolderName);
            // A fresh instance prints
            // ExpandedScanExcludedItem(AuditDataUserLogin=,DisplayName=,Email=,LegacyExchangeDn=,MailboxFolderName=,),
            // with a trailing comma before the closing parenthesis.
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        #region ISubsetBase Members

        public bool Compare(ISubsetBase subset)
        {
            ExpandedScanExcludedItem _subset = subset as ExpandedScanExcludedItem;
            if (_subset == null) return false;
            // The checks run in a fixed order and return at the first mismatch. Each uses ordinal,
            // case-sensitive comparison, so two emails that differ only in letter case count as
            // different.
            if (!string.Equals(this._DisplayName, _subset._DisplayName)) return false;
            if (!string.Equals(this._Email, _subset._Email)) return false;
            if (!string.Equals(this._LegacyExchangeDn, _subset._LegacyExchangeDn)) return false;
            if (!string.Equals(this._MailboxFolderName, _subset._MailboxFolderName)) return false;
            return true;
        }

        public ISubsetBase Clone()
        {
            // Fields are assigned directly, so building the copy fires no callback and runs no
            // validation; the copy's SubsetAction stays null.
            ExpandedScanExcludedItem _clone = new ExpandedScanExcludedItem();
            _clone._AuditDataUserLogin = this._AuditDataUserLogin;
            _clone._DisplayName = this._DisplayName;
            _clone._Email = this._Email;
            _clone._LegacyExchangeDn = this._LegacyExchangeDn;
            _clone._MailboxFolderName = this._MailboxFolderName;
            return _clone;
        }

        #endregion

        #region Private Fields
        private string _AuditDataUserLogin = "";
        #endregion
    }
}
