/*
 * Test subset mixing an int, a string, a TestEnum and a DateTime start.
 */
namespace Enterprise.Configuration.Subsets.TestSubsets
{
    public interface ITestTask : IAuditDataHolder
    {
        int TaskAge { get; set; }
        TestEnum TaskEnum { get; set; }
        string TaskName { get; set; }
        System.DateTime TaskStart { get; set; }
    }
}
