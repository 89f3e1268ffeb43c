/*
 * Enabled switch plus an IEntityList of format ids, each stored as a uint.
 */
using System;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringFormats : IEntityList<uint>, IAuditDataHolder
    {
        Boolean Enabled { get; set; }
    }
}
