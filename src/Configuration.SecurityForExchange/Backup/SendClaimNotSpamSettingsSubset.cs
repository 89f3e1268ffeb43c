/*
 * Holds a sender address string and an audit login. The SenderAddress setter stores the value,
 * calls SubsetAction if it is set, then validates; the login setter only validates. Compare checks
 * the sender address alone, and Clone copies both strings into a new instance whose SubsetAction
 * is null.
 */
namespace Configuration.SecurityForExchange.Backup
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Subsets.Ui.Mmc.Filters;
    using System;
    using System.Resources;
    using System.Text;

    /// <summary>
    /// Настройки для формирования исходного sEml для отправки письма, как заявки на снятие с карантина
    /// </summary>
    [Serializable()]
    [PersistenceGenerated]
    public class SendClaimNotSpamSettingsSubset : ISendClaimNotSpamSettingsSubset
    {
        // cached reference
        [NonSerialized()] private System.Action SubsetAction;

        // -------------------
        // Fields

        private string _SenderAddress = "";
        /// <summary>
        /// Both strings start empty, not null.
        /// </summary>
        private string _AuditDataUserLogin = "";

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



        /// <summary>
        /// Адрес отправителя. Поле from
        /// </summary>

        public string SenderAddress
        {
            get
            {
                return this._SenderAddress;
            }
            set
            {
                // The address is stored exactly as given, with no format check in this setter
                // itself.
                this._SenderAddress = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "SenderAddress");
            }
        }

        // -------------------
        // Methods

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // For an empty login and sender "x", the output is
            // "SendClaimNotSpamSettingsSubset(AuditDataUserLogin=,SenderAddress=x,)", with a comma
            // after the last pair.
            stringBuilder.Append("SendClaimNotSpamSettingsSubset(");
            stringBuilder.Append("AuditDataUserLogin=");
            stringBuilder.Append(this._AuditDataUserLogin);
            stringBuilder.Append(',');
            stringBuilder.Append("SenderAddress=");
            stringBuilder.Append(this._SenderAddress);
            stringBuilder.Append(',');
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        public bool Compare(ISubsetBase subset)
        {
            SendClaimNotSpamSettingsSubset subsetFor_Backup_SendClaimNotSpamSettingsSubset = subset as SendClaimNotSpamSettingsSubset;
            if (subsetFor_Backup_SendClaimNotSpamSettingsSubset == null)
            {
                return false;
            }
            // The match is ordinal and case-sensitive, so two addresses that differ only in letter
            // case compare as unequal.
            if (!string.Equals(this._SenderAddress, subsetFor_Backup_SendClaimNotSpamSettingsSubset._SenderAddress))
            {
                return false;
            }
            return true;
        }

        public ISubsetBase Clone()
        {
            // The clone comes from the default constructor and therefore has no SubsetAction.
            SendClaimNotSpamSettingsSubset cloned = new SendClaimNotSpamSettingsSubset();
            cloned._AuditDataUserLogin = this._AuditDataUserLogin;
            cloned._SenderAddress = this._SenderAddress;
            return cloned;
        }
    }
}
