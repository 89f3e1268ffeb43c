/*
 * Leaf test part: the same three scalar values as ISubsetPart1, no nested part.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface ISubsetPart2 : IAuditDataHolder
    {
        double DoubleValue { get; set; }
        int IntValue { get; set; }
        string StringValue { get; set; }
    }
}
