/*
 * Holds a serializable cloud settings subset with the same shape as KsnCloudSettingsSubset: a
 * cloud type, three byte blobs and an audit login. Its explicit members belong to
 * IKsnCloudSettingsSubset4, and the cloud type carries a declared default of Kc. Setters for the
 * type and the list views store the value, fire the optional SubsetAction and then call
 * ValidateProperty. Compare and Clone support change detection and working copies, and ToString
 * masks the blob contents.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configuration.SecurityForExchange.Ksn
{
    [PersistenceGeneratedAttribute]
    [Serializable]
    public class KsnCloudSettingsSubset4 : IKsnCloudSettingsSubset4, IAuditDataHolder, ISubsetBase
    {

        /// <summary>
        /// Starts as an empty string. Clone copies it but Compare skips it, so an audit login
        /// change alone never makes two subsets unequal.
        /// </summary>
        private string _AuditDataUserLogin = "";
        /// <summary>
        /// The field initializer sets 0. The attribute on the property separately records
        /// KsnCloudType.Kc as the declared default value.
        /// </summary>
        private KsnCloudType _KsnCloudType = 0;
        /// <summary>
        /// Each blob starts as an empty list rather than null, so Compare and Clone can always
        /// iterate it on a fresh instance.
        /// </summary>
        private ObjectList<byte> _KcPrivateXms = new ObjectList<byte>();
        private ObjectList<byte> _KhPrivateXms = new ObjectList<byte>();
        private ObjectList<byte> _KsncliPrivateDat = new ObjectList<byte>();
        /// <summary>
        /// Change callback used by the notifying setters and list helpers. Being NonSerialized, it
        /// comes back null after deserialization, and each direct call is null-guarded, so setters
        /// then only store and validate.
        /// </summary>
        [NonSerialized]
        private System.Action SubsetAction;

        /// <summary>
        /// The setter validates only and never calls SubsetAction, so login updates are not
        /// reported as changes.
        /// </summary>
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

        [DefaultPropertyValue(new object[] { }, Values = new object[] { KsnCloudType.Kc })]
        public KsnCloudType KsnCloudType
        {
            get { return _KsnCloudType; }
            // Stores first, then notifies, then validates, so both the callback and the validation
            // see the new cloud type.
            set
            {
                _KsnCloudType = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "KsnCloudType");
            }
        }

        public byte[] KcPrivateXms
        {
            // Returns the byte[] produced by ToArray from the stored list, not the list object
            // itself.
            get { return CodeGenerationHelper.ToArray(_KcPrivateXms); }
            // Swaps in a list built by ToList from the given array, forwarding the current
            // SubsetAction. This path does not itself fire the callback or call ValidateProperty,
            // unlike the explicit interface setter.
            set { _KcPrivateXms = CodeGenerationHelper.ToList<byte>(typeof(ObjectList<byte>), value, this.SubsetAction); }
        }

        public byte[] KhPrivateXms
        {
            get { return CodeGenerationHelper.ToArray(_KhPrivateXms); }
            set { _KhPrivateXms = CodeGenerationHelper.ToList<byte>(typeof(ObjectList<byte>), value, this.SubsetAction); }
        }

        public byte[] KsncliPrivateDat
        {
            get { return CodeGenerationHelper.ToArray(_KsncliPrivateDat); }
            set { _KsncliPrivateDat = CodeGenerationHelper.ToList<byte>(typeof(ObjectList<byte>), value, this.SubsetAction); }
        }

        /// <summary>
        /// Exposes the stored list object itself, so callers that add or remove bytes through this
        /// view modify this subset directly.
        /// </summary>
        IList<byte> IKsnCloudSettingsSubset4.KcPrivateXms
        {
            get
            {
                return _KcPrivateXms;
            }
            set
            {
                // CheckValue receives the required ObjectList<byte> type before the cast. A
                // non-null list of another IList<byte> type would make the cast throw
                // InvalidCastException.
                CodeGenerationHelper.CheckValue(value, typeof(ObjectList<byte>));
                _KcPrivateXms = (ObjectList<byte>)value;
                if (SubsetAction != null)
                {
                    // The newly stored list is registered with SetActionOnModify together with the
                    // callback, and then the callback fires for the replacement. Without a
                    // callback, both steps are skipped.
                    CodeGenerationHelper.SetActionOnModify(_KcPrivateXms, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Ksn.IKsnCloudSettingsSubset4.KcPrivateXms");
            }
        }

        IList<byte> IKsnCloudSettingsSubset4.KhPrivateXms
        {
            get
            {
                return _KhPrivateXms;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(ObjectList<byte>));
                _KhPrivateXms = (ObjectList<byte>)value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_KhPrivateXms, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Ksn.IKsnCloudSettingsSubset4.KhPrivateXms");
            }
        }

        IList<byte> IKsnCloudSettingsSubset4.KsncliPrivateDat
        {
            get
            {
                return _KsncliPrivateDat;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(ObjectList<byte>));
                _KsncliPrivateDat = (ObjectList<byte>)value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_KsncliPrivateDat, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Ksn.IKsnCloudSettingsSubset4.KsncliPrivateDat");
            }
        }


        /// <summary>
        /// Prints *** for every blob so byte contents never appear in the text. Each field,
        /// including the last, is followed by a comma ahead of the closing parenthesis.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("KsnCloudSettingsSubset4(");
            sb.Append("AuditDataUserLogin=");
            sb.Append(_AuditDataUserLogin);
            sb.Append(',');
            sb.Append("KsnCloudType=");
            sb.Append(_KsnCloudType);
            sb.Append(',');
            sb.Append("KcPrivateXms=");
            sb.Append("***");
            sb.Append(',');
            sb.Append("KhPrivateXms=");
            sb.Append("***");
            sb.Append(',');
            sb.Append("KsncliPrivateDat=");
            sb.Append("***");
            sb.Append(',');
            sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// Returns false for null or for any object that is not a KsnCloudSettingsSubset4, which
        /// includes a KsnCloudSettingsSubset. Otherwise it compares the cloud type and then the
        /// three blobs with SequenceOfRegularsEqual, stopping at the first mismatch.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            var typedSubset = subset as KsnCloudSettingsSubset4;
            if (typedSubset == null)
            {
                return false;
            }
            if (!this._KsnCloudType.Equals((KsnCloudType)typedSubset._KsnCloudType))
            {
                return false;
            }
            if (!CodeGenerationHelper.SequenceOfRegularsEqual<byte>(this._KcPrivateXms, typedSubset._KcPrivateXms))
            {
                return false;
            }
            if (!CodeGenerationHelper.SequenceOfRegularsEqual<byte>(this._KhPrivateXms, typedSubset._KhPrivateXms))
            {
                return false;
            }
            if (!CodeGenerationHelper.SequenceOfRegularsEqual<byte>(this._KsncliPrivateDat, typedSubset._KsncliPrivateDat))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scalars are copied directly, and each blob goes through CloneList with this instance's
        /// SubsetAction. The copy's SubsetAction field is left unassigned, so only whatever
        /// CloneList attaches can notify from the copy.
        /// </summary>
        public ISubsetBase Clone()
        {
            KsnCloudSettingsSubset4 copy = new KsnCloudSettingsSubset4();
            copy._AuditDataUserLogin = this._AuditDataUserLogin;
            copy._KsnCloudType = this._KsnCloudType;
            copy._KcPrivateXms = CodeGenerationHelper.CloneList(this._KcPrivateXms, this.SubsetAction);
            copy._KhPrivateXms = CodeGenerationHelper.CloneList(this._KhPrivateXms, this.SubsetAction);
            copy._KsncliPrivateDat = CodeGenerationHelper.CloneList(this._KsncliPrivateDat, this.SubsetAction);
            return copy;
        }
    }
}
