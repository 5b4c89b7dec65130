/*
 * Contract loading the elements of a chosen set of PSD stock confirmations.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPsdElemDB : IServiceBazowy
    {
        PotwierdzenieStanuPsdElemLista WczytajElementyPotwierdzenStanowPSD(PotwierdzenieStanuPsdLista wybranePotwierdzenia);
    }
}
