/*
 * Auditable subset contract holding a time of day as integer Hour and Minute.
 */
namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IDayTimeDefinedSchedule : IAuditDataHolder
    {
        int Hour { get; set; }
        int Minute { get; set; }
    }
}
