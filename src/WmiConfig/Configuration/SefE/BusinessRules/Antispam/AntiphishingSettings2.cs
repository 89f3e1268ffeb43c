/*
 * Holds antiphishing settings: two checker switches that are both on by default, a nested
 * AntispamAction object and an audit login. The boolean setters store, notify and validate. The
 * action setters also pass the shared callback to SetActionOnModify for the new action object. The
 * action is reachable through a public property typed AntispamAction and through an explicit
 * interface property typed IAntispamAction; both write the same field and validate under the same
 * interface-qualified name. Compare and Clone recurse into the action object through its own
 * Compare and Clone.
 */
using System;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.CodeGenerationHelpers;
namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
	[Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute]
	[Serializable]
	public class AntiphishingSettings2:
		IAntiphishingSettings2,
		Enterprise.Configuration.IAuditDataHolder,
		Enterprise.Configuration.ISubsetBase
	{
		#region Public Members

		/// <summary>
		/// Null until assigned and never serialized. While it is null, the setters skip both
		/// notification and SetActionOnModify.
		/// </summary>
		[NonSerialized]
		private Action SubsetAction = null;

        [Enterprise.Configuration.SuppressPropertyAuditAttribute]
		public string AuditDataUserLogin
		{
			get
			{
				return _AuditDataUserLogin;
			}
			set
			{
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this,"AuditDataUserLogin");
			}
		}

		[Enterprise.Configuration.DefaultPropertyValueAttribute(new Object[] {}, Values = new Object[] {true})]
		[Enterprise.Configuration.PropertyUserFriendlyNameAttribute("", UserFriendlyName = "IsAntiphishingEnabled")]
		public bool UseStandardChecker
		{
			get
			{
				return _UseStandardChecker;
			}
			set
			{
				_UseStandardChecker = value;
				if (SubsetAction != null)SubsetAction();
				CodeGenerationHelper.ValidateProperty(this,"UseStandardChecker");
			}
		}

        /// <summary>
        /// Unlike UseStandardChecker, this switch carries SuppressPropertyAudit and has no
        /// user-friendly name. Both switches default to true, through the attribute and through the
        /// initializer.
        /// </summary>
        [Enterprise.Configuration.SuppressPropertyAuditAttribute]
		[Enterprise.Configuration.DefaultPropertyValueAttribute(new Object[] {}, Values = new Object[] {true})]
		public bool UseWmufChecker
		{
			get
			{
				return _UseWmufChecker;
			}
			set
			{
				_UseWmufChecker = value;
				if (SubsetAction != null)SubsetAction();
				CodeGenerationHelper.ValidateProperty(this,"UseWmufChecker");
			}
		}

		public AntispamAction PhishingAction
		{
			get
			{
				return _PhishingAction;
			}
			set
			{
				_PhishingAction = value;
				// The assignment happens whether or not a callback exists. When one does, it is
				// attached to the new action object through SetActionOnModify before it fires.
				if (SubsetAction != null){ CodeGenerationHelper.SetActionOnModify(_PhishingAction, SubsetAction); SubsetAction(); }
				// Validation uses the interface-qualified name rather than the short name
				// PhishingAction. It is the same string the explicit implementation below passes.
				CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntiphishingSettings2.PhishingAction");
			}
		}
		
		IAntispamAction IAntiphishingSettings2.PhishingAction
		{ 
			get
			{ 
				return _PhishingAction ; 
			}
			set
			{ 
				// CheckValue tests the incoming value against AntispamAction before the cast. An
				// IAntispamAction of another type that gets past it makes the cast throw
				// InvalidCastException.
				CodeGenerationHelper.CheckValue(value,typeof(AntispamAction));
				_PhishingAction = (AntispamAction)value;
                if (SubsetAction != null)
                {
                    CodeGenerationHelper.SetActionOnModify(_PhishingAction, SubsetAction);
                    SubsetAction();
                }

				CodeGenerationHelper.ValidateProperty(this,"global::Configuration.SecurityForExchange.Antispam.BusinessRules.IAntiphishingSettings2.PhishingAction");
			}
		}

		#endregion Public Members

		#region Private Members

        private bool _UseStandardChecker = true;
        private bool _UseWmufChecker = true;
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Starts as a fresh AntispamAction because Compare and Clone call members on this field
		/// and need it to be non-null.
		/// </summary>
		private AntispamAction _PhishingAction =  new AntispamAction() ;

		#endregion Private Members

		#region External

		public AntiphishingSettings2(){}

		#endregion External

		#region Common Methods

		public override String ToString()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append("AntiphishingSettings2(");
			str.Append("AuditDataUserLogin=");
			str.Append(_AuditDataUserLogin);
			str.Append(',');
			str.Append("UseStandardChecker=");
			str.Append(_UseStandardChecker);
			str.Append(',');
			str.Append("UseWmufChecker=");
			str.Append(_UseWmufChecker);
			str.Append(',');
			str.Append("PhishingAction=");
			str.Append(_PhishingAction);
			str.Append(',');
			str.Append(")");
			return str.ToString();
		}

		public bool Compare(Enterprise.Configuration.ISubsetBase subset)
		{
			AntiphishingSettings2 other = subset as AntiphishingSettings2;
			if (other == null) return false;
			if (!this._UseStandardChecker.Equals(other._UseStandardChecker)) return false;
			if (!this._UseWmufChecker.Equals(other._UseWmufChecker)) return false;
			// Equality of the action is delegated to its own Compare, so it follows that type's
			// rules. The audit login is not compared.
			if (!this._PhishingAction.Compare(other._PhishingAction)) return false;
			return true;
		}

		public Enterprise.Configuration.ISubsetBase Clone()
		{
			AntiphishingSettings2 retVal = new AntiphishingSettings2();
			retVal._AuditDataUserLogin = this._AuditDataUserLogin;
			retVal._UseStandardChecker = this._UseStandardChecker;
			retVal._UseWmufChecker = this._UseWmufChecker;
			// The copy holds the result of the action's Clone rather than this instance's field.
			// The cast requires that Clone to return an AntispamAction.
			retVal._PhishingAction = (AntispamAction) this._PhishingAction.Clone();
			return retVal;
		}

		#endregion Common Methods
	}
}
