namespace Enterprise.Configuration.Subsets.TestSubsets
{
    /// <summary>
    /// Holds a nested SubsetPart2. Compare and Clone recurse into it, so the nested part counts
    /// toward equality and is copied deeply.
    /// </summary>
    [System.Serializable()]
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class SubsetPart1 : ISubsetPart1, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
	{
		[System.NonSerialized()]
		private System.Action SubsetAction;
		private int _IntValue = 100;
		private double _DoubleValue = 1000;
		private string _StringValue = "Test";
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Each new instance owns its own child. That child gets the parent's action only when
		/// Subset is set while the parent already has one, so the initial child is not linked.
		/// Compare and Clone dereference this field without a null check, so after Subset is set to
		/// null both throw NullReferenceException.
		/// </summary>
		private SubsetPart2 _Subset = new SubsetPart2();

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
		/// Gets and sets the value of property <b>DoubleValue</b>
		/// <para />
		/// This double value belongs to SubsetPart1 subset and is indexed at 1
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {1000})]
		public double DoubleValue
		{
			get
			{
				return _DoubleValue;
			}
			set
			{
				_DoubleValue = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DoubleValue");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>IntValue</b>
		/// <para />
		/// This int value belongs to SubsetPart1 subset and is indexed at 0
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {100})]
		public int IntValue
		{
			get
			{
				return _IntValue;
			}
			set
			{
				_IntValue = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IntValue");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>StringValue</b>
		/// <para />
		/// This string value belongs to SubsetPart1 subset and is indexed at 2
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {"Test"})]
		public string StringValue
		{
			get
			{
				return _StringValue;
			}
			set
			{
				_StringValue = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "StringValue");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>Subset</b>
		/// <para />
		/// This Subset value belongs to SubsetPart1 subset and is indexed at 3
		/// </summary>
		public SubsetPart2 Subset
		{
			get
			{
				return _Subset;
			}
			set
			{
				// Assign first so SetActionOnModify links the new child, then notify. Without a
				// parent action the new child stays unlinked. The replaced child is not touched
				// here.
				_Subset = value;
				if (this.SubsetAction != null)
				{
					global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_Subset, this.SubsetAction);
					this.SubsetAction();
				}
				// Uses the interface-qualified name, the same key as the explicit interface
				// setter, so both paths validate one property.
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ISubsetPart1.Subset");
			}
		}

		/// <summary>
		/// Explicit implementation for callers typed as ISubsetPart1. It reads and writes the same
		/// field as the public Subset property.
		/// </summary>
		ISubsetPart2 ISubsetPart1.Subset
		{
			get
			{
				return _Subset;
			}
			set
			{
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.CheckValue(value, typeof(SubsetPart2));
				// The cast accepts only SubsetPart2 or null. Any other ISubsetPart2 implementation
				// throws InvalidCastException here.
				_Subset = (SubsetPart2)value;
				if (this.SubsetAction != null)
				{
					global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.SetActionOnModify(_Subset, this.SubsetAction);
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.TestSubsets.ISubsetPart1.Subset");
			}
		}

		/// <summary>
		/// Returns a compact string representation of the object that can be used for logging purposes.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("SubsetPart1(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("DoubleValue=");
			// Doubles are formatted with the current culture, so 1000.5 may appear as "1000,5" and
			// collide with the field separator.
			sb.Append(_DoubleValue);
			sb.Append(',');
			sb.Append("IntValue=");
			sb.Append(_IntValue);
			sb.Append(',');
			sb.Append("StringValue=");
			sb.Append(_StringValue);
			sb.Append(',');
			sb.Append("Subset=");
			// Embeds the child's own ToString, e.g. "Subset=SubsetPart2(...,),". A null child
			// appends nothing.
			sb.Append(_Subset);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Compares two SubsetPart1 objects for equality
		/// </summary>
		public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
		{
			SubsetPart1 my = subset as SubsetPart1;
			if (my == null)
				return false;
			// double.Equals treats NaN as equal to NaN, unlike ==, so two NaN values compare as
			// equal.
			if (!this._DoubleValue.Equals(my._DoubleValue))
				return false;
			if (!this._IntValue.Equals(my._IntValue))
				return false;
			// Static string.Equals is ordinal and null-safe: two nulls are equal, but null and ""
			// are not.
			if (!string.Equals(this._StringValue, my._StringValue))
				return false;
			if (!this._Subset.Compare(my._Subset))
				return false;
			return true;
		}

		/// <summary>
		/// Returns a clone of the ISubsetBase object
		/// </summary>
		public global::Enterprise.Configuration.ISubsetBase Clone()
		{
			SubsetPart1 my = new SubsetPart1();
			my._DoubleValue = this._DoubleValue;
			my._IntValue = this._IntValue;
			my._StringValue = this._StringValue;
			// Deep copy: the clone owns a separate child, so later edits to either tree do not
			// reach the other. The cast holds because SubsetPart2.Clone always returns a
			// SubsetPart2.
			my._Subset = (SubsetPart2)this._Subset.Clone();
			my._AuditDataUserLogin = this._AuditDataUserLogin;
			return my;
		}
	}

    /// <summary>
    /// Same shape as SubsetPart1 without a nested part. It is the type SubsetPart1 keeps as its
    /// child.
    /// </summary>
    [System.Serializable()]
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class SubsetPart2 : ISubsetPart2, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
	{
		[System.NonSerialized()]
		private System.Action SubsetAction;
		private int _IntValue = 100;
		private double _DoubleValue = 1000;
		private string _StringValue = "Test";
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
		/// Gets and sets the value of property <b>DoubleValue</b>
		/// <para />
		/// This double value belongs to SubsetPart2 subset and is indexed at 1
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {1000})]
		public double DoubleValue
		{
			get
			{
				return _DoubleValue;
			}
			set
			{
				_DoubleValue = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "DoubleValue");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>IntValue</b>
		/// <para />
		/// This int value belongs to SubsetPart2 subset and is indexed at 0
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {100})]
		public int IntValue
		{
			get
			{
				return _IntValue;
			}
			set
			{
				_IntValue = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IntValue");
			}
		}

		/// <summary>
		/// Gets and sets the value of property <b>StringValue</b>
		/// <para />
		/// This string value belongs to SubsetPart2 subset and is indexed at 2
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {"Test"})]
		public string StringValue
		{
			get
			{
				return _StringValue;
			}
			set
			{
				_StringValue = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "StringValue");
			}
		}

		/// <summary>
		/// Returns a compact string representation of the object that can be used for logging purposes.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("SubsetPart2(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("DoubleValue=");
			sb.Append(_DoubleValue);
			sb.Append(',');
			sb.Append("IntValue=");
			sb.Append(_IntValue);
			sb.Append(',');
			sb.Append("StringValue=");
			sb.Append(_StringValue);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Compares two SubsetPart2 objects for equality
		/// </summary>
		public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
		{
			SubsetPart2 my = subset as SubsetPart2;
			if (my == null)
				return false;
			if (!this._DoubleValue.Equals(my._DoubleValue))
				return false;
			if (!this._IntValue.Equals(my._IntValue))
				return false;
			if (!string.Equals(this._StringValue, my._StringValue))
				return false;
			return true;
		}

		/// <summary>
		/// Returns a clone of the ISubsetBase object
		/// </summary>
		public global::Enterprise.Configuration.ISubsetBase Clone()
		{
			SubsetPart2 my = new SubsetPart2();
			my._DoubleValue = this._DoubleValue;
			my._IntValue = this._IntValue;
			my._StringValue = this._StringValue;
			my._AuditDataUserLogin = this._AuditDataUserLogin;
			return my;
		}
	}

    [System.Serializable()]
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class ValidationSubsetPart : IValidationSubsetPart, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
	{
		[System.NonSerialized()]
		private System.Action SubsetAction;
		/// <summary>
		/// Default 10 sits on the upper bound of the validator's 0 to 10 range, so 11 is outside it
		/// but 10 is not.
		/// </summary>
		private int _IntValue = 10;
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
		/// Gets and sets the value of property <b>IntValue</b>
		/// <para />
		/// This int value belongs to ValidationSubsetPart subset and is indexed at 0
		/// </summary>
		[global::Enterprise.Configuration.DefaultPropertyValueAttribute(new object[] { }, Values = new object[] {10})]
		[global::Enterprise.Configuration.Validation.IntRangeValidatorAttribute(LowerBound = 0, UpperBound = 10, Negated = false, Ruleset = "")]
		public int IntValue
		{
			get
			{
				return _IntValue;
			}
			set
			{
				_IntValue = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IntValue");
			}
		}

		/// <summary>
		/// Returns a compact string representation of the object that can be used for logging purposes.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("ValidationSubsetPart(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("IntValue=");
			sb.Append(_IntValue);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Compares two ValidationSubsetPart objects for equality
		/// </summary>
		public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
		{
			ValidationSubsetPart my = subset as ValidationSubsetPart;
			if (my == null)
				return false;
			if (!this._IntValue.Equals(my._IntValue))
				return false;
			return true;
		}

		/// <summary>
		/// Returns a clone of the ISubsetBase object
		/// </summary>
		public global::Enterprise.Configuration.ISubsetBase Clone()
		{
			ValidationSubsetPart my = new ValidationSubsetPart();
			my._IntValue = this._IntValue;
			my._AuditDataUserLogin = this._AuditDataUserLogin;
			return my;
		}
	}

}
