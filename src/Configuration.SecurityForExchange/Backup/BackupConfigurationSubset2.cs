/*
 * Holds the backup retention limits (a day limit, a megabyte limit and an on/off flag for each) as
 * a serializable settings subset. Each setter stores its value, invokes the optional SubsetAction
 * change callback when one is present, and then asks CodeGenerationHelper to validate the named
 * property against its attributes. Compare and Clone work on the backing fields directly, so
 * neither of them goes through the setters. ToString gives a one-line text form of every field.
 */
using System;

using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;


namespace Configuration.SecurityForExchange.Backup
{
    /// <summary>
    /// Settings subset whose four retention values take part in Compare, while AuditDataUserLogin
    /// is only carried along by Clone and ToString.
    /// </summary>
    [Serializable]
    [PersistenceGenerated]
    public  class BackupConfigurationSubset2 : IBackupConfigurationSubset2, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// Holds configuration of backup
        /// </summary>

        private string _AuditDataUserLogin="";

        /// <summary>
        /// Login of whoever last changed the subset. The setter validates it but never raises
        /// SubsetAction, and Compare ignores it, so two subsets that differ only in this login
        /// still compare equal.
        /// </summary>
        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get 
            {
                return _AuditDataUserLogin;
            }
            set
            {
                _AuditDataUserLogin = value; 
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
            }
        }

        /// <summary>
        /// The default of 45 days is the 30-day base plus 50% (30 + 15). The IntRangeValidator
        /// keeps the value within 1 to 365, but only once ValidateProperty runs.
        /// </summary>
        private int _MaxDaysSpentInStorage = 45; // default is 45 (30 + 50%) days        
        /// <summary>
        /// Gets or sets maximum number of days that storage can keep data.
        /// </summary>
        [DefaultPropertyValue(new object[]{}, Values=new object[]{45})]
        [IntRangeValidator(LowerBound=1, UpperBound=365, Negated=false, Ruleset="")]
        public int MaxDaysSpentInStorage
        {
            get {return _MaxDaysSpentInStorage;}
            set 
            { 
                // The field is assigned first, then SubsetAction fires, then validation runs. Both
                // the listener and the validator therefore see the new value, and an out-of-range
                // number such as 0 is already stored by the time ValidateProperty examines it.
                _MaxDaysSpentInStorage = value; 
                // SubsetAction is non-serialized, so it is null on a fresh or deserialized
                // instance. In that case no notification happens.
                if(SubsetAction != null)
                {
                    SubsetAction();
                }
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"MaxDaysSpentInStorage");
            }
        }

        /// <summary>
        /// 5120 MB is 5 × 1024 MB, which is 5 GB. The validator bound of 1048576 MB is 1024 × 1024
        /// MB, which caps the value at 1 TB.
        /// </summary>
        private int _MaxStorageSizeInMegaBytes = 5120; // default is 5GB        
        /// <summary>
        /// Gets or sets maximum size of storage.
        /// </summary>
        [DefaultPropertyValue(new object[]{}, Values=new object[]{5120})]
        [IntRangeValidator(LowerBound=1, UpperBound=1048576, Negated=false, Ruleset="")]
        public int MaxStorageSizeInMegaBytes
        {
            get {return _MaxStorageSizeInMegaBytes;}
            set 
            { 
                _MaxStorageSizeInMegaBytes = value; 
                if(SubsetAction != null)
                {
                    SubsetAction();
                }
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"MaxStorageSizeInMegaBytes");
            }
        }

        /// <summary>
        /// Toggling this flag leaves MaxDaysSpentInStorage unchanged. The limit keeps its number
        /// either way, and Compare checks the flag and the limit separately.
        /// </summary>
        private bool _UseMaxDaysSpentInStorage = true;        
        /// <summary>
        /// Gets or sets whether to use <see cref="MaxDaysSpentInStorage">MaxDaysSpentInStorage</see>.
        /// </summary>
        [DefaultPropertyValue(new object[]{}, Values=new object[]{true})]
        public bool UseMaxDaysSpentInStorage
        {
            get {return _UseMaxDaysSpentInStorage;}
            set 
            { 
                _UseMaxDaysSpentInStorage = value; 
                if(SubsetAction != null)
                {
                    SubsetAction();
                }
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"UseMaxDaysSpentInStorage");
            }
        }

        /// <summary>
        /// Like the day flag, this flag leaves MaxStorageSizeInMegaBytes untouched. It also fires
        /// SubsetAction and validation in the same order as the numeric setters.
        /// </summary>
        private bool _UseMaxStorageSizeInMegaBytes = true;        
        /// <summary>
        /// Gets or sets whether to use <see cref="MaxStorageSizeInMegaBytes">MaxStorageSizeInMegaBytes</see>.
        /// </summary>
        [DefaultPropertyValue(new object[]{}, Values=new object[]{true})]
        public bool UseMaxStorageSizeInMegaBytes
        {
            get {return _UseMaxStorageSizeInMegaBytes;}
            set 
            { 
                _UseMaxStorageSizeInMegaBytes = value; 
                if(SubsetAction != null)
                {
                    SubsetAction();
                }
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"UseMaxStorageSizeInMegaBytes");
            }
        }

		
        /// <summary>
        /// Optional change callback shared by every setter here. It is not serialized, and Clone
        /// does not copy it.
        /// </summary>
        [NonSerialized()] private System.Action SubsetAction;
        /// <summary>
        /// With default values and an empty login, the result is
        /// "BackupConfigurationSubset2(AuditDataUserLogin=,MaxDaysSpentInStorage=45,MaxStorageSizeInMegaBytes=5120,UseMaxDaysSpentInStorage=True,UseMaxStorageSizeInMegaBytes=True,)".
        /// A comma follows every field, including the last.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder _parameterString = new System.Text.StringBuilder();
            _parameterString.Append("BackupConfigurationSubset2(");
            _parameterString.Append("AuditDataUserLogin=");
            _parameterString.Append(this._AuditDataUserLogin);
            _parameterString.Append(",");
            _parameterString.Append("MaxDaysSpentInStorage=");
            _parameterString.Append(this._MaxDaysSpentInStorage);
            _parameterString.Append(",");
            _parameterString.Append("MaxStorageSizeInMegaBytes=");
            _parameterString.Append(this._MaxStorageSizeInMegaBytes);
            _parameterString.Append(",");
            _parameterString.Append("UseMaxDaysSpentInStorage=");
            _parameterString.Append(this._UseMaxDaysSpentInStorage);
            _parameterString.Append(",");
            _parameterString.Append("UseMaxStorageSizeInMegaBytes=");
            _parameterString.Append(this._UseMaxStorageSizeInMegaBytes);
            _parameterString.Append(",");
            _parameterString.Append(")");
            return _parameterString.ToString();
        }

        /// <summary>
        /// Returns true only when the argument is this exact class and all four retention fields
        /// match. It stops at the first mismatch and never looks at AuditDataUserLogin.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            // The "as" cast yields null both for a null argument and for any other ISubsetBase
            // type, and either case returns false.
            BackupConfigurationSubset2 subsetTyped = (subset as BackupConfigurationSubset2);
            if((subsetTyped == null))
            {
                return false;
            }
            if((this._MaxDaysSpentInStorage.Equals(subsetTyped._MaxDaysSpentInStorage) == false))
            {
                return false;
            }
            if((this._MaxStorageSizeInMegaBytes.Equals(subsetTyped._MaxStorageSizeInMegaBytes) == false))
            {
                return false;
            }
            if((this._UseMaxDaysSpentInStorage.Equals(subsetTyped._UseMaxDaysSpentInStorage) == false))
            {
                return false;
            }
            if((this._UseMaxStorageSizeInMegaBytes.Equals(subsetTyped._UseMaxStorageSizeInMegaBytes) == false))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies the fields straight across, so no SubsetAction and no validation run for the new
        /// instance. Its SubsetAction stays null.
        /// </summary>
        public ISubsetBase Clone()
        {
            BackupConfigurationSubset2 result = new BackupConfigurationSubset2();
            result._AuditDataUserLogin = this._AuditDataUserLogin;
            result._MaxDaysSpentInStorage = this._MaxDaysSpentInStorage;
            result._MaxStorageSizeInMegaBytes = this._MaxStorageSizeInMegaBytes;
            result._UseMaxDaysSpentInStorage = this._UseMaxDaysSpentInStorage;
            result._UseMaxStorageSizeInMegaBytes = this._UseMaxStorageSizeInMegaBytes;
            return result;
        }
    }
}
