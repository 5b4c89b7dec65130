/*
 * Service contract with two parameterless void methods and one that returns
 * StanKartotekiUzytkownikaIKP for a StanKartotekiFiltrEventArgs filter.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiService : IServiceBazowy
    {
        void OdczytajDaneLogowanie();

        StanKartotekiUzytkownikaIKP OdczytajStanKartotekiUzytkownika(StanKartotekiFiltrEventArgs e);

        void WyczyscStanKartotekiUzytkownika();
    }
}
