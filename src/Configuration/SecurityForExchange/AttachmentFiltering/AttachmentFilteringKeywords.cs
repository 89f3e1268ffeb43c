/*
 * Keeps an on/off flag and a list of keyword entities as one configuration subset that can be
 * compared, cloned, printed and serialized. Each setter except AuditDataUserLogin's stores the new
 * value, then invokes SubsetAction when one is attached, then passes a property name to
 * CodeGenerationHelper.ValidateProperty. The list is reachable two ways: through the public List
 * property, which converts to and from arrays, and through the explicit IEntityList interface,
 * which hands out the stored list object. Compare and Clone read and write the fields directly, so
 * they trigger no SubsetAction and no validation.
 */
namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Enterprise.Configuration;
    using Enterprise.Configuration.Persistence;
    using Enterprise.Configuration.CodeGenerationHelpers;
    using Enterprise.Configuration.Subsets;
    
    
    /// <summary>
    ///_Class AttachmentFilteringKeywords_
    ///Keywords in attached files configuration generated code.
    ///</summary>
    [PersistenceGenerated()]
    [Serializable()]
    public class AttachmentFilteringKeywords : IAttachmentFilteringKeywords, IEntityListSettings<IAttachmentFilteringKeyword>, IEntityList<IAttachmentFilteringKeyword>, IAuditDataHolder, ISubsetBase
    {
        
        /// <summary>
        /// Initialized here so that an instance made with new, including the one Clone creates,
        /// starts with an empty list instead of null.
        /// </summary>
        private InterfacesObservableList<AttachmentFilteringKeyword, IAttachmentFilteringKeyword> _List = new InterfacesObservableList<AttachmentFilteringKeyword, IAttachmentFilteringKeyword>();
        
        private System.Boolean _Enabled;
        
        private System.String _AuditDataUserLogin = "";
        
        /// <summary>
        /// NonSerialized, so a deserialized instance has this callback null and its setters skip
        /// the notification until an action is assigned.
        /// </summary>
        [NonSerialized()]
        private System.Action SubsetAction;
        
        /// <summary>
        ///publicInterface values
        ///</summary>
        /// <summary>
        ///_Property AuditDataUserLogin_
        ///Audit login
        ///</summary>
        [SuppressPropertyAudit()]
        public System.String AuditDataUserLogin
        {
            get
            {
                return this._AuditDataUserLogin;
            }
            set
            {
                // Unlike Enabled, this setter never invokes SubsetAction.
                this._AuditDataUserLogin = value;
                CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
            }
        }
        
        /// <summary>
        ///global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringKeyword> properties 
        ///</summary>
        public Boolean Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                this._Enabled = value;
                if ((this.SubsetAction != null))
                {
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "Enabled");
            }
        }
        
        /// <summary>
        ///_Property List_
        ///List of entities.
        ///</summary>
        public AttachmentFilteringKeyword[] List
        {
            get
            {
                return CodeGenerationHelper.ToArray(this._List);
            }
            set
            {
                // The new list is built by CodeGenerationHelper.ToList for the concrete list type
                // and is handed SubsetAction. Unlike the interface setter, this one does not
                // invoke SubsetAction or call ValidateProperty itself.
                this._List = ((InterfacesObservableList<AttachmentFilteringKeyword, IAttachmentFilteringKeyword>)(CodeGenerationHelper.ToList(typeof(InterfacesObservableList<AttachmentFilteringKeyword, IAttachmentFilteringKeyword>), value, this.SubsetAction)));
            }
        }
        
        /// <summary>
        ///Implemented interface values
        ///</summary>
        IList<global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringKeyword> IEntityList<IAttachmentFilteringKeyword>.List
        {
            get
            {
                // Returns the stored list object itself, so items added or removed through this
                // interface change this instance's state directly.
                return this._List;
            }
            set
            {
                // CheckValue receives the concrete list type before the cast below, which would
                // throw InvalidCastException for any other non-null IList implementation.
                CodeGenerationHelper.CheckValue(value, typeof(InterfacesObservableList<AttachmentFilteringKeyword, IAttachmentFilteringKeyword>));
                this._List = ((InterfacesObservableList<AttachmentFilteringKeyword, IAttachmentFilteringKeyword>)(value));
                if ((this.SubsetAction != null))
                {
                    // SetActionOnModify gets the new list and the current action before the action
                    // runs once for the replacement; with no action attached the list is stored
                    // unwired.
                    CodeGenerationHelper.SetActionOnModify(this._List, this.SubsetAction);
                    this.SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.IEntityList<global::Configuration.SecurityForExchange.AttachmentFiltering.IAttachmentFilteringKeyword>.List");
            }
        }
        
        /// <returns>
        ///Returns string that represents configuration
        ///</returns>
        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append("AttachmentFilteringKeywords(");
            res.Append("AuditDataUserLogin=");
            res.Append(this._AuditDataUserLogin);
            res.Append(",");
            res.Append("Enabled=");
            res.Append(this._Enabled);
            res.Append(",");
            res.Append("List=");
            CodeGenerationHelper.CollectionToString(res, this._List);
            res.Append(",");
            // For an empty login and Enabled false, the text reads
            // "AttachmentFilteringKeywords(AuditDataUserLogin=,Enabled=False,List=...,)". The
            // comma before ")" is always added.
            res.Append(")");
            return res.ToString();
        }
        
        public Boolean Compare(ISubsetBase subset)
        {
            // The as-cast gives null both for a null argument and for a subset of another type,
            // and either case returns false.
            AttachmentFilteringKeywords item = (subset as AttachmentFilteringKeywords);
            if ((item == null))
            {
                return false;
            }
            if ((this._Enabled.Equals(item._Enabled) == false))
            {
                return false;
            }
            // AuditDataUserLogin is never compared, so instances that differ only in audit login
            // count as equal.
            if ((CodeGenerationHelper.SequenceOfSubsetsEqual(this._List, item._List) == false))
            {
                return false;
            }
            return true;
        }
        
        public ISubsetBase Clone()
        {
            AttachmentFilteringKeywords res = new AttachmentFilteringKeywords();
            res._AuditDataUserLogin = this._AuditDataUserLogin;
            res._Enabled = this._Enabled;
            // The list goes through CloneSubsetList together with this instance's SubsetAction,
            // while the clone's own SubsetAction field stays null.
            res._List = CodeGenerationHelper.CloneSubsetList<AttachmentFilteringKeyword, IAttachmentFilteringKeyword>(this._List, this.SubsetAction);
            return res;
        }
    }
}
