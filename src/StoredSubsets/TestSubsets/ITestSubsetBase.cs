/*
 * A test subset with an int BaseIntValue and one ISubsetPart1 part.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface ITestSubsetBase : IAuditDataHolder
    {
        int BaseIntValue { get; set; }
        ISubsetPart1 Subset { get; set; }
    }
}
