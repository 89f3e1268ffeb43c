/*
 * Generic contract exposing a settable ICollection of T as Items, without IAuditDataHolder.
 */
using System.Collections.Generic;

namespace Configuration.SecurityForExchange
{
    public interface IBigListSubset<T>
    {
        ICollection<T> Items { get; set; }
    }
}
