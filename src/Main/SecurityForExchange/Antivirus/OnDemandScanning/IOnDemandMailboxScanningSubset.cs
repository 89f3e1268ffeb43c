/*
 * Holds on-demand scan options: the objects to scan, message body scanning, and two limits, each
 * paired with its own enable flag.
 */
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IOnDemandMailboxScanningSubset : IAuditDataHolder
    {
        bool DoLimitScanningByTime { get; set; }
        bool DoScanMessageBody { get; set; }
        bool DoScanOnlyRecentMessages { get; set; }
        /// <summary>
        /// This limit counts days, while ScanningTimeLimitInHours counts hours.
        /// </summary>
        int MessageAgeLimitInDays { get; set; }
        int ScanningTimeLimitInHours { get; set; }
        IList<IOnDemandMailboxScanningObject> ObjectsToScan { get; set; }
    }
}
