namespace Enterprise.Configuration.Subsets.Ksn
{
    /// <summary>
    /// Only UseProxy takes part in Compare. AuditDataUserLogin is copied by Clone but ignored for
    /// equality.
    /// </summary>
    [System.Serializable()]
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class KsnConnectionSettings : IKsnConnectionSettings, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
	{
		[System.NonSerialized()]
		private System.Action SubsetAction;
		private bool _UseProxy = false;
		private string _AuditDataUserLogin = "";

		[global::Enterprise.Configuration.SuppressPropertyAuditAttribute()]
		public string AuditDataUserLogin
		{
			get
			{
				return _AuditDataUserLogin;
			}
			// Unlike the data setters, this one never invokes SubsetAction, so changing the audit
			// login raises no modification notification.
			set
			{
				_AuditDataUserLogin = value;
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>UseProxy</b>
		/// <para />
		/// Defines whether the proxy will be used
		/// </summary>
		public bool UseProxy
		{
			get
			{
				return _UseProxy;
			}
			set
			{
				_UseProxy = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseProxy");
			}
		}

		/// <summary>
		/// Returns a compact string representation of the object that can be used for logging purposes.
		/// </summary>
		public override string ToString()
		{
			// Output keeps a trailing comma before the closing parenthesis, e.g.
			// "KsnConnectionSettings(AuditDataUserLogin=,UseProxy=False,)".
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("KsnConnectionSettings(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("UseProxy=");
			sb.Append(_UseProxy);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Compares two KsnConnectionSettings objects for equality
		/// </summary>
		public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
		{
			KsnConnectionSettings my = subset as KsnConnectionSettings;
			if (my == null)
				return false;
			if (!this._UseProxy.Equals(my._UseProxy))
				return false;
			return true;
		}

		/// <summary>
		/// Returns a clone of the ISubsetBase object
		/// </summary>
		public global::Enterprise.Configuration.ISubsetBase Clone()
		{
			KsnConnectionSettings my = new KsnConnectionSettings();
			my._UseProxy = this._UseProxy;
			my._AuditDataUserLogin = this._AuditDataUserLogin;
			return my;
		}
	}

    /// <summary>
    /// Field initializers must stay equal to the DefaultPropertyValue attributes: 5 for
    /// CloudTimeout and false for UseCloud.
    /// </summary>
    [System.Serializable()]
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class KsnSettings : IKsnSettings, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
	{
		[System.NonSerialized()]
		private System.Action SubsetAction;
		private bool _UseCloud = false;
		/// <summary>
		/// Seconds. The validator attribute on CloudTimeout allows 1 to 600 inclusive, so the
		/// initial 5 lies inside it.
		/// </summary>
		private int _CloudTimeout = 5;
		private string _AuditDataUserLogin = "";

		[global::Enterprise.Configuration.SuppressPropertyAuditAttribute()]
		public string AuditDataUserLogin
		{
			get
			{
				return _AuditDataUserLogin;
			}
			set
			{
				_AuditDataUserLogin = value;
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>CloudTimeout</b>
		/// <para />
		/// KSN server request timeout in seconds.<br />
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {5})]
		[global::Enterprise.Configuration.PropertyUserFriendlyNameAttribute(ResourceType=typeof(Configuration.Subsets.Ksn.Resources.Resource), UserFriendlyName="KSNTimeout")]
		[global::Enterprise.Configuration.Validation.IntRangeValidatorAttribute(LowerBound = 1, UpperBound = 600, Negated = false, Ruleset = "")]
		public int CloudTimeout
		{
			get
			{
				return _CloudTimeout;
			}
			set
			{
				// The value is stored and the action has run before ValidateProperty sees it, so a
				// value such as 0 is already in the field whatever validation then does.
				_CloudTimeout = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "CloudTimeout");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>UseCloud</b>
		/// <para />
		/// Defines whether KSN could be used
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {false})]
		[global::Enterprise.Configuration.PropertyUserFriendlyNameAttribute(ResourceType=typeof(Configuration.Subsets.Ksn.Resources.Resource), UserFriendlyName="UseKSN")]
		public bool UseCloud
		{
			get
			{
				return _UseCloud;
			}
			set
			{
				_UseCloud = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "UseCloud");
			}
		}

		/// <summary>
		/// Returns a compact string representation of the object that can be used for logging purposes.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("KsnSettings(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("CloudTimeout=");
			sb.Append(_CloudTimeout);
			sb.Append(',');
			sb.Append("UseCloud=");
			sb.Append(_UseCloud);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Compares two KsnSettings objects for equality
		/// </summary>
		public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
		{
			// A null argument or one of an unrelated type yields false rather than an exception.
			KsnSettings my = subset as KsnSettings;
			if (my == null)
				return false;
			if (!this._CloudTimeout.Equals(my._CloudTimeout))
				return false;
			if (!this._UseCloud.Equals(my._UseCloud))
				return false;
			return true;
		}

		/// <summary>
		/// Returns a clone of the ISubsetBase object
		/// </summary>
		public global::Enterprise.Configuration.ISubsetBase Clone()
		{
			// The new instance has no SubsetAction, so changes to the clone are not reported to
			// whoever observes the source.
			KsnSettings my = new KsnSettings();
			my._CloudTimeout = this._CloudTimeout;
			my._UseCloud = this._UseCloud;
			my._AuditDataUserLogin = this._AuditDataUserLogin;
			return my;
		}
	}

}
