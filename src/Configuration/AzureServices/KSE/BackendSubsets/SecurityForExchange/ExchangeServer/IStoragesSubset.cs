/*
 * Auditable subset contract holding an ordered, settable IList of IExchangeStore entries called
 * Stores.
 */
using System.Collections.Generic;
using Enterprise.Configuration;
using Enterprise.Configuration.ClientHolder.Helpers;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IStoragesSubset : IAuditDataHolder
    {
        IList<IExchangeStore> Stores { get; set; }
    }
}
