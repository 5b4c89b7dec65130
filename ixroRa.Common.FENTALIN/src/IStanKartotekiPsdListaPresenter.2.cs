/*
 * List presenter contract that holds an Organizacje selection, which Odswiez also accepts as an
 * argument.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPsdListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        Organizacje WybranePSD { get; set; }

        void WyswietlPotwierdzeniaStanowPSD(StanKartotekiPsdFiltrEventArgs e);

        void Odswiez(Organizacje wybranePSD);
    }
}
