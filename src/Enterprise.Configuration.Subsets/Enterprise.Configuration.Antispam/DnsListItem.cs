/*
 * Represents one entry of the antispam DNS lists: a Zone string and an integer Weight, plus an
 * audit login. Each data setter stores the value, calls SubsetAction if one is set, then
 * validates. Attributes restrict Weight to 1–100 and Zone to a dotted host-name pattern. Compare
 * checks Weight and Zone, and Clone copies all three fields.
 */
namespace Enterprise.Configuration.Subsets
{
    using System;
    using System.Text;
    using Enterprise.Resources;
    using Enterprise.Resources.Validation.Messages;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.Validation;

    /// <summary>
    /// Structure <c>DnsListItem</c> represents zone weight list item.
    /// </summary>
    [Serializable]
    [PersistenceGeneratedAttribute()]
    public class DnsListItem : IDnsListItem
    {
        private string _Zone = "";
        
        /// <summary>
        /// Starts at 1, which matches the declared default value and the lower bound of the allowed
        /// range.
        /// </summary>
        private int _Weight = 1;
        
        /// <summary>
        /// Optional change callback; it is NonSerialized and is null-checked before each call.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;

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
        /// Weight.
        /// </summary>
        [IntRangeValidator(LowerBound=1,UpperBound=100)]
        [DefaultPropertyValue(new object[]{}, Values=new object[]{1})]
        public int Weight
        {
          get { return _Weight; }
          set
          {
            // The value is stored before the 1–100 range is checked by ValidateProperty. For
            // example, 150 is already in the field when validation runs.
            _Weight = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "Weight");
          }
        }

        /// <summary>
        /// Zone.
        /// </summary>
        [RegexValidator(Pattern="^(([a-zA-Z0-9]([a-zA-Z0-9\\-]*[a-zA-Z0-9])?)(\\.(?=[a-zA-Z0-9]))?)+$", MessageTemplateResourceId="Antispam_NotAValidZone")]
        public string Zone
        {
          get { return _Zone; }
          set
          {
            // Zone must match the pattern above: one or more labels of letters and digits, hyphens
            // only inside a label, and dots only between labels. So bl.example.org passes, while
            // -bl.org, bl-.org and example.org. (trailing dot) fail.
            _Zone = value;
						if (SubsetAction != null)
						{
							SubsetAction();
						}
						CodeGenerationHelper.ValidateProperty(this, "Zone");
          }
        }

        /// <summary>
        /// Produces output like
        /// DnsListItem(AuditDataUserLogin=admin,Weight=5,Zone=bl.example.org,).
        /// </summary>
        public override string ToString()
        {
            StringBuilder toStringBuilder = new StringBuilder();
            toStringBuilder.Append("DnsListItem(");
            toStringBuilder.Append("AuditDataUserLogin=");
            toStringBuilder.Append(_AuditDataUserLogin);
            toStringBuilder.Append(',');
            toStringBuilder.Append("Weight=");
            toStringBuilder.Append(_Weight);
            toStringBuilder.Append(',');
            toStringBuilder.Append("Zone=");
            toStringBuilder.Append(_Zone);
            toStringBuilder.Append(',');
            toStringBuilder.Append(")");
            return toStringBuilder.ToString();
        }


        /// <summary>
        /// Returns false for null or a non-DnsListItem; the audit login is not compared.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            DnsListItem typedSubset = subset as DnsListItem;
            if (typedSubset == null) return false;
            
            if (!_Weight.Equals(typedSubset._Weight))
            {
               return false;
            }
            // string.Equals is ordinal and case-sensitive, so BL.example.org and bl.example.org
            // count as different entries.
            if (!string.Equals(_Zone, typedSubset._Zone))
            {
               return false;
            }
            return true;
        }

        /// <summary>
        /// A field-by-field copy is enough here because every field is an int or a string.
        /// </summary>
        public ISubsetBase Clone()
        {
            DnsListItem clone = new DnsListItem();
            clone._AuditDataUserLogin = _AuditDataUserLogin;
            clone._Weight = _Weight;
            clone._Zone = _Zone;
            return clone;
        }
    }
}
