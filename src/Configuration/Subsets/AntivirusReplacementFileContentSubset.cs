/*
 * Holds one replacement text, Content, together with the login recorded for auditing, and
 * implements the subset contract of comparing, copying and printing. Setting Content stores the
 * value, calls the optional SubsetAction callback, then passes the property name to
 * CodeGenerationHelper.ValidateProperty. The audit login is stored and validated with no callback.
 */
namespace Configuration.SecurityForExchange.Antivirus
{
    using Enterprise.Configuration;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets;

    [Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
    [System.Serializable]
    public class AntivirusReplacementFileContentSubset : IAntivirusReplacementFileContentSubset, IReplacementFileContent, IAuditDataHolder, ISubsetBase
    {
        private string _Content = "";
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// Marked NonSerialized, so after deserialization, and in any copy made by Clone, this is
        /// null and the setters skip the notification step.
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
            // Unlike Content, this setter fires no callback, so changing only the audit login is
            // not reported as a modification.
            set
            {
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        public string Content
        {
            get
            {
                return this._Content;
            }
            // The field is written before the callback and validation run, so both already see the
            // new value when they read this instance.
            set
            {
                this._Content = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "Content");
            }
        }

        /// <summary>
        /// Each field is followed by a comma, including the last, so a login "admin" with Content
        /// "abc" prints as
        /// AntivirusReplacementFileContentSubset(AuditDataUserLogin=admin,Content=abc,).
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("AntivirusReplacementFileContentSubset(");
            str.Append("AuditDataUserLogin=");
            str.Append(this._AuditDataUserLogin);
            str.Append(',');
            str.Append("Content=");
            str.Append(this._Content);
            str.Append(',');
            str.Append(")");
            return str.ToString();
        }

        /// <summary>
        /// Only Content decides equality: two instances with Content "abc" and different audit
        /// logins compare equal. A null argument or another subset type fails the as cast and
        /// returns false. string.Equals here is ordinal and case-sensitive.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AntivirusReplacementFileContentSubset tmpSubset = (subset as AntivirusReplacementFileContentSubset);
            if ((tmpSubset == null))
            {
                return false;
            }
            if ((string.Equals(this._Content, tmpSubset._Content) == false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both strings are copied over, but SubsetAction is not, so the copy starts with no
        /// callback.
        /// </summary>
        public ISubsetBase Clone()
        {
            AntivirusReplacementFileContentSubset tmpSubset = new AntivirusReplacementFileContentSubset();
            tmpSubset._AuditDataUserLogin = this._AuditDataUserLogin;
            tmpSubset._Content = this._Content;
            return tmpSubset;
        }
    }
}
