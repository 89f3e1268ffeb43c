/*
 * Holds a master filtering switch and an indexed list of IAttachmentFilteringRule2 rules in place
 * of per-criterion flags.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringSettings4 : IAuditDataHolder
    {
        bool IsAttachmentFilteringEnabled { get; set; }
        System.Collections.Generic.IList<IAttachmentFilteringRule2> Rules { get; set; }
    }
}
