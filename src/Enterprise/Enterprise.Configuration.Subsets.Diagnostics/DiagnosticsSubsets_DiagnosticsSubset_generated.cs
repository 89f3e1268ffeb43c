namespace Enterprise.Configuration.Subsets.Diagnostics
{
    /// <summary>
    /// Persisted crash flag. Compare looks only at IsProcessCrashed, so the audit login never makes
    /// two instances differ, although Clone and ToString carry it.
    /// </summary>
    [System.Serializable()]
	[global::Enterprise.Configuration.Persistence.PersistenceGeneratedAttribute()]
	public class ProcessCrashSubset : IProcessCrashSubset, global::Enterprise.Configuration.IAuditDataHolder, global::Enterprise.Configuration.ISubsetBase
	{
		/// <summary>
		/// Not serialized, so a deserialized or cloned instance starts with no action and its
		/// setters notify nobody until one is attached.
		/// </summary>
		[System.NonSerialized()]
		private System.Action SubsetAction;
		private bool _IsProcessCrashed = false;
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
		/// Gets and sets the value of property <b>IsProcessCrashed</b>
		/// <para />
		/// Defines whether the last execution of the program ended in crash
		/// </summary>
		public bool IsProcessCrashed
		{
			get
			{
				return _IsProcessCrashed;
			}
			set
			{
				// The field is stored before the action fires and before validation, so both
				// already see the new value.
				_IsProcessCrashed = value;
				if (this.SubsetAction != null)
				{
					this.SubsetAction();
				}
				global::Enterprise.Configuration.CodeGenerationHelpers.CodeGenerationHelper.ValidateProperty(this, "IsProcessCrashed");
			}
		}

		/// <summary>
		/// Returns a compact string representation of the object that can be used for logging purposes.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("ProcessCrashSubset(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("IsProcessCrashed=");
			sb.Append(_IsProcessCrashed);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// Compares two ProcessCrashSubset objects for equality
		/// </summary>
		public bool Compare(global::Enterprise.Configuration.ISubsetBase subset)
		{
			ProcessCrashSubset my = subset as ProcessCrashSubset;
			if (my == null)
				return false;
			if (!this._IsProcessCrashed.Equals(my._IsProcessCrashed))
				return false;
			return true;
		}

		/// <summary>
		/// Returns a clone of the ISubsetBase object
		/// </summary>
		public global::Enterprise.Configuration.ISubsetBase Clone()
		{
			ProcessCrashSubset my = new ProcessCrashSubset();
			my._IsProcessCrashed = this._IsProcessCrashed;
			my._AuditDataUserLogin = this._AuditDataUserLogin;
			return my;
		}
	}

}
