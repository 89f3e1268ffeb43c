/*
 * TestTask and PartCloneTestSubsetPart are serializable settings objects that share one pattern.
 * Each audited setter first stores the value, then runs the optional SubsetAction callback, then
 * calls CodeGenerationHelper.ValidateProperty with the property's name. Compare decides equality
 * from the data fields alone and skips AuditDataUserLogin. Clone copies every field, the audit
 * login included, into a new instance whose callback is unset. ToString writes the same fields in
 * a fixed order for logging.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    [System.Serializable()]
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class TestTask : ITestTask, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
	{
		/// <summary>
		/// Not serialized, so a deserialized instance has no callback and its setters skip the
		/// notification until one is assigned.
		/// </summary>
		[System.NonSerialized()]
		private System.Action SubsetAction;
		private string _TaskName = "testtask_string";
		/// <summary>
		/// The invariant culture fixes month-first parsing, so this initializer reads the same
		/// whatever culture the machine uses.
		/// </summary>
		private System.DateTime _TaskStart = System.DateTime.Parse("01/14/2009 12:13:14", System.Globalization.CultureInfo.InvariantCulture);
		private int _TaskAge = 1;
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Has no initializer, so a new instance starts at the enum's zero value.
		/// </summary>
		private TestEnum _TaskEnum;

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
				// Unlike the data properties, this setter only validates and never fires
				// SubsetAction, so changing the login is not reported as a settings change.
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>TaskAge</b>
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {1})]
		public int TaskAge
		{
			get
			{
				return _TaskAge;
			}
			set
			{
				// The field is assigned before the callback and the validation run, so both see
				// the new value, and it stays stored whatever ValidateProperty then does.
				_TaskAge = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TaskAge");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>TaskEnum</b>
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {TestEnum.First})]
		public TestEnum TaskEnum
		{
			get
			{
				return _TaskEnum;
			}
			set
			{
				_TaskEnum = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TaskEnum");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>TaskName</b>
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {"testtask_string"})]
		public string TaskName
		{
			get
			{
				return _TaskName;
			}
			set
			{
				_TaskName = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TaskName");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>TaskStart</b>
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {"01/14/2009 12:13:14"})]
		public System.DateTime TaskStart
		{
			get
			{
				return _TaskStart;
			}
			set
			{
				_TaskStart = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "TaskStart");
			}
		}

		/// <summary>
		/// Returns a compact string representation of the object that can be used for logging purposes.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// With default values this yields text of the form
			// "TestTask(AuditDataUserLogin=,TaskAge=1,TaskEnum=...,TaskName=testtask_string,TaskStart=...,)",
			// with a comma left before the closing parenthesis.
			sb.Append("TestTask(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("TaskAge=");
			sb.Append(_TaskAge);
			sb.Append(',');
			sb.Append("TaskEnum=");
			sb.Append(_TaskEnum);
			sb.Append(',');
			sb.Append("TaskName=");
			sb.Append(_TaskName);
			sb.Append(',');
			sb.Append("TaskStart=");
			// StringBuilder.Append formats the DateTime with the current culture, so this text can
			// differ between machines.
			sb.Append(_TaskStart);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Compares two TestTask objects for equality
		/// </summary>
		public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
		{
			TestTask my = subset as TestTask;
			// A null argument or any other ISubsetBase type gives false, because the "as" cast
			// yields null.
			if (my == null)
				return false;
			if (!this._TaskAge.Equals(my._TaskAge))
				return false;
			if (!this._TaskEnum.Equals(my._TaskEnum))
				return false;
			// The static string.Equals compares by value and treats two null names as equal, so it
			// does not throw on null.
			if (!string.Equals(this._TaskName, my._TaskName))
				return false;
			// DateTime.Equals compares ticks only, so two times that differ only in Kind count as
			// equal.
			if (!this._TaskStart.Equals(my._TaskStart))
				return false;
			return true;
		}

		/// <summary>
		/// Returns a clone of the ISubsetBase object
		/// </summary>
		public global::Enterprise.Configuration.ISubsetBase Clone()
		{
			// The constructor runs the field initializers before each field is overwritten, and
			// SubsetAction is never copied, so edits to the clone notify nobody.
			TestTask my = new TestTask();
			my._TaskAge = this._TaskAge;
			my._TaskEnum = this._TaskEnum;
			my._TaskName = this._TaskName;
			my._TaskStart = this._TaskStart;
			// The login is copied although Compare ignores it, so a clone also carries the same
			// audit identity.
			my._AuditDataUserLogin = this._AuditDataUserLogin;
			return my;
		}
	}

    [System.Serializable()]
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class PartCloneTestSubsetPart : IPartCloneTestSubsetPart, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
	{
		[System.NonSerialized()]
		private System.Action SubsetAction;
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		private string _String = "";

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

		public string String
		{
			get
			{
				return _String;
			}
			set
			{
				_String = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "String");
			}
		}

		/// <summary>
		/// Returns a compact string representation of the object that can be used for logging purposes.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("PartCloneTestSubsetPart(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("String=");
			sb.Append(_String);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Compares two PartCloneTestSubsetPart objects for equality
		/// </summary>
		public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
		{
			PartCloneTestSubsetPart my = subset as PartCloneTestSubsetPart;
			if (my == null)
				return false;
			// String is the only field compared; two instances with different logins but the same
			// String count as equal.
			if (!string.Equals(this._String, my._String))
				return false;
			return true;
		}

		/// <summary>
		/// Returns a clone of the ISubsetBase object
		/// </summary>
		public global::Enterprise.Configuration.ISubsetBase Clone()
		{
			// Both fields are strings, so copying the references gives an independent clone;
			// strings cannot be changed in place.
			PartCloneTestSubsetPart my = new PartCloneTestSubsetPart();
			my._String = this._String;
			my._AuditDataUserLogin = this._AuditDataUserLogin;
			return my;
		}
	}

}
