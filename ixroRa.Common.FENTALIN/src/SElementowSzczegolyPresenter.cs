/*
 * Shows an element's details when the view asks for them. The description is read from the
 * database by the element's identifier, and the view then shows it together with the photo.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public sealed class SElementowSzczegolyPresenter : PresenterBazowy<ISElementowSzczegolyView>, ISElementowSzczegolyPresenter
    {
        [ServiceDependency]
        public ISElementowDB _SElementowDB { get; set; }

        public override void Initialize()
        {
            _Widok.OnWyswietlSzczegoly += Widok_OnWyswietlSzczegoly;
        }

        private void Widok_OnWyswietlSzczegoly()
        {
            string opis = _SElementowDB.WczytajOpis(new System.Guid(_Widok.IdSElementu));
            _Widok.WyswietlOpis(opis);
            _Widok.WyswietlZdjecie(_Widok.IdSElementu);
        }
    }
}
