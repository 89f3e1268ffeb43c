/*
 * Stores a key as a list of bytes, together with a server identifier and an audit login. The key
 * lives in an ObjectList<byte>: the public byte[] property converts to and from that list through
 * CodeGenerationHelper, while the explicit IBackupReleaseAsIsPublicKey.Key returns and replaces
 * the list object itself. ServerId follows a store, notify, validate order, and Compare matches
 * ServerId and the key contents but not the login.
 */
namespace Configuration.SecurityForExchange.Backup
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Subsets.Ui.Mmc.Filters;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Resources;
    using System.Text;

    /// <summary>
    /// Ключ подписи для бэкапных ключей в формате X509PublicKeyCertificate
    /// </summary>
    [Serializable()]
    [PersistenceGenerated]
    public class BackupReleaseAsIsPublicKey : IBackupReleaseAsIsPublicKey
    {
        // cached reference
        [NonSerialized()] private System.Action SubsetAction;

        // -------------------
        // Fields

        private string _ServerId = "";
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// The list is created when the object is created, so a fresh instance already has an empty
        /// list for the getters, ToString, Compare and Clone to read.
        /// </summary>
        private Enterprise.Configuration.Persistence.ObjectList<byte> _Key = new Enterprise.Configuration.Persistence.ObjectList<byte>();

        // -------------------
        // Properties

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



        public string ServerId
        {
            get
            {
                return this._ServerId;
            }
            set
            {
                this._ServerId = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ServerId");
            }
        }



        public byte[] Key
        {
            get
            {
                // Each read converts the stored list to a byte[] through ToArray.
                return CodeGenerationHelper.ToArray<byte>(this._Key);
            }
            set
            {
                // The incoming array is turned into an ObjectList<byte> by ToList, and
                // SubsetAction is handed to ToList rather than invoked here.
                this._Key = CodeGenerationHelper.ToList<byte>(typeof(ObjectList<byte>), value, this.SubsetAction);
            }
        }

        global::System.Collections.Generic.IList<byte> IBackupReleaseAsIsPublicKey.Key
        {
            get
            {
                // Returns the stored list object itself, so bytes added or removed through the
                // interface change this instance directly.
                return this._Key;
            }
            set
            {
                // CheckValue is given the ObjectList<byte> type before the cast; any other
                // IList<byte> implementation that reached the cast would throw
                // InvalidCastException.
                CodeGenerationHelper.CheckValue(value, typeof(ObjectList<byte>));
                this._Key = ((Enterprise.Configuration.Persistence.ObjectList<byte>)(value));
                if ((this.SubsetAction != null))
                {
                    // When a callback exists it is attached to the new list before it is invoked;
                    // with no callback, both steps are skipped.
                    CodeGenerationHelper.SetActionOnModify(this._Key, this.SubsetAction);
                    this.SubsetAction();
                }
                // Validation on this path uses the fully qualified interface member name rather
                // than "Key".
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Backup.IBackupReleaseAsIsPublicKey.Key");
            }
        }

        // -------------------
        // Methods

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("BackupReleaseAsIsPublicKey(");
            stringBuilder.Append("AuditDataUserLogin=");
            stringBuilder.Append(this._AuditDataUserLogin);
            stringBuilder.Append(',');
            stringBuilder.Append("ServerId=");
            stringBuilder.Append(this._ServerId);
            stringBuilder.Append(',');
            stringBuilder.Append("Key=");
            CodeGenerationHelper.CollectionToString(stringBuilder, this._Key);
            stringBuilder.Append(',');
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        public bool Compare(ISubsetBase subset)
        {
            BackupReleaseAsIsPublicKey subsetFor_Backup_BackupReleaseAsIsPublicKey = subset as BackupReleaseAsIsPublicKey;
            if (subsetFor_Backup_BackupReleaseAsIsPublicKey == null)
            {
                return false;
            }
            if (!string.Equals(this._ServerId, subsetFor_Backup_BackupReleaseAsIsPublicKey._ServerId))
            {
                return false;
            }
            // The key contents are compared through SequenceOfRegularsEqual; the audit login is
            // never compared.
            if (!CodeGenerationHelper.SequenceOfRegularsEqual(this._Key, subsetFor_Backup_BackupReleaseAsIsPublicKey._Key))
            {
                return false;
            }
            return true;
        }

        public ISubsetBase Clone()
        {
            BackupReleaseAsIsPublicKey cloned = new BackupReleaseAsIsPublicKey();
            cloned._AuditDataUserLogin = this._AuditDataUserLogin;
            cloned._ServerId = this._ServerId;
            // The list is duplicated through CloneList, which is given this instance's
            // SubsetAction, while the clone's own SubsetAction field stays null.
            cloned._Key = CodeGenerationHelper.CloneList(this._Key, this.SubsetAction);
            return cloned;
        }
    }
}
