/*
 * An audited subset holding one flag, IsFreezeOutprocRunEnable, and nothing more.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IKseDebuggingSettings : IAuditDataHolder
    {
        Boolean IsFreezeOutprocRunEnable { get; set; }
    }
}
