/*
 * Collection of per-server IUserFiltersListSubset entries, each carrying its own ServerName.
 */
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface IUserFiltersListsForAllServersSubset : IAuditDataHolder
    {
        ICollection<IUserFiltersListSubset> ServerUserFilters { get; set; }
    }
}
