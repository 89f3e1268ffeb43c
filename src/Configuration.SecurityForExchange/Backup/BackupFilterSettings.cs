/*
 * Holds one column filter for a backup listing: a field name, several operation-and-value pairs
 * for date, date range, enumeration, text and number-equality matching, and a login kept for
 * auditing. Every setter except the audit login stores the value, calls the cached SubsetAction if
 * one is set, then passes the property name to CodeGenerationHelper.ValidateProperty. Compare,
 * Clone and ToString read the backing fields directly, so none of them triggers that notification
 * or validation. Compare leaves the audit login out, while Clone and ToString include it.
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
    /// Настройки для фильтрации БРОНИ
    /// </summary>
    [Serializable()]
    [PersistenceGenerated]
    public class BackupFilterSettings : IBackupFilterSettings
    {
        // cached reference
        [NonSerialized()] private System.Action SubsetAction;

        // -------------------
        // Fields

        private string _FieldName = "";
        /// <summary>
        /// With no initializer, enum fields like this one start at the enum's zero value and the
        /// DateTime fields start at DateTime.MinValue; the string fields start empty rather than
        /// null.
        /// </summary>
        private DateTimeFilterOperations _DateTimeFilterOperations;
        private DateTime _DateTimeFilterValue;
        private System.DateTime _From;
        private System.DateTime _To;
        private string _EnumerationFilterValue = "";
        private string _ValueText = "";
        private TextFilterExpressionOperations _TextFilterOperations;
        private string _TextFilterValue = "";
        private NumberEqualityFilterExpressionOperations _NumberEqualityFilterOperation;
        private string _NumberEqualityFilterValue = "";
        /// <summary>
        /// Changing the audit login never affects Compare, so two filters that differ only in this
        /// login compare as equal.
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
                // This setter only validates; it skips the SubsetAction call that every other
                // setter in the class makes.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }



        /// <summary>
        /// The class holds all the operation/value pairs at once; setting one pair never clears or
        /// changes the others.
        /// </summary>
        public DateTimeFilterOperations DateTimeFilterOperations
        {
            get
            {
                return this._DateTimeFilterOperations;
            }
            set
            {
                // In each filter setter the field is updated first, so both the callback and
                // ValidateProperty run with the new value already stored.
                this._DateTimeFilterOperations = value;
                // SubsetAction is marked NonSerialized, so after deserialization it is null and
                // this call is skipped until something sets it again.
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                // The property is named by a string literal that the compiler does not tie to the
                // property, so a rename leaves this text unchanged unless it is edited as well.
                CodeGenerationHelper.ValidateProperty(this, "DateTimeFilterOperations");
            }
        }



        public DateTime DateTimeFilterValue
        {
            get
            {
                return this._DateTimeFilterValue;
            }
            set
            {
                // The DateTime is stored as given, including its Kind, but Compare later matches
                // it on ticks only.
                this._DateTimeFilterValue = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "DateTimeFilterValue");
            }
        }



        public string EnumerationFilterValue
        {
            get
            {
                return this._EnumerationFilterValue;
            }
            set
            {
                this._EnumerationFilterValue = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "EnumerationFilterValue");
            }
        }



        /// <summary>
        /// Filter column field name
        /// </summary>

        public string FieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                this._FieldName = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "FieldName");
            }
        }



        /// <summary>
        /// From and To are separate fields, and neither setter reads or adjusts the other, so this
        /// class keeps no ordering between the two ends of the range.
        /// </summary>
        public DateTime From
        {
            get
            {
                return this._From;
            }
            set
            {
                this._From = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "From");
            }
        }



        public NumberEqualityFilterExpressionOperations NumberEqualityFilterOperation
        {
            get
            {
                return this._NumberEqualityFilterOperation;
            }
            set
            {
                this._NumberEqualityFilterOperation = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "NumberEqualityFilterOperation");
            }
        }



        public string NumberEqualityFilterValue
        {
            get
            {
                return this._NumberEqualityFilterValue;
            }
            set
            {
                this._NumberEqualityFilterValue = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "NumberEqualityFilterValue");
            }
        }



        public TextFilterExpressionOperations TextFilterOperations
        {
            get
            {
                return this._TextFilterOperations;
            }
            set
            {
                this._TextFilterOperations = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "TextFilterOperations");
            }
        }



        public string TextFilterValue
        {
            get
            {
                return this._TextFilterValue;
            }
            set
            {
                this._TextFilterValue = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "TextFilterValue");
            }
        }



        public DateTime To
        {
            get
            {
                return this._To;
            }
            set
            {
                this._To = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "To");
            }
        }



        public string ValueText
        {
            get
            {
                return this._ValueText;
            }
            set
            {
                this._ValueText = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "ValueText");
            }
        }

        // -------------------
        // Methods

        public override string ToString()
        {
            // Writes Name=value pairs in the field order shown, each followed by a comma,
            // including the last; for a fresh instance the text starts
            // "BackupFilterSettings(AuditDataUserLogin=,DateTimeFilterOperations=" and ends
            // "ValueText=,)".
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("BackupFilterSettings(");
            stringBuilder.Append("AuditDataUserLogin=");
            stringBuilder.Append(this._AuditDataUserLogin);
            stringBuilder.Append(',');
            stringBuilder.Append("DateTimeFilterOperations=");
            // Enums pass through Append(object), which writes the member name, or the number for a
            // value that has no named member.
            stringBuilder.Append(this._DateTimeFilterOperations);
            stringBuilder.Append(',');
            stringBuilder.Append("DateTimeFilterValue=");
            // DateTime values are formatted with the current culture, so the same settings can
            // produce different text on machines with different regional settings.
            stringBuilder.Append(this._DateTimeFilterValue);
            stringBuilder.Append(',');
            stringBuilder.Append("EnumerationFilterValue=");
            stringBuilder.Append(this._EnumerationFilterValue);
            stringBuilder.Append(',');
            stringBuilder.Append("FieldName=");
            stringBuilder.Append(this._FieldName);
            stringBuilder.Append(',');
            stringBuilder.Append("From=");
            stringBuilder.Append(this._From);
            stringBuilder.Append(',');
            stringBuilder.Append("NumberEqualityFilterOperation=");
            stringBuilder.Append(this._NumberEqualityFilterOperation);
            stringBuilder.Append(',');
            stringBuilder.Append("NumberEqualityFilterValue=");
            stringBuilder.Append(this._NumberEqualityFilterValue);
            stringBuilder.Append(',');
            stringBuilder.Append("TextFilterOperations=");
            stringBuilder.Append(this._TextFilterOperations);
            stringBuilder.Append(',');
            stringBuilder.Append("TextFilterValue=");
            stringBuilder.Append(this._TextFilterValue);
            stringBuilder.Append(',');
            stringBuilder.Append("To=");
            stringBuilder.Append(this._To);
            stringBuilder.Append(',');
            stringBuilder.Append("ValueText=");
            stringBuilder.Append(this._ValueText);
            stringBuilder.Append(',');
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        public bool Compare(ISubsetBase subset)
        {
            // The as operator yields null for a null argument and for any other type, so either
            // case returns false without throwing; an instance of a class derived from this one
            // still passes.
            BackupFilterSettings subsetFor_Backup_BackupFilterSettings = subset as BackupFilterSettings;
            if (subsetFor_Backup_BackupFilterSettings == null)
            {
                return false;
            }
            // Fields are checked one at a time, and the first mismatch returns false;
            // AuditDataUserLogin is not among them.
            if (!this._DateTimeFilterOperations.Equals(subsetFor_Backup_BackupFilterSettings._DateTimeFilterOperations))
            {
                return false;
            }
            // DateTime.Equals compares ticks only, so a Utc and a Local value with the same ticks
            // count as equal.
            if (!this._DateTimeFilterValue.Equals(subsetFor_Backup_BackupFilterSettings._DateTimeFilterValue))
            {
                return false;
            }
            // The static string.Equals is ordinal and case-sensitive, so "Subject" and "subject"
            // differ, while two null strings are equal.
            if (!string.Equals(this._EnumerationFilterValue, subsetFor_Backup_BackupFilterSettings._EnumerationFilterValue))
            {
                return false;
            }
            if (!string.Equals(this._FieldName, subsetFor_Backup_BackupFilterSettings._FieldName))
            {
                return false;
            }
            // From and To use the same tick-based DateTime comparison as DateTimeFilterValue.
            if (!this._From.Equals(subsetFor_Backup_BackupFilterSettings._From))
            {
                return false;
            }
            if (!this._NumberEqualityFilterOperation.Equals(subsetFor_Backup_BackupFilterSettings._NumberEqualityFilterOperation))
            {
                return false;
            }
            if (!string.Equals(this._NumberEqualityFilterValue, subsetFor_Backup_BackupFilterSettings._NumberEqualityFilterValue))
            {
                return false;
            }
            if (!this._TextFilterOperations.Equals(subsetFor_Backup_BackupFilterSettings._TextFilterOperations))
            {
                return false;
            }
            if (!string.Equals(this._TextFilterValue, subsetFor_Backup_BackupFilterSettings._TextFilterValue))
            {
                return false;
            }
            if (!this._To.Equals(subsetFor_Backup_BackupFilterSettings._To))
            {
                return false;
            }
            if (!string.Equals(this._ValueText, subsetFor_Backup_BackupFilterSettings._ValueText))
            {
                return false;
            }
            // This line is reached only when all eleven compared fields match.
            return true;
        }

        public ISubsetBase Clone()
        {
            // The copy comes from the parameterless constructor, so its SubsetAction is null and
            // edits to the clone run no callback until one is set.
            BackupFilterSettings cloned = new BackupFilterSettings();
            // Strings are immutable and the other fields are value types, so after this assignment
            // a later change to either instance leaves the other unchanged.
            cloned._AuditDataUserLogin = this._AuditDataUserLogin;
            cloned._DateTimeFilterOperations = this._DateTimeFilterOperations;
            cloned._DateTimeFilterValue = this._DateTimeFilterValue;
            cloned._EnumerationFilterValue = this._EnumerationFilterValue;
            cloned._FieldName = this._FieldName;
            cloned._From = this._From;
            cloned._NumberEqualityFilterOperation = this._NumberEqualityFilterOperation;
            cloned._NumberEqualityFilterValue = this._NumberEqualityFilterValue;
            cloned._TextFilterOperations = this._TextFilterOperations;
            cloned._TextFilterValue = this._TextFilterValue;
            cloned._To = this._To;
            cloned._ValueText = this._ValueText;
            return cloned;
        }
    }
}
