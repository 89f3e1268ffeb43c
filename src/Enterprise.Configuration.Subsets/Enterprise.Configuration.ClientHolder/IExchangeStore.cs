/*
 * Auditable subset contract for one store: its name, Guid, type and the owning server's name.
 */
using System;

namespace Enterprise.Configuration.ClientHolder.Helpers
{
    public interface IExchangeStore : IAuditDataHolder
    {
        string OwningServer { get; set; }
        Guid StoreGuid { get; set; }
        string StoreName { get; set; }
        ExchangeStoreType StoreType { get; set; }
    }
}
