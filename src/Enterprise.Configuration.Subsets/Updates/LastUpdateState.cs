/*
 * Unknown and Success share 0, so NotUpdated, which follows Success, is 1.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public enum LastUpdateState
    {
        Unknown = 0,
        Success = 0,
        NotUpdated
    }
}
