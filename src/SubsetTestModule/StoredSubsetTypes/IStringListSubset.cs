/*
 * A test subset holding an indexed list of strings in MyList.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface IStringListSubset : IAuditDataHolder
    {
        IList<string> MyList { get; set; }
    }
}
