/*
 * View contract with the same Komisja event and a read-write Komisje collection.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKomisjeListaView : IWidokBazowy
    {
        event Action<Komisja> OnWybranoKomisje;

        Komisje Komisje { get; set; }
    }
}
