/*
 * An audited subset holding one flag, WriteMessageHeaders, and nothing more.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IMessageHeadersWriteSettings : IAuditDataHolder
    {
        Boolean WriteMessageHeaders { get; set; }
    }
}
