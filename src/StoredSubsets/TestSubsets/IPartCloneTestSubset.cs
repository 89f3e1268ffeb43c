/*
 * A test subset holding one IPartCloneTestSubsetPart in its Part property.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface IPartCloneTestSubset : IAuditDataHolder
    {
        IPartCloneTestSubsetPart Part { get; set; }
    }
}
