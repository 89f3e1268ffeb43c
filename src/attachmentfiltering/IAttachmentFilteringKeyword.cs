/*
 * An audited subset holding one keyword in its Item string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringKeyword : IAuditDataHolder
    {
        string Item { get; set; }
    }
}
