/*
 * Holds one raw scan exclusion: an unparsed exclusion string, an item GUID and an IsContainer
 * flag, plus the audit login. Each of the three setters stores its value, runs SubsetAction if one
 * is attached, and validates the property by name. Compare matches on the flag, the GUID and the
 * raw string while ignoring the login. Clone copies all four fields as values without running the
 * setters.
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
    public class ScanExcludedItem : IScanExcludedItem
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
        /// RawExclusionValue starts empty, IsContainer starts false, and ItemGuid holds
        /// default(Guid) until it is assigned.
        /// </summary>
        private string _RawExclusionValue = "";
        private bool _IsContainer;

        public bool IsContainer
        {
            get
            {
                return this._IsContainer;
            }
            set
            {
                this._IsContainer = value;
                // The callback fires after the store and before validation, on every assignment.
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "IsContainer");
            }
        }

        /// <summary>
        /// Guid is a value type, so Clone's assignment copies it outright, and Equals compares the
        /// full 128-bit value.
        /// </summary>
        private Guid _ItemGuid;

        public Guid ItemGuid
        {
            get
            {
                return this._ItemGuid;
            }
            set
            {
                this._ItemGuid = value;
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ItemGuid");
            }
        }

        public string RawExclusionValue
        {
            get
            {
                return this._RawExclusionValue;
            }
            set
            {
                this._RawExclusionValue = value;
                // The value is stored as given; nothing here parses or checks it.
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "RawExclusionValue");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("ScanExcludedItem(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("IsContainer=");
            sb.Append(this._IsContainer);
            sb.Append(',');
            sb.Append("ItemGuid=");
            // The GUID prints in its default hyphenated 32-digit form.
            sb.Append(this._ItemGuid);
            sb.Append(',');
            sb.Append("RawExclusionValue=");
            sb.Append(this._RawExclusionValue);
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        #region ISubsetBase Members

        public bool Compare(ISubsetBase subset)
        {
            ScanExcludedItem _subset = subset as ScanExcludedItem;
            if (_subset == null) return false;
            // The flag and the GUID are checked before the string, and the first mismatch returns
            // false. The string check is ordinal and case-sensitive.
            if (!this._IsContainer.Equals(_subset._IsContainer)) return false;
            if (!this._ItemGuid.Equals(_subset._ItemGuid)) return false;
            if (!string.Equals(this._RawExclusionValue, _subset._RawExclusionValue)) return false;
            return true;
        }

        public ISubsetBase Clone()
        {
            // Every field is copied directly, so the copy has no SubsetAction and skips
            // validation.
            ScanExcludedItem _clone = new ScanExcludedItem();
            _clone._AuditDataUserLogin = this._AuditDataUserLogin;
            _clone._IsContainer = this._IsContainer;
            _clone._ItemGuid = this._ItemGuid;
            _clone._RawExclusionValue = this._RawExclusionValue;
            return _clone;
        }

        #endregion

        #region Private Fields
        private string _AuditDataUserLogin = "";
        #endregion
    }
}
