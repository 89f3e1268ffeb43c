/*
 * Validation test subset: scalars, a double list, one part and a part list, plus TreeSubsets that
 * nest more of itself.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface IValidationTestSubset : IAuditDataHolder
    {
        int IntValue { get; set; }
        double DoubleValue { get; set; }
        string StringValue { get; set; }
        IList<double> DoubleList { get; set; }
        IValidationSubsetPart SubsetPart { get; set; }
        IList<IValidationSubsetPart> SubsetPartsList { get; set; }
        IList<IValidationTestSubset> TreeSubsets { get; set; }
    }
}
