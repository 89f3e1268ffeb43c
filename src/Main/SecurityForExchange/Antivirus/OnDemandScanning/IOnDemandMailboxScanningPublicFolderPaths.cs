/*
 * Holds public folder paths as an indexed list of plain strings.
 */
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IOnDemandMailboxScanningPublicFolderPaths : IAuditDataHolder
    {
        IList<string> PublicFolderPaths { get; set; }
    }
}
