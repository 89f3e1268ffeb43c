/*
 * Extends IAttachmentFilteringRule with one more member: a Keywords subset.
 */
namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringRule2 : IAttachmentFilteringRule
    {
        IAttachmentFilteringKeywords Keywords { get; set; }
    }
}
