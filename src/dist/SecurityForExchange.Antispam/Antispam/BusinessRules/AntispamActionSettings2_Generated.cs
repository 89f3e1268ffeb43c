/*
 * Holds five antispam actions, one per message category (Spam, ProbableSpam, Blacklisted, Formal,
 * MassMail), each an AntispamAction created with the instance, plus a login kept for auditing.
 * Each category can be reached two ways: an explicit IAntispamActionSettings2 property typed
 * IAntispamAction, and a public property typed AntispamAction. Both read and write the same field.
 * Either setter stores the child, passes the private SubsetAction callback to it and fires the
 * callback when one is set, then calls CodeGenerationHelper.ValidateProperty under the
 * interface-qualified name. Compare and Clone call down into each child's own Compare and Clone.
 */
using System;
using System.Text;
using Enterprise.Configuration;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    [PersistenceGenerated()]
    [Serializable()]
    public class AntispamActionSettings2 : IAntispamActionSettings2, IAuditDataHolder, ISubsetBase
    {
        /// <summary>
        /// The audit login is printed and cloned but never compared, and its setter fires no
        /// SubsetAction, so changing only the login does not notify listeners.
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
        /// Starts as a fresh AntispamAction, so the child is non-null until a setter replaces it;
        /// each instance gets its own child object.
        /// </summary>
        private AntispamAction _Spam = new AntispamAction();
        /// <summary>
        /// Interface view of the Spam field. Callers holding IAntispamActionSettings2 can pass any
        /// IAntispamAction implementation, which is why the setter checks the value and casts it.
        /// </summary>
        IAntispamAction IAntispamActionSettings2.Spam
        {
            get
            {
                return _Spam;
            }
            set
            {
                // CheckValue runs first. After it, the explicit cast on the next line throws
                // InvalidCastException for any non-null value that is not an AntispamAction, and
                // _Spam then keeps its old child.
                CodeGenerationHelper.CheckValue(value, typeof(AntispamAction));
                _Spam = ((AntispamAction)(value));
                // The order is store, then hand the callback to the new child, then fire it, so a
                // listener sees the updated child. With no callback the setter only stores and
                // validates.
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_Spam, SubsetAction);
                    SubsetAction();
                }
                // Validation uses the fully qualified interface member name, the same key the
                // public Spam setter passes, so both paths share one validation entry.
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.Spam");
            }
        }
        /// <summary>
        /// Public, concrete-typed view of the same field. This setter makes no CheckValue call and
        /// no cast, so it also accepts null. After a null, Compare and Clone throw
        /// NullReferenceException when they reach this child.
        /// </summary>
        public AntispamAction Spam
        {
            get
            {
                return _Spam;
            }
            set
            {
                _Spam = value;
                if (SubsetAction != null)
                    { CodeGenerationHelper.SetActionOnModify(_Spam, SubsetAction); SubsetAction(); }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.Spam");
            }
        }
        private AntispamAction _ProbableSpam = new AntispamAction();
        /// <summary>
        /// ProbableSpam follows the same sequence as Spam: check and cast, store, hand over the
        /// callback, notify, validate. Only the field and the validation key differ.
        /// </summary>
        IAntispamAction IAntispamActionSettings2.ProbableSpam
        {
            get
            {
                return _ProbableSpam;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(AntispamAction));
                _ProbableSpam = ((AntispamAction)(value));
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_ProbableSpam, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.ProbableSpam");
            }
        }
        public AntispamAction ProbableSpam
        {
            get
            {
                return _ProbableSpam;
            }
            set
            {
                _ProbableSpam = value;
                if (SubsetAction != null)
                    { CodeGenerationHelper.SetActionOnModify(_ProbableSpam, SubsetAction); SubsetAction(); }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.ProbableSpam");
            }
        }
        private AntispamAction _Blacklisted = new AntispamAction();
        /// <summary>
        /// Blacklisted repeats that sequence against its own field and key.
        /// </summary>
        IAntispamAction IAntispamActionSettings2.Blacklisted
        {
            get
            {
                return _Blacklisted;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(AntispamAction));
                _Blacklisted = ((AntispamAction)(value));
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_Blacklisted, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.Blacklisted");
            }
        }
        public AntispamAction Blacklisted
        {
            get
            {
                return _Blacklisted;
            }
            set
            {
                _Blacklisted = value;
                if (SubsetAction != null)
                    { CodeGenerationHelper.SetActionOnModify(_Blacklisted, SubsetAction); SubsetAction(); }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.Blacklisted");
            }
        }
        private AntispamAction _Formal = new AntispamAction();
        IAntispamAction IAntispamActionSettings2.Formal
        {
            get
            {
                return _Formal;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(AntispamAction));
                _Formal = ((AntispamAction)(value));
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_Formal, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.Formal");
            }
        }
        public AntispamAction Formal
        {
            get
            {
                return _Formal;
            }
            set
            {
                _Formal = value;
                if (SubsetAction != null)
                    { CodeGenerationHelper.SetActionOnModify(_Formal, SubsetAction); SubsetAction(); }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.Formal");
            }
        }
        /// <summary>
        /// MassMail is the last of the five categories. Any category added later has to be added to
        /// ToString, Compare and Clone as well, or it will be silently skipped there.
        /// </summary>
        private AntispamAction _MassMail = new AntispamAction();
        IAntispamAction IAntispamActionSettings2.MassMail
        {
            get
            {
                return _MassMail;
            }
            set
            {
                CodeGenerationHelper.CheckValue(value, typeof(AntispamAction));
                _MassMail = ((AntispamAction)(value));
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_MassMail, SubsetAction);
                    SubsetAction();
                }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.MassMail");
            }
        }
        public AntispamAction MassMail
        {
            get
            {
                return _MassMail;
            }
            set
            {
                _MassMail = value;
                if (SubsetAction != null)
                    { CodeGenerationHelper.SetActionOnModify(_MassMail, SubsetAction); SubsetAction(); }
                CodeGenerationHelper.ValidateProperty(this, "global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntispamActionSettings2.MassMail");
            }
        }

        /// <summary>
        /// Appends every field, including the audit login, as Name=value followed by a comma, even
        /// after the last one. Each child prints through its own ToString, and a null child appends
        /// nothing. If every child printed as X, a fresh instance would give
        /// AntispamActionSettings2(AuditDataUserLogin=,Spam=X,ProbableSpam=X,Blacklisted=X,Formal=X,MassMail=X,).
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("AntispamActionSettings2(");
            builder.Append("AuditDataUserLogin=");
            builder.Append(_AuditDataUserLogin);
            builder.Append(',');
            builder.Append("Spam=");
            builder.Append(_Spam);
            builder.Append(',');
            builder.Append("ProbableSpam=");
            builder.Append(_ProbableSpam);
            builder.Append(',');
            builder.Append("Blacklisted=");
            builder.Append(_Blacklisted);
            builder.Append(',');
            builder.Append("Formal=");
            builder.Append(_Formal);
            builder.Append(',');
            builder.Append("MassMail=");
            builder.Append(_MassMail);
            builder.Append(',');
            builder.Append(")");
            return builder.ToString();
        }


        /// <summary>
        /// Returns false for null or for any object that is not an AntispamActionSettings2, since
        /// the as-cast then yields null. Next it checks the five children in declaration order
        /// through their own Compare and stops at the first mismatch. The audit login is not
        /// compared, so two instances that differ only in it are equal.
        /// </summary>
        public bool Compare(ISubsetBase subset)
        {
            AntispamActionSettings2 data = subset as AntispamActionSettings2;
            if ((data == null))
                return false;
            if (!((_Spam.Compare(data._Spam))))
                return false;
            if (!((_ProbableSpam.Compare(data._ProbableSpam))))
                return false;
            if (!((_Blacklisted.Compare(data._Blacklisted))))
                return false;
            if (!((_Formal.Compare(data._Formal))))
                return false;
            if (!((_MassMail.Compare(data._MassMail))))
                return false;
            return true;
        }
        /// <summary>
        /// Deep copy: each child is cloned through its own Clone and cast back, so edits to the
        /// copy's children do not reach the original. SubsetAction is not copied, so the clone
        /// notifies nobody until a callback is attached.
        /// </summary>
        public ISubsetBase Clone()
        {
            AntispamActionSettings2 item1 = new AntispamActionSettings2();
            item1._AuditDataUserLogin = _AuditDataUserLogin;
            item1._Spam = ((AntispamAction)(_Spam.Clone()));
            item1._ProbableSpam = ((AntispamAction)(_ProbableSpam.Clone()));
            item1._Blacklisted = ((AntispamAction)(_Blacklisted.Clone()));
            item1._Formal = ((AntispamAction)(_Formal.Clone()));
            item1._MassMail = ((AntispamAction)(_MassMail.Clone()));
            return item1;
        }
        /// <summary>
        /// Change callback fired by the category setters. NonSerialized keeps it out of serialized
        /// data, so a deserialized instance starts with null and its setters skip notification.
        /// </summary>
        [NonSerialized]
        private Action SubsetAction;
    }
}
