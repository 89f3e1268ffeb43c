/*
 * Holds an overall enable flag and an indexed list of IAttachmentFilteringRule entries.
 */
using System;
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringSettings3 : IAuditDataHolder
    {
        Boolean IsAttachmentFilteringEnabled { get; set; }
        IList<IAttachmentFilteringRule> Rules { get; set; }
    }
}
