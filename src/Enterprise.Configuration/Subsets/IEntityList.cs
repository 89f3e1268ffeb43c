/*
 * Gives a subset one settable, indexed list of T entries.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets
{
    public interface IEntityList<T>
    {
        IList<T> List { get; set; }
    }
}
