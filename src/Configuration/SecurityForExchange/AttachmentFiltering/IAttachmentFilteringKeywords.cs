/*
 * Auditable subset contract with only an Enabled flag, written as Boolean.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringKeywords : IAuditDataHolder
    {
        Boolean Enabled { get; set; }
    }
}
