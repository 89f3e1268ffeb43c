/*
 * Describes one antispam exclusion entry: its value, who changed it, a comment and a UTC
 * timestamp.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IAntispamExclusionsItem : IAuditDataHolder
    {
        string ItemValue { get; set; }
        string ModifiedByUser { get; set; }
        string Comment { get; set; }
        DateTime ModificationDateTimeUtc { get; set; }
    }
}
