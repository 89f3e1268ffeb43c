/*
 * Test subset whose Parts collection holds more ICloneTestSubset instances, so it nests
 * recursively.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface ICloneTestSubset : IAuditDataHolder
    {
        int Int { get; set; }
        string String { get; set; }
        ICollection<ICloneTestSubset> Parts { get; set; }
    }
}
