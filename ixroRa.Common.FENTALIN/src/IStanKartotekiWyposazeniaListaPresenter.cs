/*
 * List presenter contract with the same shape as IStanKartotekiSrodkowListaPresenter but over
 * ElementyWyposazeniaIKP: a count, a write-only info text, and a display method driven by the
 * filter.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiWyposazeniaListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        int IloscElementowWyposazenia { get; }

        ElementyWyposazeniaIKP WybraneElementyWyposazenia { get; }

        string InfoBrakWyposazeniaNaStanie { set; }

        void WyswietlStanKartotekiWyposazenia(StanKartotekiFiltrEventArgs e);

        void Odswiez(); //odswieza wszystko od poczatku z zachowaniem filtru...
    }
}
