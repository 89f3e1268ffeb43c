/*
 * A test subset holding one ITestTask object in MyTask1.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface IObjectSubset : IAuditDataHolder
    {
        ITestTask MyTask1 { get; set; }
    }
}
