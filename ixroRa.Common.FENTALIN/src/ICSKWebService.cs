/*
 * Service contract keyed by Guid for GrupaUprawnien: add and edit take an id, a name and an active
 * flag, a fetch returns one group by id, and PracownikZwrocPrawa maps a login to a result object.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ICSKWebService : IServiceBazowy, ISupportAppParameters
    {
        void GrupyUprawnienDodaj(Guid idGrupyUprawnien, string nazwa, bool aktywna);

        void GrupyUprawnienEdytuj(Guid idGrupyUprawnien, string nazwa, bool aktywna);
        
        GrupaUprawnien GrupyUprawnienPobierzPoID(Guid idGrupyUprawnien);

        SynorixPrawaPracownika PracownikZwrocPrawa(string login);
    }
}
