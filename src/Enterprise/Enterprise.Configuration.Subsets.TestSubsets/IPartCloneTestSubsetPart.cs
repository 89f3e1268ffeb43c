/*
 * Test subset part carrying one string property named String.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface IPartCloneTestSubsetPart : IAuditDataHolder
    {
        string String { get; set; }
    }
}
