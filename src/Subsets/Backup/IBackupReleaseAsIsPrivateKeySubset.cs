/*
 * Holds one key as an indexed list of bytes, with no ServerId beside it.
 */
using System;
using System.Collections.Generic;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface IBackupReleaseAsIsPrivateKeySubset : IAuditDataHolder
    {
        IList<Byte> Key { get; set; }
    }
}
