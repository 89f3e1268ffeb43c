/*
 * Holds a single login string for signing in to an administrative server, as a serializable
 * settings subset. Setting Value stores it, fires the optional SubsetAction callback and then
 * validates. ToString masks the value, Compare looks only at Value, and Clone copies both fields
 * without going through the setters.
 */
using System;

using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;


namespace Configuration.SecurityForExchange.ExchangeAuthentication
{
    [Serializable]
    [PersistenceGenerated]
    public  class ExchangeAuthenticationLoginSubset : IExchangeAuthenticationLoginSubset, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// Settings for login to administrative server via AdminServerProxy.
        /// </summary>

        private string _AuditDataUserLogin="";

        [SuppressPropertyAudit]
        public string AuditDataUserLogin
        {
            get 
            {
                return _AuditDataUserLogin;
            }
            set
            {
                // Only validates. This setter never raises SubsetAction, unlike the Value setter.
                _AuditDataUserLogin = value; 
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
            }
        }

        /// <summary>
        /// Starts as an empty string, which ToString prints unmasked.
        /// </summary>
        private string _Value="";

        /// <summary>
        /// Marked SensitiveInformation. The setter stores the value, notifies SubsetAction if one
        /// is attached, and only then validates.
        /// </summary>
        [SensitiveInformation]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                if(SubsetAction != null)
                {
                    SubsetAction();
                }
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"Value");
            }
        }

		
        /// <summary>
        /// Not serialized, so a deserialized instance has no callback until one is attached.
        /// </summary>
        [NonSerialized()] private System.Action SubsetAction;

        public override string ToString()
        {
            System.Text.StringBuilder _parameterString = new System.Text.StringBuilder();
            _parameterString.Append("ExchangeAuthenticationLoginSubset(");
            _parameterString.Append("AuditDataUserLogin=");
            _parameterString.Append(this._AuditDataUserLogin);
            _parameterString.Append(",");
            _parameterString.Append("Value=");
            // Only a non-empty value is replaced by "***". An empty value prints as nothing, and
            // so does a null one, so "Value=" then stands alone.
            _parameterString.Append(string.IsNullOrEmpty(this._Value) ? this._Value : "***");
            _parameterString.Append(",");
            _parameterString.Append(")");
            return _parameterString.ToString();
        }

        /// <summary>
        /// string.Equals with two string arguments is an ordinal comparison. Two nulls count as
        /// equal, while null and "" do not. AuditDataUserLogin is ignored.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            ExchangeAuthenticationLoginSubset subsetTyped = (subset as ExchangeAuthenticationLoginSubset);
            if((subsetTyped == null))
            {
                return false;
            }
            if((string.Equals(this._Value, subsetTyped._Value) == false))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Assigns the fields directly, so the copy fires no callback, is not validated, and has no
        /// SubsetAction.
        /// </summary>
        public ISubsetBase Clone()
        {
            ExchangeAuthenticationLoginSubset result = new ExchangeAuthenticationLoginSubset();
            result._AuditDataUserLogin = this._AuditDataUserLogin;
            result._Value = this._Value;
            return result;
        }
    }
}
