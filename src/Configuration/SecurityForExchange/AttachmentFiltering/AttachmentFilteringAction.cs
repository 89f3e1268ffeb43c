/*
 * Enum with no named values, so an unset FilteringAction is zero.
 */
namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public enum AttachmentFilteringAction
    {
    }
}
