/*
 * Generic contract exposing a settable collection of T as LocalSubsets, without IAuditDataHolder.
 */
using System.Collections.Generic;

namespace Configuration.SecurityForExchange.GlobalStorage
{
    public interface IGlobalListSubset<T>
    {
        ICollection<T> LocalSubsets { get; set; }
    }
}
