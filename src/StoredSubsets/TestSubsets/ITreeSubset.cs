/*
 * Recursive test subset: List holds more ITreeSubset nodes.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface ITreeSubset : IAuditDataHolder
    {
        IList<ITreeSubset> List { get; set; }
    }
}
