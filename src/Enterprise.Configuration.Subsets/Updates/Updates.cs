/*
 * Holds the updater's connection timeout as a serializable settings subset. Its setter stores the
 * value, invokes the optional SubsetAction callback, then validates by property name;
 * AuditDataUserLogin only stores and validates. Compare considers the timeout alone, while
 * ToString and Clone also include the audit login.
 */
using System;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;
using Enterprise.Configuration.CodeGenerationHelpers;

namespace Enterprise.Configuration.Subsets.Updates
{
    [Serializable]
    [PersistenceGenerated]
    public class UpdaterConnectionSettingsSubset3 : IUpdaterConnectionSettingsSubset3, IAuditDataHolder
    {
        /// <summary>
        /// Starts at 60, matching the DefaultPropertyValue attribute on the property; the two must
        /// be changed together.
        /// </summary>
        private int _ConnectionTimeout = 60;
        private string _AuditDataUserLogin = "";

        [NonSerialized]
        private Action SubsetAction;

        #region interface IUpdaterConnectionSettingsSubset3

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get { return _AuditDataUserLogin; }
            set
            {
                _AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        /// <summary>
        /// The accepted range is 1 through 86400 inclusive. The setter stores the value and fires
        /// the callback before validation, so a value of 0 is already held in the field when
        /// ValidateProperty runs.
        /// </summary>
        [IntRangeValidator(LowerBound=1, UpperBound=86400, Negated=false, Ruleset="")]
        [DefaultPropertyValue(Values=new object[] { 60 })]
        public int ConnectionTimeout
        {
            get { return _ConnectionTimeout; }
            set
            {
                _ConnectionTimeout = value;
                if(SubsetAction != null) SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ConnectionTimeout");
            }
        }

        #endregion

        #region ISubset Members

        /// <summary>
        /// Just a helper method, not mandantory fo the framework
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            // A default instance renders as
            // UpdaterConnectionSettingsSubset3(AuditDataUserLogin=,ConnectionTimeout=60,).
            b.Append("UpdaterConnectionSettingsSubset3(");
            b.Append("AuditDataUserLogin=");
            b.Append(_AuditDataUserLogin);
            b.Append(',');
            b.Append("ConnectionTimeout=");
            b.Append(_ConnectionTimeout);
            b.Append(',');
            b.Append(")");
            return b.ToString();
        }

        /// <summary>
        /// This method's implementation must check whether all properties of the provided subset equals the values of this subset
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            UpdaterConnectionSettingsSubset3 obj = subset as UpdaterConnectionSettingsSubset3;
             
            if (obj == null)
                return false;

            // Only the timeout is compared; null or another subset type has already returned
            // false.
            if (!this._ConnectionTimeout.Equals(obj._ConnectionTimeout))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clone is implemented not quite correctly in .NET, so lets do it this way.
        /// </summary>
        public ISubsetBase Clone()
        {
            // Direct field copy, so the clone skips range validation and fires no callback; its
            // SubsetAction stays null.
            UpdaterConnectionSettingsSubset3 obj = new UpdaterConnectionSettingsSubset3();

            obj._AuditDataUserLogin = _AuditDataUserLogin;
            obj._ConnectionTimeout = _ConnectionTimeout;

            return obj;
        }

        #endregion
    }
}
