/*
 * Inherits all of ITestSubset and adds nothing of its own.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface IEmptySubsetChild : ITestSubset
    {
    }
}
