/*
 * Test subset with scalar values, a double list and ISubsetPart1 parts exposed three ways:
 * ICollection, IEnumerable and IList.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface ITestSubset : ITestSubsetBase
    {
        int IntValue { get; set; }
        double DoubleValue { get; set; }
        string StringValue { get; set; }
        IList<double> DoubleList { get; set; }
        ICollection<ISubsetPart1> PartCollection { get; set; }
        /// <summary>
        /// IEnumerable gives iteration only, with no count, index or add.
        /// </summary>
        IEnumerable<ISubsetPart1> PartEnumerable { get; set; }
        IList<ISubsetPart1> SubsetPartsList { get; set; }
    }
}
