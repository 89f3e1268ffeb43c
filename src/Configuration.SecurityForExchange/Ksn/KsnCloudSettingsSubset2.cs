/*
 * Holds the KSN network type and three byte-list keys used by cloud components, as a serializable
 * settings subset. Each key is exposed twice: once as a byte array through a public property
 * converted by CodeGenerationHelper, and once as the live ObjectList through an explicit
 * IKsnCloudSettingsSubset2 property. Setters store the value, invoke SubsetAction when it is
 * present and then validate. ToString masks every key, Compare checks the type and all three byte
 * sequences, and Clone rebuilds the lists through CloneList.
 */
using System;
using System.Collections.Generic;

using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;

namespace Configuration.SecurityForExchange.Ksn
{
    /// <summary>
    /// Settings subset in which AuditDataUserLogin is carried but never compared, and the three key
    /// lists always print as "***".
    /// </summary>
    [Serializable()]
    [PersistenceGenerated]
    public  class KsnCloudSettingsSubset2 : IKsnCloudSettingsSubset2, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// Contains information concerning settings of KSN network type used by cloud components.
        /// </summary>
        

        private string _AuditDataUserLogin="";        
        /// <summary>
        /// Property holding login of user which last modified the configuration.
        /// </summary>
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get {return _AuditDataUserLogin;}
            set 
            { 
                // Validates the login but raises no SubsetAction. A login change alone therefore
                // triggers no notification and does not affect Compare.
                _AuditDataUserLogin = value; 
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
            }
        }

        /// <summary>
        /// Defaults to KsnCloudType.KsnpCloud, matching the DefaultPropertyValue attribute below.
        /// </summary>
        private KsnCloudType _KsnCloudType = KsnCloudType.KsnpCloud;        
        /// <summary>
        ///  Defines the network type.
        /// </summary>
        [DefaultPropertyValue(new object[]{}, Values=new object[]{KsnCloudType.KsnpCloud})]
        public KsnCloudType KsnCloudType
        {
            get {return _KsnCloudType;}
            set 
            { 
                // Store, then notify, then validate. The callback sees the new enum value before
                // ValidateProperty runs.
                _KsnCloudType = value; 
                if(SubsetAction != null)
                {
                    SubsetAction();
                }
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"KsnCloudType");
            }
        }

        /// <summary>
        /// Starts empty, so a new instance holds no KcPrivateXms bytes.
        /// </summary>
        private ObjectList<byte> _KcPrivateXms = new ObjectList<byte>();
        /// <summary>
        ///  \litwo KC private key.
        /// </summary>
        public byte[] KcPrivateXms
        {
            // Returns the stored bytes as an array produced by CodeGenerationHelper.ToArray.
            get
            {
                return Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray<byte>(this._KcPrivateXms);
            }

            // This setter neither validates nor raises SubsetAction directly. It passes the
            // callback into ToList together with the target list type.
            set
            {
                this._KcPrivateXms = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList<byte>(typeof(ObjectList<byte>), value, this.SubsetAction);
            }
        }

        /// <summary>
        /// Returns the stored ObjectList itself. Edits made through the returned IList change this
        /// subset's key bytes in place.
        /// </summary>
        System.Collections.Generic.IList<byte> IKsnCloudSettingsSubset2.KcPrivateXms
        {
            get
            {
                return this._KcPrivateXms;
            }

            set
            {
                // CheckValue runs first. The cast that follows accepts only an ObjectList of
                // bytes, so any other IList implementation that reaches it throws
                // InvalidCastException.
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(ObjectList<byte>));
                this._KcPrivateXms = ((ObjectList<byte>)(value));
                // The modify hook is attached to the new list only when a callback exists, and in
                // that case the callback fires once for the replacement.
                if((this.SubsetAction != null))
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._KcPrivateXms, this.SubsetAction);
                    this.SubsetAction();
                }
                // Validation is keyed by the fully qualified explicit interface member name, not
                // by the public KcPrivateXms property.
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.Ksn.IKsnCloudSettingsSubset2.KcPrivateXms");
            }
        }

        /// <summary>
        /// Second key list. It starts empty and follows the same array and interface access pattern
        /// as KcPrivateXms.
        /// </summary>
        private ObjectList<byte> _KhPrivateXms = new ObjectList<byte>();
        /// <summary>
        ///  \litwo KH private key.
        /// </summary>
        public byte[] KhPrivateXms
        {
            get
            {
                return Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray<byte>(this._KhPrivateXms);
            }

            set
            {
                // Like the other array setters, it delegates conversion and callback wiring to
                // ToList and calls no ValidateProperty.
                this._KhPrivateXms = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList<byte>(typeof(ObjectList<byte>), value, this.SubsetAction);
            }
        }

        /// <summary>
        /// Gives direct access to the stored KhPrivateXms list, so changes through it skip the
        /// setters.
        /// </summary>
        System.Collections.Generic.IList<byte> IKsnCloudSettingsSubset2.KhPrivateXms
        {
            get
            {
                return this._KhPrivateXms;
            }

            set
            {
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(ObjectList<byte>));
                this._KhPrivateXms = ((ObjectList<byte>)(value));
                if((this.SubsetAction != null))
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._KhPrivateXms, this.SubsetAction);
                    this.SubsetAction();
                }
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.Ksn.IKsnCloudSettingsSubset2.KhPrivateXms");
            }
        }

        /// <summary>
        /// Third key list, empty by default.
        /// </summary>
        private ObjectList<byte> _KsncliPrivateDat = new ObjectList<byte>();
        /// <summary>
        ///  \litwo KSN keys.
        /// </summary>
        public byte[] KsncliPrivateDat
        {
            get
            {
                return Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray<byte>(this._KsncliPrivateDat);
            }

            set
            {
                this._KsncliPrivateDat = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList<byte>(typeof(ObjectList<byte>), value, this.SubsetAction);
            }
        }

        /// <summary>
        /// Live access to the stored KsncliPrivateDat list for callers using the interface.
        /// </summary>
        System.Collections.Generic.IList<byte> IKsnCloudSettingsSubset2.KsncliPrivateDat
        {
            get
            {
                return this._KsncliPrivateDat;
            }

            set
            {
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(ObjectList<byte>));
                // Replaces the list reference, so any earlier reference obtained through the
                // getter no longer points at this subset's data.
                this._KsncliPrivateDat = ((ObjectList<byte>)(value));
                if((this.SubsetAction != null))
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._KsncliPrivateDat, this.SubsetAction);
                    this.SubsetAction();
                }
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.Ksn.IKsnCloudSettingsSubset2.KsncliPrivateDat");
            }
        }

        /// <summary>
        /// Not serialized, so it is null on a fresh or deserialized instance, and Clone leaves it
        /// null on the copy.
        /// </summary>
        [NonSerialized()] private System.Action SubsetAction;
        /// <summary>
        /// The enum prints by name, while each byte list prints as "***" whether or not it is
        /// empty. For example:
        /// "KsnCloudSettingsSubset2(AuditDataUserLogin=,KsnCloudType=KsnpCloud,KcPrivateXms=***,KhPrivateXms=***,KsncliPrivateDat=***,)".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder _parameterString = new System.Text.StringBuilder();
            _parameterString.Append("KsnCloudSettingsSubset2(");
            _parameterString.Append("AuditDataUserLogin=");
            _parameterString.Append(this._AuditDataUserLogin);
            _parameterString.Append(",");
            _parameterString.Append("KsnCloudType=");
            _parameterString.Append(this._KsnCloudType);
            _parameterString.Append(",");
            _parameterString.Append("KcPrivateXms=");
            _parameterString.Append("***");
            _parameterString.Append(",");
            _parameterString.Append("KhPrivateXms=");
            _parameterString.Append("***");
            _parameterString.Append(",");
            _parameterString.Append("KsncliPrivateDat=");
            _parameterString.Append("***");
            _parameterString.Append(",");
            _parameterString.Append(")");
            return _parameterString.ToString();
        }

        /// <summary>
        /// Returns false for a null argument or a different type. Otherwise it checks the enum,
        /// then each byte list in turn, and stops at the first difference. The login is never
        /// compared.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            KsnCloudSettingsSubset2 subsetTyped = (subset as KsnCloudSettingsSubset2);
            if((subsetTyped == null))
            {
                return false;
            }
            if((this._KsnCloudType.Equals(subsetTyped._KsnCloudType) == false))
            {
                return false;
            }
            // SequenceOfRegularsEqual compares the two byte lists as sequences rather than as list
            // references.
            if((Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfRegularsEqual(this._KcPrivateXms, subsetTyped._KcPrivateXms) == false))
            {
                return false;
            }
            if((Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfRegularsEqual(this._KhPrivateXms, subsetTyped._KhPrivateXms) == false))
            {
                return false;
            }
            if((Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfRegularsEqual(this._KsncliPrivateDat, subsetTyped._KsncliPrivateDat) == false))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Scalar fields are assigned directly. Each byte list goes through CloneList with this
        /// instance's callback, while the clone's own SubsetAction stays null.
        /// </summary>
        public ISubsetBase Clone()
        {
            KsnCloudSettingsSubset2 result = new KsnCloudSettingsSubset2();
            result._AuditDataUserLogin = this._AuditDataUserLogin;
            result._KsnCloudType = this._KsnCloudType;
            result._KcPrivateXms = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneList(this._KcPrivateXms, this.SubsetAction);
            result._KhPrivateXms = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneList(this._KhPrivateXms, this.SubsetAction);
            result._KsncliPrivateDat = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneList(this._KsncliPrivateDat, this.SubsetAction);
            return result;
        }
    }
}
