/*
 * Defines two kinds of antispam list entry. AntispamExclusionsItem holds an identifier, a value, a
 * comment, the modifying user and a UTC modification time. AntispamBlacklistItem holds the same
 * fields plus an AntispamBlacklistItemType, and also implements IAntispamBlacklistItem. Neither
 * class inherits from the other; each repeats the same setter pattern of store, notify the private
 * SubsetAction callback, then call CodeGenerationHelper.ValidateProperty. Compare matches entries
 * field by field using ordinal string equality, Clone copies every field, and ToString prints the
 * fields alphabetically.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Subsets;
namespace Configuration.SecurityForExchange.Antispam.Engine
{
    [PersistenceGenerated()]
    [Serializable()]
    public class AntispamExclusionsItem : IAntispamExclusionsItem, IIdentifiable, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// In this class the login setter fires no callback, and Compare ignores the login.
        /// </summary>
        private string _AuditDataUserLogin = "";
        [SuppressPropertyAudit()]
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
        /// Strings start as empty rather than null, but the setters accept null. The static
        /// string.Equals used in Compare treats two nulls as equal, and null as unequal to an empty
        /// string.
        /// </summary>
        private string _ItemValue = "";
        public string ItemValue
        {
            get
            {
                return _ItemValue;
            }
            set
            {
                _ItemValue = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ItemValue");
            }
        }
        private string _ModifiedByUser = "";
        public string ModifiedByUser
        {
            get
            {
                return _ModifiedByUser;
            }
            set
            {
                _ModifiedByUser = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ModifiedByUser");
            }
        }
        private string _Comment = "";
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "Comment");
            }
        }
        /// <summary>
        /// Compare includes Id, so two entries with the same value and comment but different Ids
        /// are not equal.
        /// </summary>
        private string _Id = "";
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "Id");
            }
        }
        /// <summary>
        /// No initializer, so a new item holds default(DateTime), which is DateTime.MinValue with
        /// Kind Unspecified. The name says UTC, but this class does not convert or check the Kind.
        /// </summary>
        private DateTime _ModificationDateTimeUtc;
        public DateTime ModificationDateTimeUtc
        {
            get
            {
                return _ModificationDateTimeUtc;
            }
            set
            {
                _ModificationDateTimeUtc = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ModificationDateTimeUtc");
            }
        }

        /// <summary>
        /// Lists the fields alphabetically, each followed by a comma, so the text ends with ",)".
        /// The DateTime prints in the current culture's format.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("AntispamExclusionsItem(");
            builder.Append("AuditDataUserLogin=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("Comment=");
            builder.Append(_Comment);
            builder.Append(',');
            builder.Append("Id=");
            builder.Append(_Id);
            builder.Append(',');
            builder.Append("ItemValue=");
            builder.Append(_ItemValue);
            builder.Append(',');
            builder.Append("ModificationDateTimeUtc=");
            builder.Append(_ModificationDateTimeUtc);
            builder.Append(',');
            builder.Append("ModifiedByUser=");
            builder.Append(_ModifiedByUser);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }


        /// <summary>
        /// A null argument, or an object of another type, gives false. That includes an
        /// AntispamBlacklistItem, because the as-cast to AntispamExclusionsItem fails. String
        /// checks are ordinal and case-sensitive, so "A" and "a" differ. DateTime.Equals compares
        /// ticks only, so two times with equal ticks but different Kind compare equal.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AntispamExclusionsItem data = subset as AntispamExclusionsItem;
            if ((data == null))
                return false;
            if (!((string.Equals(_Comment, data._Comment))))
                return false;
            if (!((string.Equals(_Id, data._Id))))
                return false;
            if (!((string.Equals(_ItemValue, data._ItemValue))))
                return false;
            if (!((_ModificationDateTimeUtc.Equals(data._ModificationDateTimeUtc))))
                return false;
            if (!((string.Equals(_ModifiedByUser, data._ModifiedByUser))))
                return false;
            return true;
        }
        /// <summary>
        /// Strings are immutable and DateTime is a value type, so this field copy is fully
        /// independent of the original. The SubsetAction callback is not copied.
        /// </summary>
        public ISubsetBase Clone()
        {
            AntispamExclusionsItem item1 = new AntispamExclusionsItem();
            item1._AuditDataUserLogin = _AuditDataUserLogin;
            item1._Comment = _Comment;
            item1._Id = _Id;
            item1._ItemValue = _ItemValue;
            item1._ModificationDateTimeUtc = _ModificationDateTimeUtc;
            item1._ModifiedByUser = _ModifiedByUser;
            return item1;
        }
        /// <summary>
        /// NonSerialized: the callback is dropped when the item is serialized and is null after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
    }
    /// <summary>
    /// Declares IAntispamExclusionsItem itself instead of deriving from AntispamExclusionsItem.
    /// Because of this, code that casts or as-casts to the concrete AntispamExclusionsItem type
    /// does not match blacklist entries.
    /// </summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class AntispamBlacklistItem : IAntispamBlacklistItem, IAntispamExclusionsItem, IIdentifiable, IAuditDataHolder, ISubsetBase
    {
        private string _AuditDataUserLogin = "";
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get
            {
                return _AuditDataUserLogin;
            }
            set
            {
                // Unlike the login setters in the other classes, this one fires SubsetAction.
                // Compare still ignores the login, so a login-only change notifies listeners while
                // the old and new items still compare equal.
                _AuditDataUserLogin = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        private string _ItemValue = "";
        public string ItemValue
        {
            get
            {
                return _ItemValue;
            }
            set
            {
                _ItemValue = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ItemValue");
            }
        }
        private string _ModifiedByUser = "";
        public string ModifiedByUser
        {
            get
            {
                return _ModifiedByUser;
            }
            set
            {
                _ModifiedByUser = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ModifiedByUser");
            }
        }
        private string _Comment = "";
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "Comment");
            }
        }
        /// <summary>
        /// No initializer, so a new item starts with the enum's zero value.
        /// </summary>
        private AntispamBlacklistItemType _ItemType;
        public AntispamBlacklistItemType ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                _ItemType = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ItemType");
            }
        }
        private string _Id = "";
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "Id");
            }
        }
        private DateTime _ModificationDateTimeUtc;
        public DateTime ModificationDateTimeUtc
        {
            get
            {
                return _ModificationDateTimeUtc;
            }
            set
            {
                _ModificationDateTimeUtc = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ModificationDateTimeUtc");
            }
        }

        /// <summary>
        /// Same layout as AntispamExclusionsItem, with ItemType placed alphabetically between Id
        /// and ItemValue, so the two kinds of entry are told apart by the leading type name and the
        /// extra field.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("AntispamBlacklistItem(");
            builder.Append("AuditDataUserLogin=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("Comment=");
            builder.Append(_Comment);
            builder.Append(',');
            builder.Append("Id=");
            builder.Append(_Id);
            builder.Append(',');
            builder.Append("ItemType=");
            builder.Append(_ItemType);
            builder.Append(',');
            builder.Append("ItemValue=");
            builder.Append(_ItemValue);
            builder.Append(',');
            builder.Append("ModificationDateTimeUtc=");
            builder.Append(_ModificationDateTimeUtc);
            builder.Append(',');
            builder.Append("ModifiedByUser=");
            builder.Append(_ModifiedByUser);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }


        /// <summary>
        /// Same checks as AntispamExclusionsItem.Compare, plus ItemType compared by value. Two
        /// entries with the same ItemValue but different ItemType are therefore not equal.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AntispamBlacklistItem data = subset as AntispamBlacklistItem;
            if ((data == null))
                return false;
            if (!((string.Equals(_Comment, data._Comment))))
                return false;
            if (!((string.Equals(_Id, data._Id))))
                return false;
            if (!((_ItemType.Equals(data._ItemType))))
                return false;
            if (!((string.Equals(_ItemValue, data._ItemValue))))
                return false;
            if (!((_ModificationDateTimeUtc.Equals(data._ModificationDateTimeUtc))))
                return false;
            if (!((string.Equals(_ModifiedByUser, data._ModifiedByUser))))
                return false;
            return true;
        }
        /// <summary>
        /// Copies every field, ItemType included, by assignment. The new item starts without a
        /// SubsetAction.
        /// </summary>
        public ISubsetBase Clone()
        {
            AntispamBlacklistItem item1 = new AntispamBlacklistItem();
            item1._AuditDataUserLogin = _AuditDataUserLogin;
            item1._Comment = _Comment;
            item1._Id = _Id;
            item1._ItemType = _ItemType;
            item1._ItemValue = _ItemValue;
            item1._ModificationDateTimeUtc = _ModificationDateTimeUtc;
            item1._ModifiedByUser = _ModifiedByUser;
            return item1;
        }
        /// <summary>
        /// Fired by every setter in this class, the audit login included. It is null after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
    }
}
