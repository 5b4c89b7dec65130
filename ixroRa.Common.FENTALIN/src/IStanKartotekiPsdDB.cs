/*
 * Contract for PSD stock confirmations: loading by filter with sorting, reloading a chosen set,
 * and creating confirmations for a list of organizations.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPsdDB : IServiceBazowy
    {
        PotwierdzenieStanuPsdLista WczytajPotwierdzeniaStanowPSD(StanKartotekiPsdFiltrEventArgs e, SortowanePoleEventArgs parametrySortowania);
        PotwierdzenieStanuPsdLista WczytajPotwierdzeniaStanowPSD(PotwierdzenieStanuPsdLista wybranePotwierdzenia);
        void UtworzPotwierdzeniaStanowPSD(Organizacje psdLista);
    }
}
