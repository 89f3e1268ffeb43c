/*
 * Auditable subset contract with an Int32 ConnectionTimeout and a UseProxy flag.
 */
using System;

namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IUpdaterConnectionSettingsSubset2 : IAuditDataHolder
    {
        Int32 ConnectionTimeout { get; set; }
        Boolean UseProxy { get; set; }
    }
}
