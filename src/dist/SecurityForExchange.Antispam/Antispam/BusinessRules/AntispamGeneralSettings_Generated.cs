/*
 * Holds the general antispam switches: overall protection, an engine-disable flag, a
 * FiltrationSeverity sensitivity level, probable-spam marking, per-format parsing flags for
 * Office, RTF and PDF content, outbound mail protection, and an audit login. Each setter stores
 * its value, fires the private SubsetAction callback when one is set, then calls
 * CodeGenerationHelper.ValidateProperty with the plain property name. Every field is a bool, an
 * enum or a string, so Compare and Clone work field by field without calling into child objects.
 * ToString and Compare both walk the fields in alphabetical order rather than declaration order.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Configuration.SecurityForExchange.Antispam.Engine;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    [PersistenceGenerated()]
    [Serializable()]
    public class AntispamGeneralSettings : IAntispamGeneralSettings, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// The login is left out of Compare and its setter fires no callback, so changing only the
        /// login does not count as a settings change.
        /// </summary>
        private string _AuditDataUserLogin = "";
        [SuppressPropertyAudit()]
        public string AuditDataUserLogin
        {
            get
            {
                return _AuditDataUserLogin;
            }
            set
            {
                _AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        /// <summary>
        /// The initializer and the DefaultPropertyValue attribute both state false, so a new
        /// instance already holds the declared default. The other flags follow the same pairing.
        /// </summary>
        private bool _ProtectionEnabled = false;
        [DefaultPropertyValue(new object[] {}, Values=new object[] { false})]
        public bool ProtectionEnabled
        {
            get
            {
                return _ProtectionEnabled;
            }
            set
            {
                _ProtectionEnabled = value;
                // The callback fires before ValidateProperty, so listeners see the new value
                // before validation runs. A null callback is skipped.
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ProtectionEnabled");
            }
        }
        private bool _JalsanorEngineDisabled = false;
        [DefaultPropertyValue(new object[] {}, Values=new object[] { false})]
        public bool JalsanorEngineDisabled
        {
            get
            {
                return _JalsanorEngineDisabled;
            }
            set
            {
                _JalsanorEngineDisabled = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "JalsanorEngineDisabled");
            }
        }
        /// <summary>
        /// Defaults to FiltrationSeverity.medium in both the initializer and the attribute. The
        /// other two attributes give this setting a display name and a dynamic option name.
        /// </summary>
        private FiltrationSeverity _Severity = FiltrationSeverity.medium;
        [DefaultPropertyValue(new object[] {}, Values=new object[] { FiltrationSeverity.medium})]
        [PropertyUserFriendlyName("", UserFriendlyName="Sensitivity level")]
        [DynamicOptionName(Name="SPAM_RATE_LIMIT")]
        public FiltrationSeverity Severity
        {
            get
            {
                return _Severity;
            }
            set
            {
                _Severity = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "Severity");
            }
        }
        /// <summary>
        /// The only flag in this class whose initializer and declared default are true.
        /// </summary>
        private bool _MarkProbableSpam = true;
        [DefaultPropertyValue(new object[] {}, Values=new object[] { true})]
        [DynamicOptionName(Name="PROBABLE_SPAM_ON")]
        public bool MarkProbableSpam
        {
            get
            {
                return _MarkProbableSpam;
            }
            set
            {
                _MarkProbableSpam = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "MarkProbableSpam");
            }
        }
        /// <summary>
        /// The three parse flags are independent booleans, each off by default, and each setter
        /// notifies and validates on its own.
        /// </summary>
        private bool _ParseMsoffice = false;
        [DefaultPropertyValue(new object[] {}, Values=new object[] { false})]
        public bool ParseMsoffice
        {
            get
            {
                return _ParseMsoffice;
            }
            set
            {
                _ParseMsoffice = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ParseMsoffice");
            }
        }
        private bool _ParseRtf = false;
        [DefaultPropertyValue(new object[] {}, Values=new object[] { false})]
        public bool ParseRtf
        {
            get
            {
                return _ParseRtf;
            }
            set
            {
                _ParseRtf = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ParseRtf");
            }
        }
        private bool _ParsePdf = false;
        [DefaultPropertyValue(new object[] {}, Values=new object[] { false})]
        public bool ParsePdf
        {
            get
            {
                return _ParsePdf;
            }
            set
            {
                _ParsePdf = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "ParsePdf");
            }
        }
        /// <summary>
        /// Outbound protection is a separate flag from ProtectionEnabled; nothing in this class
        /// ties the two together.
        /// </summary>
        private bool _OutboundMailProtectionEnabled = false;
        [DefaultPropertyValue(new object[] {}, Values=new object[] { false})]
        public bool OutboundMailProtectionEnabled
        {
            get
            {
                return _OutboundMailProtectionEnabled;
            }
            set
            {
                _OutboundMailProtectionEnabled = value;
                if (SubsetAction != null)
                    SubsetAction();
                CodeGenerationHelper.ValidateProperty(this, "OutboundMailProtectionEnabled");
            }
        }

        /// <summary>
        /// Enum and bool values print through their standard ToString. A fresh instance gives
        /// AntispamGeneralSettings(AuditDataUserLogin=,JalsanorEngineDisabled=False,MarkProbableSpam=True,OutboundMailProtectionEnabled=False,ParseMsoffice=False,ParsePdf=False,ParseRtf=False,ProtectionEnabled=False,Severity=medium,),
        /// with a comma after the last field too.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("AntispamGeneralSettings(");
            builder.Append("AuditDataUserLogin=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("JalsanorEngineDisabled=");
            builder.Append(_JalsanorEngineDisabled);
            builder.Append(',');
            builder.Append("MarkProbableSpam=");
            builder.Append(_MarkProbableSpam);
            builder.Append(',');
            builder.Append("OutboundMailProtectionEnabled=");
            builder.Append(_OutboundMailProtectionEnabled);
            builder.Append(',');
            builder.Append("ParseMsoffice=");
            builder.Append(_ParseMsoffice);
            builder.Append(',');
            builder.Append("ParsePdf=");
            builder.Append(_ParsePdf);
            builder.Append(',');
            builder.Append("ParseRtf=");
            builder.Append(_ParseRtf);
            builder.Append(',');
            builder.Append("ProtectionEnabled=");
            builder.Append(_ProtectionEnabled);
            builder.Append(',');
            builder.Append("Severity=");
            builder.Append(_Severity);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }


        /// <summary>
        /// A null or differently typed argument gives false. Otherwise the eight settings are
        /// compared by value with Equals, and the first mismatch returns false. For example, two
        /// instances that differ only in Severity get through the seven bool checks and fail at the
        /// last one.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AntispamGeneralSettings data = subset as AntispamGeneralSettings;
            if ((data == null))
                return false;
            if (!((_JalsanorEngineDisabled.Equals(data._JalsanorEngineDisabled))))
                return false;
            if (!((_MarkProbableSpam.Equals(data._MarkProbableSpam))))
                return false;
            if (!((_OutboundMailProtectionEnabled.Equals(data._OutboundMailProtectionEnabled))))
                return false;
            if (!((_ParseMsoffice.Equals(data._ParseMsoffice))))
                return false;
            if (!((_ParsePdf.Equals(data._ParsePdf))))
                return false;
            if (!((_ParseRtf.Equals(data._ParseRtf))))
                return false;
            if (!((_ProtectionEnabled.Equals(data._ProtectionEnabled))))
                return false;
            if (!((_Severity.Equals(data._Severity))))
                return false;
            return true;
        }
        /// <summary>
        /// Every field is a value type or an immutable string, so plain assignment gives an
        /// independent copy. SubsetAction is not carried over to the clone.
        /// </summary>
        public Enterprise.Configuration.ISubsetBase Clone()
        {
            AntispamGeneralSettings item1 = new AntispamGeneralSettings();
            item1._AuditDataUserLogin = _AuditDataUserLogin;
            item1._JalsanorEngineDisabled = _JalsanorEngineDisabled;
            item1._MarkProbableSpam = _MarkProbableSpam;
            item1._OutboundMailProtectionEnabled = _OutboundMailProtectionEnabled;
            item1._ParseMsoffice = _ParseMsoffice;
            item1._ParsePdf = _ParsePdf;
            item1._ParseRtf = _ParseRtf;
            item1._ProtectionEnabled = _ProtectionEnabled;
            item1._Severity = _Severity;
            return item1;
        }
        /// <summary>
        /// NonSerialized means the callback is null again after deserialization, so notifications
        /// stop until one is attached.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
    }
}
