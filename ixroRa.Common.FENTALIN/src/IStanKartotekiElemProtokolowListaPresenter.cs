/*
 * Presenter contract that takes StanKartotekiFiltrEventArgs to display and accepts a write-only
 * info text.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiElemProtokolowListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        /// <summary>
        /// Set-only, so callers can push the text but never read it back.
        /// </summary>
        string InfoBrakElemProtokolowNaStanie { set; }

        void WyswietlStanKartotekiElemProtokolow(StanKartotekiFiltrEventArgs e);

        void Odswiez(); //odswieza wszystko od poczatku z zachowaniem filtru...
    }
}
