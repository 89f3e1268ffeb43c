/*
 * Holds one unsigned Version number, starting at 1, plus the audit login. Setting Version stores
 * it, fires the optional SubsetAction callback and validates it by name. Compare, Clone and
 * ToString work on the fields directly.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets;

    [Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
    [System.Serializable]
    public class VsapiVersionSettings : IVsapiVersionSettings, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// The initializer 1u matches DefaultPropertyValue(1) on Version, so a new instance already
        /// holds the declared default.
        /// </summary>
        private uint _Version = 1u;
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// Marked NonSerialized, so deserialized and cloned instances start without a callback and
        /// their setters skip notification.
        /// </summary>
        [System.NonSerialized()]
        private System.Action SubsetAction;

        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            // Fires no callback, so an audit-login change alone is not reported as a modification.
            set
            {
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        [DefaultPropertyValue(1)]
        public uint Version
        {
            get
            {
                return this._Version;
            }
            // The field is written before the callback and ValidateProperty run, so both see the
            // new number.
            set
            {
                this._Version = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "Version");
            }
        }

        /// <summary>
        /// A new instance prints as VsapiVersionSettings(AuditDataUserLogin=,Version=1,), with a
        /// comma after every field.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("VsapiVersionSettings(");
            str.Append("AuditDataUserLogin=");
            str.Append(this._AuditDataUserLogin);
            str.Append(',');
            str.Append("Version=");
            str.Append(this._Version);
            str.Append(',');
            str.Append(")");
            return str.ToString();
        }

        /// <summary>
        /// Only Version decides equality, so instances that differ only in audit login compare
        /// equal. A null or other-typed argument returns false.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            VsapiVersionSettings tmpSubset = (subset as VsapiVersionSettings);
            if ((tmpSubset == null))
            {
                return false;
            }
            if ((this._Version.Equals(tmpSubset._Version) == false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies both fields but not SubsetAction, so the copy starts with no callback.
        /// </summary>
        public ISubsetBase Clone()
        {
            VsapiVersionSettings tmpSubset = new VsapiVersionSettings();
            tmpSubset._AuditDataUserLogin = this._AuditDataUserLogin;
            tmpSubset._Version = this._Version;
            return tmpSubset;
        }
    }
}
