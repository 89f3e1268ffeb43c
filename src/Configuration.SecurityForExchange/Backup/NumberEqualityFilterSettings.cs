/*
 * Holds a number-equality filter: an operation from NumberEqualityFilterExpressionOperations, its
 * operand kept as text, and an audit login. The two filter setters store the value, call
 * SubsetAction when it is set, then validate, while the login setter only validates. Compare
 * matches the operation and the operand text and ignores the login, and Clone and ToString carry
 * all three fields.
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
    /// Опции фильтрации для polyinstantiation
    /// </summary>
    [Serializable()]
    [PersistenceGenerated]
    public class NumberEqualityFilterSettings : INumberEqualityFilterSettings
    {
        // cached reference
        [NonSerialized()] private System.Action SubsetAction;

        // -------------------
        // Fields

        private NumberEqualityFilterExpressionOperations _NumberEqualityFilterOperation;
        /// <summary>
        /// The operand is kept as text, so Compare treats "5" and "05" as different values.
        /// </summary>
        private string _NumberEqualityFilterValue = "";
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
                // Unlike the filter setters, this setter has no SubsetAction call, so a login
                // change alone sends no notification.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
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
                // The callback runs after the field already holds the new value, and
                // ValidateProperty runs after the callback.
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

        // -------------------
        // Methods

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // With login "admin" and operand "10", the output is
            // "NumberEqualityFilterSettings(AuditDataUserLogin=admin,NumberEqualityFilterOperation=<enum
            // name>,NumberEqualityFilterValue=10,)", with a comma after the last pair.
            stringBuilder.Append("NumberEqualityFilterSettings(");
            stringBuilder.Append("AuditDataUserLogin=");
            stringBuilder.Append(this._AuditDataUserLogin);
            stringBuilder.Append(',');
            stringBuilder.Append("NumberEqualityFilterOperation=");
            stringBuilder.Append(this._NumberEqualityFilterOperation);
            stringBuilder.Append(',');
            stringBuilder.Append("NumberEqualityFilterValue=");
            stringBuilder.Append(this._NumberEqualityFilterValue);
            stringBuilder.Append(',');
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        public bool Compare(ISubsetBase subset)
        {
            // A null argument, or an object of another type, makes the as cast yield null, and
            // Compare returns false.
            NumberEqualityFilterSettings subsetFor_Backup_NumberEqualityFilterSettings = subset as NumberEqualityFilterSettings;
            if (subsetFor_Backup_NumberEqualityFilterSettings == null)
            {
                return false;
            }
            if (!this._NumberEqualityFilterOperation.Equals(subsetFor_Backup_NumberEqualityFilterSettings._NumberEqualityFilterOperation))
            {
                return false;
            }
            // This is an ordinal, case-sensitive string comparison, so two null operands are equal
            // but a null operand and an empty one are not.
            if (!string.Equals(this._NumberEqualityFilterValue, subsetFor_Backup_NumberEqualityFilterSettings._NumberEqualityFilterValue))
            {
                return false;
            }
            return true;
        }

        public ISubsetBase Clone()
        {
            // The copy is built with the default constructor, so its SubsetAction starts null; the
            // source's callback is not carried over.
            NumberEqualityFilterSettings cloned = new NumberEqualityFilterSettings();
            cloned._AuditDataUserLogin = this._AuditDataUserLogin;
            cloned._NumberEqualityFilterOperation = this._NumberEqualityFilterOperation;
            cloned._NumberEqualityFilterValue = this._NumberEqualityFilterValue;
            return cloned;
        }
    }
}
