/*
 * Records the result of the last update: dates, consistency, result code, state, report and
 * blacklisted files.
 */
using System;

namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IUpdateStatus : IAuditDataHolder
    {
        /// <summary>
        /// Nullable, unlike IsConsistent and Status, so it may hold no value.
        /// </summary>
        DateTime? DateOfLastUpdate { get; set; }
        bool IsConsistent { get; set; }
        DateTime? IssueDate { get; set; }
        UpdateResultCode? ResultCode { get; set; }
        LastUpdateState Status { get; set; }
        string UpdateReport { get; set; }
        System.Collections.Generic.ICollection<string> BlackListFileNames { get; set; }
    }
}
