/*
 * Test part with int, double and string values plus one nested ISubsetPart2, forming two levels.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface ISubsetPart1 : IAuditDataHolder
    {
        double DoubleValue { get; set; }
        int IntValue { get; set; }
        string StringValue { get; set; }
        ISubsetPart2 Subset { get; set; }
    }
}
