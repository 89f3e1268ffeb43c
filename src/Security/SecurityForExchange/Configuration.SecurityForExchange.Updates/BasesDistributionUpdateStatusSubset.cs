/*
 * Records the outcome of the last distribution base update: two dates, a nullable result code, a
 * status value, a consistency flag, a report text and a list of blacklisted file names. The scalar
 * setters store the value, fire the optional change callback and validate. The file name list can
 * be reached as an array through helper conversions, or as the stored collection through the
 * IUpdateStatus interface. Compare checks every field except the audit login. Clone copies the
 * scalars and clones the list through CodeGenerationHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Enterprise.Configuration;
using Enterprise.Configuration.CodeGenerationHelpers;
using Enterprise.Configuration.Persistence;
using Enterprise.Configuration.Subsets;
using Enterprise.Configuration.Subsets.Updates;
using Enterprise.Configuration.Validation;
using Enterprise.Common;
namespace Configuration.SecurityForExchange.Updates
{
	#region Subset
	/// <summary>
	///  Статус последнего обновления
	/// </summary>
	[PersistenceGenerated]
	[Serializable]
	public class BasesDistributionUpdateStatusSubset
			: IBasesDistributionUpdateStatusSubset
	{
		private bool _IsConsistent = true;
		private string _UpdateReport = "";
		private string _AuditDataUserLogin = "";
		/// <summary>
		/// Nullable fields start null, so "never set" stays distinct from any real date or result
		/// code.
		/// </summary>
		private System.Nullable<System.DateTime> _IssueDate;
		private System.Nullable<System.DateTime> _DateOfLastUpdate;
		private System.Nullable<Enterprise.Configuration.Subsets.Updates.UpdateResultCode> _ResultCode;
		/// <summary>
		/// No initialiser, so Status starts at default(LastUpdateState), the same value the
		/// attribute on Status declares.
		/// </summary>
		private Enterprise.Configuration.Subsets.Updates.LastUpdateState _Status;
		/// <summary>
		/// Starts as an empty list rather than null, so ToString, Compare and Clone have a list to
		/// work on for a new instance.
		/// </summary>
		private ObjectList<string> _BlackListFileNames = new ObjectList<string>();
		
		[NonSerialized] private Action SubsetAction;
		
		
		
		public System.Nullable<System.DateTime> DateOfLastUpdate {
			get {
				return _DateOfLastUpdate;
			}
			set {
				_DateOfLastUpdate = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "DateOfLastUpdate");
			}
		}
		
		[DefaultPropertyValue(new object[0], Values=new object[] {
			true})]
		public bool IsConsistent {
			get {
				return _IsConsistent;
			}
			set {
				_IsConsistent = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "IsConsistent");
			}
		}
		
		public System.Nullable<System.DateTime> IssueDate {
			get {
				return _IssueDate;
			}
			set {
				_IssueDate = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "IssueDate");
			}
		}
		
		public System.Nullable<Enterprise.Configuration.Subsets.Updates.UpdateResultCode> ResultCode {
			get {
				return _ResultCode;
			}
			set {
				_ResultCode = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "ResultCode");
			}
		}
		
		[DefaultPropertyValue(new object[0], Values=new object[] {
			default(Enterprise.Configuration.Subsets.Updates.LastUpdateState)})]
		public Enterprise.Configuration.Subsets.Updates.LastUpdateState Status {
			get {
				return _Status;
			}
			set {
				_Status = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "Status");
			}
		}
		
		public string UpdateReport {
			get {
				return _UpdateReport;
			}
			set {
				_UpdateReport = value;
				if (SubsetAction != null) SubsetAction();
				CodeGenerationHelper.ValidateProperty(this, "UpdateReport");
			}
		}
		
		[SuppressPropertyAudit]
		public string AuditDataUserLogin {
			get {
				return _AuditDataUserLogin;
			}
			set {
				_AuditDataUserLogin = value;
				CodeGenerationHelper.ValidateProperty(this, "AuditDataUserLogin");
			}
		}
		
		public string[] BlackListFileNames {
			get {
				// Returns whatever ToArray builds, not the stored list itself.
				return CodeGenerationHelper.ToArray(_BlackListFileNames);
			}
			set {
				// Builds a new list through ToList and hands it the callback. This setter neither
				// fires SubsetAction nor calls ValidateProperty itself.
				_BlackListFileNames = CodeGenerationHelper.ToList<string>(typeof(ObjectList<string>), value, SubsetAction);
			}
		}
		
		System.Collections.Generic.ICollection<string> IUpdateStatus.BlackListFileNames {
			get {
				// Returns the stored list, so callers working through IUpdateStatus edit this
				// instance's file names directly.
				return _BlackListFileNames;
			}
			set {
				// CheckValue runs before the cast. A collection of any other type that gets past
				// it makes the cast throw InvalidCastException.
				CodeGenerationHelper.CheckValue(value, typeof(ObjectList<string>));
				_BlackListFileNames = (ObjectList<string>)value;
				if (SubsetAction != null) {
					// Hooks the callback to later edits of the new list, then fires it once for
					// the swap itself. Both steps happen only when a callback is set.
					CodeGenerationHelper.SetActionOnModify(_BlackListFileNames, SubsetAction);
					SubsetAction();
				}
				// The validation key is the fully qualified interface member name, not the short
				// property name.
				CodeGenerationHelper.ValidateProperty(this, "global::Enterprise.Configuration.Subsets.Updates.IUpdateStatus.BlackListFileNames");
			}
		}
		
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			sb.Append("BasesDistributionUpdateStatusSubset(");
			sb.Append("AuditDataUserLogin=");
			sb.Append(_AuditDataUserLogin);
			sb.Append(',');
			sb.Append("DateOfLastUpdate=");
			// A null date is boxed to null and StringBuilder appends nothing for it, giving
			// "DateOfLastUpdate=,". A set date is written in the current culture's DateTime
			// format.
			sb.Append(_DateOfLastUpdate);
			sb.Append(',');
			sb.Append("IsConsistent=");
			sb.Append(_IsConsistent);
			sb.Append(',');
			sb.Append("IssueDate=");
			sb.Append(_IssueDate);
			sb.Append(',');
			sb.Append("ResultCode=");
			sb.Append(_ResultCode);
			sb.Append(',');
			sb.Append("Status=");
			sb.Append(_Status);
			sb.Append(',');
			sb.Append("UpdateReport=");
			sb.Append(_UpdateReport);
			sb.Append(',');
			sb.Append("BlackListFileNames=");
			CodeGenerationHelper.CollectionToString(sb, _BlackListFileNames);
			sb.Append(',');
			sb.Append(")");
			return sb.ToString();
		}
		
		public bool Compare(ISubsetBase subset) {
			BasesDistributionUpdateStatusSubset other = subset as BasesDistributionUpdateStatusSubset;
			if (other == null) return false;
			// Nullable Equals treats two nulls as equal and null versus a value as unequal.
			// DateTime equality compares ticks and ignores Kind, so the same ticks marked Utc and
			// Local count as equal.
			if (!_DateOfLastUpdate.Equals(other._DateOfLastUpdate)) return false;
			if (!_IsConsistent.Equals(other._IsConsistent)) return false;
			if (!_IssueDate.Equals(other._IssueDate)) return false;
			if (!_ResultCode.Equals(other._ResultCode)) return false;
			if (!_Status.Equals(other._Status)) return false;
			if (!string.Equals(_UpdateReport, other._UpdateReport)) return false;
			// File names are compared through SequenceOfRegularsEqual. AuditDataUserLogin is not
			// compared at any point, so a change to it alone leaves two instances equal.
			if (!CodeGenerationHelper.SequenceOfRegularsEqual(_BlackListFileNames, other._BlackListFileNames)) return false;
			return true;
		}
		
		public ISubsetBase Clone() {
			BasesDistributionUpdateStatusSubset _subset = new BasesDistributionUpdateStatusSubset();
			_subset._AuditDataUserLogin = _AuditDataUserLogin;
			_subset._DateOfLastUpdate = _DateOfLastUpdate;
			_subset._IsConsistent = _IsConsistent;
			_subset._IssueDate = _IssueDate;
			_subset._ResultCode = _ResultCode;
			_subset._Status = _Status;
			_subset._UpdateReport = _UpdateReport;
			// CloneList receives this instance's callback. The clone's own SubsetAction field is
			// left unassigned.
			_subset._BlackListFileNames = CodeGenerationHelper.CloneList(_BlackListFileNames, SubsetAction);
			return _subset;
		}
		
	}
	#endregion
}
