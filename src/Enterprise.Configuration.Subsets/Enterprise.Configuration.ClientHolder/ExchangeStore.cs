/*
 * Describes one store: its owning server, GUID, display name and type, plus an audit login. Each
 * data setter writes its field, calls SubsetAction when one is attached and validates the property
 * by name. No validation attributes are declared on these properties. Compare requires the same
 * type and equal OwningServer, StoreGuid, StoreName and StoreType, checked in that order with the
 * first mismatch returning false. Clone builds a field-by-field copy, which suffices because every
 * field is a string, a Guid or an enum.
 */
namespace Enterprise.Configuration.ClientHolder.Helpers
{
    using System;
    using System.Text;
    using Enterprise.Resources;
    using Enterprise.Resources.Validation.Messages;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Subsets;

    /// <summary>
    /// More information about store.
    /// </summary>
    [Serializable]
    [PersistenceGeneratedAttribute()]
    public class ExchangeStore : IExchangeStore
    {
        /// <summary>
        /// The enum and Guid fields have no initializers, so they hold their types' default values
        /// until assigned.
        /// </summary>
        private ExchangeStoreType _StoreType;
        
        private Guid _StoreGuid;
        
        /// <summary>
        /// Optional change callback invoked by the data setters; it is excluded from serialization.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

        /// <summary>
        /// The login is validated but does not fire SubsetAction.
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
        /// FQDN of server, which owns that store.
        /// </summary>
        public string OwningServer
        {
          get { return _OwningServer; }
          set
          {
            // The value is stored as given. A null is kept, and string.Equals in Compare treats
            // two null names as equal.
            _OwningServer = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "OwningServer");
          }
        }
        private string _OwningServer = "";

        /// <summary>
        /// Store GUID.
        /// </summary>
        public Guid StoreGuid
        {
          get { return _StoreGuid; }
          set
          {
            // Store, notify, then validate, matching the other setters.
            _StoreGuid = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "StoreGuid");
          }
        }

        /// <summary>
        /// Store display name.
        /// </summary>
        public string StoreName
        {
          get { return _StoreName; }
          set
          {
            _StoreName = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "StoreName");
          }
        }
        private string _StoreName = "";

        /// <summary>
        /// Store type.
        /// </summary>
        public ExchangeStoreType StoreType
        {
          get { return _StoreType; }
          set
          {
            _StoreType = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "StoreType");
          }
        }

        /// <summary>
        /// The Guid prints in its standard hyphenated 8-4-4-4-12 hex form and StoreType prints as
        /// its enum member name.
        /// </summary>
        public override string ToString()
        {
            StringBuilder toStringBuilder = new StringBuilder();
            toStringBuilder.Append("ExchangeStore(");
            toStringBuilder.Append("AuditDataUserLogin=");
            toStringBuilder.Append(_AuditDataUserLogin);
            toStringBuilder.Append(',');
            toStringBuilder.Append("OwningServer=");
            toStringBuilder.Append(_OwningServer);
            toStringBuilder.Append(',');
            toStringBuilder.Append("StoreGuid=");
            toStringBuilder.Append(_StoreGuid);
            toStringBuilder.Append(',');
            toStringBuilder.Append("StoreName=");
            toStringBuilder.Append(_StoreName);
            toStringBuilder.Append(',');
            toStringBuilder.Append("StoreType=");
            toStringBuilder.Append(_StoreType);
            toStringBuilder.Append(',');
            toStringBuilder.Append(")");
            return toStringBuilder.ToString();
        }


        /// <summary>
        /// Returns false for null or any object that is not an ExchangeStore.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            ExchangeStore typedSubset = subset as ExchangeStore;
            if (typedSubset == null) return false;
            
            // Server and store names use ordinal, case-sensitive comparison.
            if (!string.Equals(_OwningServer, typedSubset._OwningServer))
            {
               return false;
            }
            if (!_StoreGuid.Equals(typedSubset._StoreGuid))
            {
               return false;
            }
            if (!string.Equals(_StoreName, typedSubset._StoreName))
            {
               return false;
            }
            // Enum Equals compares the underlying values.
            if (!_StoreType.Equals(typedSubset._StoreType))
            {
               return false;
            }
            return true;
        }

        /// <summary>
        /// The copy carries the audit login but no callback.
        /// </summary>
        public ISubsetBase Clone()
        {
            ExchangeStore clone = new ExchangeStore();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._OwningServer = _OwningServer;
            clone._StoreGuid = _StoreGuid;
            clone._StoreName = _StoreName;
            clone._StoreType = _StoreType;
            return clone;
        }
    }
}
