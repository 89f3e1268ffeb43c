/*
 * Generic over T but declares no members, so any type can implement it.
 */
namespace Enterprise.Configuration.Subsets
{
    public interface IEntityListSettings<T>
    {
    }
}
