/*
 * Holds a MessageSignKey as an indexed list of bytes and nothing else.
 */
using System;
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface IBackupReleaseAsIsSubset : IAuditDataHolder
    {
        IList<Byte> MessageSignKey { get; set; }
    }
}
