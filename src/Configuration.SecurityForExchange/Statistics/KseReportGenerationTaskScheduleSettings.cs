/*
 * Describes one scheduled report: its identity, whether it is enabled, three report classifiers, a
 * nested schedule and nested email settings. Every setter except the audit login stores the value
 * and fires SubsetAction when one is attached, then calls ValidateProperty. Setters that replace a
 * nested object first give the action to the new object through SetActionOnModify. Each nested
 * object is reachable through a concrete property and an explicit
 * IReportGenerationTaskSettingsBase property, and both share one field. Compare walks the fields
 * in a fixed order and stops at the first difference. Clone copies values and deep-clones both
 * nested objects.
 */
using System;
using Enterprise.Common;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Notifications;
using Enterprise.Configuration.Subsets.Statistics;

namespace Configuration.SecurityForExchange.Statistics
{
	/// <summary>Report generation settings.</summary>
	[Serializable()]
	[PersistenceGeneratedAttribute()]
	public class KseReportGenerationTaskScheduleSettings : IKseReportGenerationTaskScheduleSettings
	{
		/// <summary>
		/// ReportArea, ReportDetalization and ReportType are compared with Equals and copied by
		/// plain assignment in Clone.
		/// </summary>
		private ReportArea _ReportArea;
		
		private ReportDetalization _ReportDetalization;
		
		private ReportType _ReportType;
		
		private bool _IsEnabled;
		
		/// <summary>Action that will be called if anything on subset was changed.</summary>
		[NonSerialized()]
		private Action SubsetAction;
		
		/// <summary>
		/// Name and Id start empty and are compared with static string.Equals. That comparison is
		/// ordinal and counts two nulls as equal.
		/// </summary>
		private string _Name = "";
		
		private string _Id = "";
		
		/// <summary>
		/// This is the only field whose setter never fires SubsetAction, and the only one Compare
		/// skips.
		/// </summary>
		private string _AuditDataUserLogin = "";
		
		/// <summary>
		/// Both nested settings are created with the instance because Compare and Clone call into
		/// them without null checks.
		/// </summary>
		private ReportGenerationTaskScheduleSettings _ReportGenerationTaskScheduleSettings = new ReportGenerationTaskScheduleSettings();
		
		private EmailSendingSettings _EmailSendingSettings = new EmailSendingSettings();
		
		/// <summary>Default member.</summary>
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
		
		/// <summary>Name of subset.</summary>
		public string Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
				// The scalar setters below share this order: store, notify if an action is
				// attached, validate. Without an action a change is stored silently.
				if ((SubsetAction != null))
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Id");
			}
		}
		
		/// <summary>Report is enabled.</summary>
		public bool IsEnabled
		{
			get
			{
				return _IsEnabled;
			}
			set
			{
				_IsEnabled = value;
				if ((SubsetAction != null))
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "IsEnabled");
			}
		}
		
		/// <summary>Name of report settings.</summary>
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
				if ((SubsetAction != null))
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "Name");
			}
		}
		
		/// <summary>Report area.</summary>
		public ReportArea ReportArea
		{
			get
			{
				return _ReportArea;
			}
			set
			{
				_ReportArea = value;
				if ((SubsetAction != null))
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ReportArea");
			}
		}
		
		/// <summary>Report detalization.</summary>
		public ReportDetalization ReportDetalization
		{
			get
			{
				return _ReportDetalization;
			}
			set
			{
				_ReportDetalization = value;
				if ((SubsetAction != null))
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ReportDetalization");
			}
		}
		
		/// <summary>Report type.</summary>
		public ReportType ReportType
		{
			get
			{
				return _ReportType;
			}
			set
			{
				_ReportType = value;
				if ((SubsetAction != null))
				{
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "ReportType");
			}
		}
		
		/// <summary>Config for scheduled report generation.</summary>
		public ReportGenerationTaskScheduleSettings ReportGenerationTaskScheduleSettings
		{
			get
			{
				return _ReportGenerationTaskScheduleSettings;
			}
			set
			{
				_ReportGenerationTaskScheduleSettings = value;
				if ((SubsetAction != null))
				{
					// The replacement object gets the action through SetActionOnModify before the
					// action fires for the swap. Otherwise later edits inside the new object would
					// not be tied to this subset's action.
					CodeGenerationHelper.SetActionOnModify(_ReportGenerationTaskScheduleSettings, SubsetAction);
					SubsetAction();
				}
				// The concrete setter and the explicit-interface setter both validate under this
				// same interface-qualified name.
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings");
			}
		}
		
		/// <summary>Email sending settings.</summary>
		public EmailSendingSettings EmailSendingSettings
		{
			get
			{
				return _EmailSendingSettings;
			}
			set
			{
				// The concrete setter accepts any EmailSendingSettings without CheckValue, because
				// its type already matches the field.
				_EmailSendingSettings = value;
				if ((SubsetAction != null))
				{
					CodeGenerationHelper.SetActionOnModify(_EmailSendingSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.EmailSendingSettings");
			}
		}

		
		/// <summary>Email sending settings.</summary>
		Enterprise.Configuration.Subsets.Notifications.IEmailSendingSettings Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.EmailSendingSettings
		{
			get
			{
				// Returns the same object as the concrete EmailSendingSettings property; both
				// views share one field.
				return _EmailSendingSettings;
			}
			set
			{
				// Callers through the interface may pass any IEmailSendingSettings, so the value
				// is checked against EmailSendingSettings before the cast.
				CodeGenerationHelper.CheckValue(value, typeof(EmailSendingSettings));
				_EmailSendingSettings = ((EmailSendingSettings)(value));
				if ((SubsetAction != null))
				{
					CodeGenerationHelper.SetActionOnModify(_EmailSendingSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.EmailSendingSettings");
			}
		}
		
		/// <summary>Config for scheduled report generation.</summary>
		Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskScheduleSettings Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings
		{
			get
			{
				return _ReportGenerationTaskScheduleSettings;
			}
			set
			{
				// The same check guards the cast to the concrete schedule type.
				CodeGenerationHelper.CheckValue(value, typeof(ReportGenerationTaskScheduleSettings));
				_ReportGenerationTaskScheduleSettings = ((ReportGenerationTaskScheduleSettings)(value));
				if ((SubsetAction != null))
				{
					CodeGenerationHelper.SetActionOnModify(_ReportGenerationTaskScheduleSettings, SubsetAction);
					SubsetAction();
				}
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Statistics.IReportGenerationTaskSettingsBase.ReportGenerationTaskScheduleSettings");
			}
		}

		
		public override string ToString()
		{
			System.Text.StringBuilder _Builder = new System.Text.StringBuilder();
			_Builder.Append("KseReportGenerationTaskScheduleSettings(");
			_Builder.Append("AuditDataUserLogin=");
			_Builder.Append(_AuditDataUserLogin);
			_Builder.Append(',');
			_Builder.Append("Id=");
			_Builder.Append(_Id);
			_Builder.Append(',');
			_Builder.Append("IsEnabled=");
			_Builder.Append(_IsEnabled);
			_Builder.Append(',');
			_Builder.Append("Name=");
			_Builder.Append(_Name);
			_Builder.Append(',');
			_Builder.Append("ReportArea=");
			_Builder.Append(_ReportArea);
			_Builder.Append(',');
			_Builder.Append("ReportDetalization=");
			_Builder.Append(_ReportDetalization);
			_Builder.Append(',');
			_Builder.Append("ReportType=");
			_Builder.Append(_ReportType);
			_Builder.Append(',');
			_Builder.Append("ReportGenerationTaskScheduleSettings=");
			// Nested objects are appended through their own ToString. The text ends like
			// ...,EmailSendingSettings=...,) with a trailing comma.
			_Builder.Append(_ReportGenerationTaskScheduleSettings);
			_Builder.Append(',');
			_Builder.Append("EmailSendingSettings=");
			_Builder.Append(_EmailSendingSettings);
			_Builder.Append(',');
			_Builder.Append(")");
			return _Builder.ToString();
		}
		
		public bool Compare(ISubsetBase subset)
		{
			KseReportGenerationTaskScheduleSettings instance = (subset as KseReportGenerationTaskScheduleSettings);
			if ((instance == null))
			{
				return false;
			}
			// Cheap value fields are checked before the nested Compare calls. Two settings that
			// differ only in AuditDataUserLogin compare equal.
			if ((string.Equals(_Id, instance._Id) == false))
			{
				return false;
			}
			if ((_IsEnabled.Equals(instance._IsEnabled) == false))
			{
				return false;
			}
			if ((string.Equals(_Name, instance._Name) == false))
			{
				return false;
			}
			if ((_ReportArea.Equals(instance._ReportArea) == false))
			{
				return false;
			}
			if ((_ReportDetalization.Equals(instance._ReportDetalization) == false))
			{
				return false;
			}
			if ((_ReportType.Equals(instance._ReportType) == false))
			{
				return false;
			}
			// Nested settings are compared by their own Compare, not by reference.
			if ((_ReportGenerationTaskScheduleSettings.Compare(instance._ReportGenerationTaskScheduleSettings) == false))
			{
				return false;
			}
			if ((_EmailSendingSettings.Compare(instance._EmailSendingSettings) == false))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>Creates copy of current instance.</summary>
		public ISubsetBase Clone()
		{
			// Nested settings are cloned and cast back to their concrete types, so the copy shares
			// no nested object with the original. The copy's SubsetAction stays null, so its
			// setters fire nothing.
			KseReportGenerationTaskScheduleSettings cloned = new KseReportGenerationTaskScheduleSettings();
			cloned._AuditDataUserLogin = _AuditDataUserLogin;
			cloned._Id = _Id;
			cloned._IsEnabled = _IsEnabled;
			cloned._Name = _Name;
			cloned._ReportArea = _ReportArea;
			cloned._ReportDetalization = _ReportDetalization;
			cloned._ReportType = _ReportType;
			cloned._ReportGenerationTaskScheduleSettings = ((ReportGenerationTaskScheduleSettings)(_ReportGenerationTaskScheduleSettings.Clone()));
			cloned._EmailSendingSettings = ((EmailSendingSettings)(_EmailSendingSettings.Clone()));
			return cloned;
		}
		
	}
}
