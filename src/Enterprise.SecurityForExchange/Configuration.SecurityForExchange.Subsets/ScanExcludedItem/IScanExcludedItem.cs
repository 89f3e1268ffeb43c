/*
 * Holds one scan exclusion: its raw text value, a Guid identity and a container flag.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ScanExcludedItem
{
    public interface IScanExcludedItem : IAuditDataHolder
    {
        bool IsContainer { get; set; }
        Guid ItemGuid { get; set; }
        string RawExclusionValue { get; set; }
    }
}
