/*
 * Enum with no named values; fields of it default to zero.
 */
namespace ClusterAwareness.Interfaces
{
    public enum ClusterType
    {
    }
}
