/*
 * Test enum with a single member, First, at value 0.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public enum TestEnum
    {
        First = 0
    }
}
