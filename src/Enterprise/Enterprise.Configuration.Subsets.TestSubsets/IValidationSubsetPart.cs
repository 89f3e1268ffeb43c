/*
 * Test part with one int, nested inside IValidationTestSubset as SubsetPart.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface IValidationSubsetPart : IAuditDataHolder
    {
        int IntValue { get; set; }
    }
}
