/*
 * Holds one serializable antivirus setting, ProtectionEnabled, together with the login recorded
 * for auditing. Writing ProtectionEnabled stores the value, runs the optional change callback and
 * then calls the shared validation helper. Compare and Clone compare and copy the subset field by
 * field.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    [global::System.Serializable, global::Enterprise.Configuration.Persistence.PersistenceGenerated()]
    public class AntivirusGeneralSettings : IAntivirusGeneralSettings, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
    {
        private string _AuditDataUserLogin = "";
        [global::Enterprise.Configuration.SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get
            {
                return _AuditDataUserLogin;
            }

            set
            {
                // The audit login is stored and validated but never runs SubsetAction, and Compare
                // skips it, so two subsets that differ only in this login compare as equal.
                _AuditDataUserLogin = value;
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(AuditDataUserLogin));
            }
        }
        private bool _ProtectionEnabled;
        [global::Enterprise.Configuration.DefaultPropertyValue(Values = new object[] { false })]
        public bool ProtectionEnabled
        {
            get
            {
                return _ProtectionEnabled;
            }

            set
            {
                _ProtectionEnabled = value;
                // Runs after the field is written and before validation, so a registered callback
                // already sees the new value; a null callback, as on a fresh instance or a clone,
                // is simply skipped.
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, nameof(ProtectionEnabled));
            }
        }
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();

            // A fresh instance gives
            // AntivirusGeneralSettings(AuditDataUserLogin=,ProtectionEnabled=False,), with a comma
            // after the last pair.
            sb.Append("AntivirusGeneralSettings(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(_AuditDataUserLogin);

            sb.Append(',');

            sb.Append("ProtectionEnabled=");
            sb.Append(_ProtectionEnabled);

            sb.Append(',');

            sb.Append(")");
            return sb.ToString();
        }

        public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
        {
            // The as cast yields null for both a null argument and a different subset type, so
            // both cases return false instead of throwing.
            var typedSubset = subset as AntivirusGeneralSettings;
            if (typedSubset == null)
            {
                return false;
            }

            if (!_ProtectionEnabled.Equals(typedSubset._ProtectionEnabled))
            {
                return false;
            }

            return true;
        }

        public global::Enterprise.Configuration.ISubsetBase Clone()
        {
            // Writes the fields directly instead of going through the setters, so no callback or
            // validation runs and the copy starts with no SubsetAction.
            var clone = new AntivirusGeneralSettings();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._ProtectionEnabled = _ProtectionEnabled;
            return clone;
        }

        [global::System.NonSerialized]
        private global::System.Action SubsetAction;
    }
}
