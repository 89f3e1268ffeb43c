/*
 * An audited subset holding one flag that marks an update transaction in progress.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IUpdaterTransactionSubset : IAuditDataHolder
    {
        bool UpdateTransactionIsInProgress { get; set; }
    }
}
