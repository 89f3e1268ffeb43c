/*
 * An audited subset holding one int, ConnectionTimeout, with no unit given.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IUpdaterConnectionSettingsSubset3 : IAuditDataHolder
    {
        int ConnectionTimeout { get; set; }
    }
}
