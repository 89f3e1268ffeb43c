namespace Configuration.SecurityForExchange.Antivirus
{
    #region Standard Using declarations
    using System;
    using System.Linq;
    using System.Text;
    using Enterprise.Configuration;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets.Antivirus;
    #endregion // Standard Using declarations

    /// <summary>
    /// Represents the action settings used for antivirus Transport scanning objects.
    /// </summary>
    /// <seealso cref="Enterprise.Configuration.ISubsetBase" />
    /// <seealso cref="Enterprise.Configuration.Subsets.Antivirus.IAntivirusActionSettings" />
    /// <seealso cref="Enterprise.Configuration.IAuditDataHolder" />
    [PersistenceGenerated()]
    [Serializable]
    public class TransportAntivirusActionSettings
        : ITransportAntivirusActionSettings
    {
        #region ISubsetBase implementation

        /// <summary>
        /// Performs the equipment test to another subset of same type.
        /// </summary>
        /// <param name="subset" type="Enterprise.Configuration.ISubsetBase">The subset to compare
        /// with this instance of the subset to.</param>
        /// <returns>True is all properties are the same, otherwise False.</returns>
        public bool Compare(ISubsetBase subset)
        {
            // Compare matches only this class or a subclass. Null or another subset type gives
            // false. AuditDataUserLogin is not part of equality, so a differing login alone never
            // makes two settings unequal.
            TransportAntivirusActionSettings rhs = subset as TransportAntivirusActionSettings;
            if (rhs == null)
            {
                return false;
            }
            if (!this._Infected.Equals(rhs._Infected))
            {
                return false;
            }
            if (!this._Protected.Equals(rhs._Protected))
            {
                return false;
            }
            if (!this._SaveOriginalCopyToBackup.Equals(rhs._SaveOriginalCopyToBackup))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Performs a member-wise clone (deep copy).
        /// </summary>
        /// <returns>A copy of the subset data object.</returns>
        public ISubsetBase Clone()
        {
            // All copied fields are enum, bool or string values, so the copy shares no mutable
            // state. Its SubsetAction stays null until one is attached, so its setters report
            // nothing.
            TransportAntivirusActionSettings _result = new TransportAntivirusActionSettings();
            _result._AuditDataUserLogin = this._AuditDataUserLogin;
            _result._Infected = this._Infected;
            _result._Protected = this._Protected;
            _result._SaveOriginalCopyToBackup = this._SaveOriginalCopyToBackup;
            return _result;
        }

        /// <summary>
        /// Return a printable form of a subset.
        /// </summary>
        /// <returns>Full string for all properties.</returns>
        public override string ToString()
        {
            // A new instance prints
            // "TransportAntivirusActionSettings(AuditDataUserLogin=,Infected=Disabled,Protected="
            // followed by the text of the enum's zero value, then
            // ",SaveOriginalCopyToBackup=True,)". The comma before ")" is always present.
            StringBuilder _result = new StringBuilder();
            _result.Append("TransportAntivirusActionSettings(");
            _result.Append("AuditDataUserLogin=");
            _result.Append(_AuditDataUserLogin);
            _result.Append(',');
            _result.Append("Infected=");
            _result.Append(_Infected);
            _result.Append(',');
            _result.Append("Protected=");
            _result.Append(_Protected);
            _result.Append(',');
            _result.Append("SaveOriginalCopyToBackup=");
            _result.Append(_SaveOriginalCopyToBackup);
            _result.Append(',');
            _result.Append(")");
            return _result.ToString();
        }

        #endregion // ISubsetBase implementation

        #region Subset properties

        /// <summary>
        /// Gets or sets the user login recorded with the audit data.
        /// </summary>
        /// <value>The audit data user login value.</value>
        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get
            {
                return _AuditDataUserLogin;
            }
            set
            {
                // SubsetAction is not invoked here, so a login change alone is not reported.
                _AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }

        /// <summary>
        /// Gets or sets the action to be performed with <see cref="AntivirusAction.Infected"/> results.
        /// </summary>
        /// <value>The infected.</value>
        /// <defaultValue>AntivirusAction.Disabled</defaultValue>
        [DefaultPropertyValue(AntivirusAction.Disabled)]
        public AntivirusAction Infected
        {
            get
            {
                return _Infected;
            }
            set
            {
                // The value is stored, then reported, then validated, so SubsetAction and
                // ValidateProperty both see the new value. The field initializer Disabled must
                // stay equal to DefaultPropertyValue.
                _Infected = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "Infected");
            }
        }

        /// <summary>
        /// Gets or sets the action to be performed with <see cref="AntivirusAction.AttachmentProtected"/>
        /// and <see cref="AntivirusAction.MessageBodyProtected"/> results.
        /// </summary>
        /// <value>The protected.</value>
        /// <defaultValue>AntivirusRestrictedAction.None</defaultValue>
        [DefaultPropertyValue(AntivirusRestrictedAction.None)]
        public AntivirusRestrictedAction Protected
        {
            get
            {
                // _Protected has no initializer, so a new instance holds the enum's zero value.
                // That matches the documented default AntivirusRestrictedAction.None only if None
                // is the zero value.
                return _Protected;
            }
            set
            {
                _Protected = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "Protected");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether whether message content should be saved to the backup folder.
        /// </summary>
        /// <value>The save original copy to backup indicator.</value>
        /// <defaultValue>True</defaultValue>
        [DefaultPropertyValue(true)]
        public bool SaveOriginalCopyToBackup
        {
            get
            {
                return _SaveOriginalCopyToBackup;
            }
            set
            {
                // The initial value true comes from the field initializer and must stay equal to
                // DefaultPropertyValue(true).
                _SaveOriginalCopyToBackup = value;
                if (SubsetAction != null)
                {
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "SaveOriginalCopyToBackup");
            }
        }

        #endregion // Subset properties

        #region Members
        /// <summary>
        /// Backend storage for <see cref="Protected"/> property.
        /// </summary>
        private AntivirusRestrictedAction _Protected;

        /// <summary>
        /// Backend storage for <see cref="Infected"/> property.
        /// </summary>
        private AntivirusAction _Infected =
        AntivirusAction.Disabled;

        /// <summary>
        /// Backend storage for <see cref="SaveOriginalCopyToBackup"/> property.
        /// </summary>
        private bool _SaveOriginalCopyToBackup = true;

        /// <summary>
        /// Backend storage for <see cref="AuditDataUserLogin"/> property.
        /// </summary>
        private string _AuditDataUserLogin = "";

        #endregion // Members

        #region ISubsetBase contract support member
        /// <summary>
        /// Used to store delegate that is invoked on any change of 
        /// data within this subset instance.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
        #endregion // ISubsetBase contract support member
    }
}
