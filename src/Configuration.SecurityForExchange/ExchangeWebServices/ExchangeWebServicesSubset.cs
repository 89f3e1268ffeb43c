/*
 * Holds a list of web service names that are left out of intercepting, as a serializable settings
 * subset. Callers either get and set an array through the public property, or work with the live
 * ObjectList through the explicit interface property. CodeGenerationHelper handles the conversion,
 * change tracking, comparison and cloning of the list.
 */
using System;

using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Validation;


namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    [Serializable]
    [PersistenceGenerated]
    public  class ExchangeWebServicesSubset : IExchangeWebServicesSubset, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// Settings for ignoring Exchange EWS Managed API communication.
        /// </summary>

        private string _AuditDataUserLogin="";

        /// <summary>
        /// Validated on set, but it raises no SubsetAction and plays no part in Compare.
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
        /// Starts as an empty list, so a new instance reports no excluded services.
        /// </summary>
        private ObjectList<string> _WebServices = new ObjectList<string>();
        
        /// <summary>
        /// Gets or sets an array containing names of web services excluded from intercepting.
        /// </summary>
        public string[] WebServices
        {
            get
            {
                return Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToArray<string>(this._WebServices);
            }

            // Neither calls ValidateProperty nor raises SubsetAction itself. It hands the callback
            // to ToList together with the list type to build.
            set
            {
                this._WebServices = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ToList<string>(typeof(ObjectList<string>), value, this.SubsetAction);
            }
        }

        /// <summary>
        /// The getter returns the stored ObjectList itself. Adding to or removing from the returned
        /// collection therefore changes this subset without passing through any setter.
        /// </summary>
        System.Collections.Generic.ICollection<string> IExchangeWebServicesSubset.WebServices
        {
            get
            {
                return this._WebServices;
            }

            set
            {
                // After CheckValue, the direct cast requires an ObjectList of strings. Any other
                // ICollection implementation that reaches the cast throws InvalidCastException.
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(ObjectList<string>));
                this._WebServices = ((ObjectList<string>)(value));
                // SetActionOnModify is applied to the new list only when a callback exists. With
                // no callback, the list is stored without that hook.
                if((this.SubsetAction != null))
                {
                    Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(this._WebServices, this.SubsetAction);
                    this.SubsetAction();
                }
                // The name passed is the fully qualified explicit interface member, not the public
                // WebServices property.
                Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.ExchangeWebServices.IExchangeWebServicesSubset.WebServices");
            }
        }

		
        [NonSerialized()] private System.Action SubsetAction;

        public override string ToString()
        {
            System.Text.StringBuilder _parameterString = new System.Text.StringBuilder();
            _parameterString.Append("ExchangeWebServicesSubset(");
            _parameterString.Append("AuditDataUserLogin=");
            _parameterString.Append(this._AuditDataUserLogin);
            _parameterString.Append(",");
            _parameterString.Append("WebServices=");
            // CollectionToString appends the list's text form directly into the builder.
            Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CollectionToString(_parameterString, this._WebServices);
            _parameterString.Append(",");
            _parameterString.Append(")");
            return _parameterString.ToString();
        }

        public bool Compare(ISubsetBase subset)
        {
            ExchangeWebServicesSubset subsetTyped = (subset as ExchangeWebServicesSubset);
            if((subsetTyped == null))
            {
                return false;
            }
            // Only the web service lists are compared. AuditDataUserLogin is ignored.
            if((Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SequenceOfRegularsEqual(this._WebServices, subsetTyped._WebServices) == false))
            {
                return false;
            }
            return true;
        }
        public ISubsetBase Clone()
        {
            ExchangeWebServicesSubset result = new ExchangeWebServicesSubset();
            result._AuditDataUserLogin = this._AuditDataUserLogin;
            // CloneList receives this instance's SubsetAction. The clone's own SubsetAction field
            // is still left null.
            result._WebServices = Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CloneList(this._WebServices, this.SubsetAction);
            return result;
        }
    }
}
