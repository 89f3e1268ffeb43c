/*
 * Holds one server's backup filter list with its server name, backup source and selected watchdog,
 * all strings.
 */
using System;
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface IUserFiltersListSubset : IAuditDataHolder
    {
        String BackupSource { get; set; }
        String SelectedWatchdogName { get; set; }
        String ServerName { get; set; }
        IList<IBackupFilterSettings> Filters { get; set; }
    }
}
