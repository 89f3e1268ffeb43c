/*
 * Holds one persisted flag, IsKsnInLimitedState, together with a login recorded for auditing, and
 * gives the configuration layer its ISubsetBase operations of comparison, copying and a text dump.
 * Setting the flag stores it, runs SubsetAction when one is attached, and then asks
 * CodeGenerationHelper to validate the property by name. Compare and Clone read and write the
 * private fields directly, so neither of them runs those hooks.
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
    public class KsnNotificatedStateSubset : IKsnNotificatedStateSubset
    {
        /// <summary>
        /// Modify callback. It is NonSerialized, so an instance restored by serialization starts
        /// without one, and the flag setter stays silent until a callback is stored again.
        /// </summary>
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
                // This setter runs no SubsetAction, and Compare ignores the login, so changing
                // only the login never makes two instances differ.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        private bool _IsKsnInLimitedState;

        public bool IsKsnInLimitedState
        {
            get
            {
                return this._IsKsnInLimitedState;
            }
            set
            {
                // The field is written before the callback and before validation, so both see the
                // new value; if validation throws, the new value is already stored.
                this._IsKsnInLimitedState = value;
                if (this.SubsetAction != null) this.SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "IsKsnInLimitedState");
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("KsnNotificatedStateSubset(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(this._AuditDataUserLogin);
            sb.Append(',');
            sb.Append("IsKsnInLimitedState=");
            sb.Append(this._IsKsnInLimitedState);
            sb.Append(',');
            // A default instance prints
            // KsnNotificatedStateSubset(AuditDataUserLogin=,IsKsnInLimitedState=False,), with a
            // comma left after the last pair.
            sb.Append(")");
            return sb.ToString();
        }

        #region ISubsetBase Members

        public bool Compare(ISubsetBase subset)
        {
            KsnNotificatedStateSubset _subset = subset as KsnNotificatedStateSubset;
            // A null argument, or one of another type, yields false rather than throwing.
            if (_subset == null) return false;
            if (!this._IsKsnInLimitedState.Equals(_subset._IsKsnInLimitedState)) return false;
            return true;
        }

        public ISubsetBase Clone()
        {
            KsnNotificatedStateSubset _clone = new KsnNotificatedStateSubset();
            _clone._AuditDataUserLogin = this._AuditDataUserLogin;
            _clone._IsKsnInLimitedState = this._IsKsnInLimitedState;
            return _clone;
        }

        #endregion

        #region Private Fields
        private string _AuditDataUserLogin = "";
        #endregion
    }
}
