/*
 * Wraps a single string Id together with an audit login. The Id setter stores the value, calls
 * SubsetAction if attached and validates. Compare matches on Id alone, and Clone copies both
 * fields.
 */
namespace Enterprise.Configuration.Subsets
{
    using System;
    using System.Text;
    using Enterprise.Resources;
    using Enterprise.Resources.Validation.Messages;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;

    /// <summary>
    /// Structure <c>Identifiable</c> is used to pass object id of some registry object
    /// </summary>
    [Serializable]
    [PersistenceGeneratedAttribute()]
    public class Identifiable : IIdentifiable
    {
        /// <summary>
        /// Initialized so Compare and ToString have a string to work with on a fresh instance.
        /// </summary>
        private string _Id = "";
        
        [NonSerialized]
        private Action SubsetAction;

        /// <summary>
        /// Setting the login does not notify through SubsetAction.
        /// </summary>
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
          get { return _AuditDataUserLogin; }
          set
          {
            _AuditDataUserLogin = value;
						CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
          }
        }
        private string _AuditDataUserLogin = "";

        /// <summary>
        /// Id.
        /// </summary>
        public string Id
        {
          get { return _Id; }
          set
          {
            // The value is stored before notification and validation, so both see the new Id.
            _Id = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "Id");
          }
        }

        /// <summary>
        /// Produces output like Identifiable(AuditDataUserLogin=admin,Id=42,).
        /// </summary>
        public override string ToString()
        {
            StringBuilder toStringBuilder = new StringBuilder();
            toStringBuilder.Append("Identifiable(");
            toStringBuilder.Append("AuditDataUserLogin=");
            toStringBuilder.Append(_AuditDataUserLogin);
            toStringBuilder.Append(',');
            toStringBuilder.Append("Id=");
            toStringBuilder.Append(_Id);
            toStringBuilder.Append(',');
            toStringBuilder.Append(")");
            return toStringBuilder.ToString();
        }


        /// <summary>
        /// Returns false for null or a non-Identifiable; the audit login does not affect the
        /// result.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            Identifiable typedSubset = subset as Identifiable;
            if (typedSubset == null) return false;
            
            // Ordinal, case-sensitive comparison, so ids differing only in letter case are
            // unequal.
            if (!string.Equals(_Id, typedSubset._Id))
            {
               return false;
            }
            return true;
        }

        /// <summary>
        /// Both fields are strings, so copying the references gives an independent copy.
        /// </summary>
        public ISubsetBase Clone()
        {
            Identifiable clone = new Identifiable();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._Id = _Id;
            return clone;
        }
    }
}
