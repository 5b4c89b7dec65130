/*
 * List presenter contract exposing a count, the chosen ElementyStIKP and a write-only info text;
 * WyswietlStanKartotekiSrodkow takes the filter arguments.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSrodkowListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        int IloscST { get; }

        ElementyStIKP WybraneElementyST { get; }

        string InfoBrakSrodkowNaStanie { set; }

        void WyswietlStanKartotekiSrodkow(StanKartotekiFiltrEventArgs e);

        void Odswiez(); //odswieza wszystko od poczatku z zachowaniem filtru...
    }
}
