/*
 * List of name pattern strings via IEntityList<string>, with no enable flag of its own.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentNamePatterns : IEntityList<string>, IAuditDataHolder
    {
    }
}
