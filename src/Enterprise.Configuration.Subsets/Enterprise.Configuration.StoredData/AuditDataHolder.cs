/*
 * Carries only an audit login, in the same shape as the other settings types, so it can be
 * printed, compared and cloned like them.
 */
namespace Enterprise.Configuration
{
    using System;
    using System.Text;
    using Enterprise.Resources;
    using Enterprise.Resources.Validation.Messages;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Validation;

    /// <summary>
    /// AuditDataHolder
    /// </summary>
    [Serializable]
    [PersistenceGeneratedAttribute()]
    public class AuditDataHolder : IAuditDataHolder
    {
        /// <summary>
        /// Optional change callback; it is not serialized.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
          get { return _AuditDataUserLogin; }
          set
          {
            // Unlike the login setters of the other types shown, this one calls SubsetAction
            // before validating.
            _AuditDataUserLogin = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
          }
        }
        private string _AuditDataUserLogin = "";

        public override string ToString()
        {
            StringBuilder toStringBuilder = new StringBuilder();
            toStringBuilder.Append("AuditDataHolder(");
            toStringBuilder.Append("AuditDataUserLogin=");
            toStringBuilder.Append(_AuditDataUserLogin);
            toStringBuilder.Append(',');
            toStringBuilder.Append(")");
            return toStringBuilder.ToString();
        }


        /// <summary>
        /// Any two AuditDataHolder instances compare equal, because the login is the only field and
        /// is not compared. Null or another type gives false.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AuditDataHolder typedSubset = subset as AuditDataHolder;
            if (typedSubset == null) return false;
            
            return true;
        }

        /// <summary>
        /// Copies the login only; the clone has no callback.
        /// </summary>
        public ISubsetBase Clone()
        {
            AuditDataHolder clone = new AuditDataHolder();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            return clone;
        }
    }
}
