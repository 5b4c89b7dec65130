/*
 * Data service contract that extends both IServiceBase and IServiceBazowy and reads one
 * PotwierdzenieStanuSWLokalizacja by idOrganizacji and idPotwierdzeniaStanuSW.
 */
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSWLokalizacjeDB : IServiceBase, IServiceBazowy
    {
        PotwierdzenieStanuSWLokalizacja WczytajLokalizacje(System.Guid idOrganizacji, int idPotwierdzeniaStanuSW);

        void DodajLokalizacje(PotwierdzenieStanuSWLokalizacja lokalizacja);
        
        void ZapiszLokalizacje(PotwierdzenieStanuSWLokalizacja lokalizacja);
    }
}
