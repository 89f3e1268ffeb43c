/*
 * Gives a subset a settable collection of T, without indexed access.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets
{
    public interface IItemsSubset<T>
    {
        ICollection<T> Items { get; set; }
    }
}
