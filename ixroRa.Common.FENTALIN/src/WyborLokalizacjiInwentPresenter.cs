/*
 * Lets the user pick an inventory location. Initialize wires the view events and shows the MPZ
 * code and name set by document selection. Run prefills the filter fields. On a display request,
 * exactly one chosen filter is trimmed, checked and passed to the location query with the view's
 * scan and update status filters. Picking a location stores its data in the session and chooses
 * the next screen. KSA locations that are not SalonikMarket get an empty commission and open the
 * sheet; all others open the commission screen.
 */
#region Przestrzenie nazw

using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

#endregion

namespace ixroRa.Common.FENTALIN
{
    public sealed class WyborLokalizacjiInwentPresenter :
        PresenterBazowy<IWyborLokalizacjiInwentView>,
        IWyborLokalizacjiInwentPresenter
    {
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        [ServiceDependency]
        public IWyborLokalizacjiInwentDB _WyborLokalizacjiInwentDB { get; set; }

        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }

        [ServiceDependency]
        public IKomisjaSpisowaDB _KomisjaSpisowaDB { get; set; }

        public override void Initialize()
        {
            _Widok.OnWyswietlLokalizacjeInwent += Widok_OnWyswietlLokalizacjeInwent;
            _Widok.OnWybranoLokalizacjeInwent += Widok_OnWybranoLokalizacjeInwent;

            _Widok.Informacja(
                "Kod MPZ:",
                (string)_Sesja.Parametry[Stale.ORG_KOD_MPZ],
                1);

            _Widok.Informacja(
                "Oddział:",
                (string)_Sesja.Parametry[Stale.ORG_NAZWA_MPZ],
                2);
        }

        public override void Run()
        {
            base.Run();

            _Widok.FiltrLokSYNORIXWyswietlany = _ServiceKonfigST.WyborLokalizacjiFiltrSYNORIX();

            // The MPZ filter starts from the MPZ code stored by document selection.
            _Widok.FiltrKodMPZ =
                (string)_Sesja.Parametry[Stale.ORG_KOD_MPZ];
            // The SYNORIX filter defaults to the first six characters of the firm's contractor id.
            // Substring throws if that id is shorter than six characters or missing.
            _Widok.FiltrLokSYNORIX =
                ((string)_Sesja.Parametry[Stale.ID_KONTRAHENTA_FIRMY]).Substring(0, 6);
        }

        /// <summary>
        /// An empty filter always fails. When digits are required, each character is tested with
        /// char.IsNumber and the first failing one is named. That test also accepts Unicode number
        /// characters other than 0 to 9.
        /// </summary>
        void SprawdzFiltrLokalizacji(string opis, string filtr, bool cyfryWymagane)
        {
            if (filtr.Length == 0)
            {
                throw new ApplicationException(
                    string.Format("Pole \"{0}\" jest wymagane.", opis));
            }

            if (cyfryWymagane)
            {
                for (var i = 0; i < filtr.Length; i++)
                {
                    if (!char.IsNumber(filtr[i]))
                    {
                        throw new ApplicationException(
                            string.Format("Niepoprawny znak w polu {0} \"{1}\". " +
                            "Dopuszczalne są tylko cyfry.",
                            opis,
                            filtr[i]));
                    }
                }
            }
        }

        void Widok_OnWyswietlLokalizacjeInwent()
        {
            var filtrLokSYNORIX = string.Empty;
            var filtrLokNazwa = string.Empty;
            var filtrLokKodMPZ = string.Empty;
            // Only one filter applies, in the order MPZ, name, route, SYNORIX. The others are passed
            // as empty strings, or null for the route.
            int? filtrLokTrasa = null;

            // Each branch writes the trimmed text back to the view before checking it. If no
            // filter is chosen, the query gets empty strings, a null route and only the status
            // filters.
            if (_Widok.FiltrKodMPZWybrany)
            {
                _Widok.FiltrKodMPZ = _Widok.FiltrKodMPZ.Trim();

                SprawdzFiltrLokalizacji("kod MPZ", _Widok.FiltrKodMPZ, true);

                filtrLokKodMPZ = _Widok.FiltrKodMPZ;
            }
            else if (_Widok.FiltrLokNazwaWybrany)
            {
                _Widok.FiltrLokNazwa = _Widok.FiltrLokNazwa.Trim();

                SprawdzFiltrLokalizacji("nazwa", _Widok.FiltrLokNazwa, false);

                filtrLokNazwa = _Widok.FiltrLokNazwa;
            }
            else if (_Widok.FiltrLokTrasaWybrany)
            {
                _Widok.FiltrLokTrasa = _Widok.FiltrLokTrasa.Trim();

                SprawdzFiltrLokalizacji("trasa", _Widok.FiltrLokTrasa, true);

                // The digits check does not limit length. A route such as "99999999999" passes the
                // check, and Convert.ToInt32 then throws an OverflowException.
                filtrLokTrasa = Convert.ToInt32(_Widok.FiltrLokTrasa);
            }
            else if (_Widok.FiltrLokSYNORIXWybrany)
            {
                _Widok.FiltrLokSYNORIX = _Widok.FiltrLokSYNORIX.Trim();

                SprawdzFiltrLokalizacji("numer SYNORIX", _Widok.FiltrLokSYNORIX, true);

                filtrLokSYNORIX = _Widok.FiltrLokSYNORIX;
            }

            // The organization argument is null here. The sheet presenter passes the session
            // organization instead.
            _Widok.WyswietlLokalizacjeInwent(
                _WyborLokalizacjiInwentDB.WczytajListeLokalizacjiInwent(
                    null,
                    filtrLokSYNORIX,
                    filtrLokNazwa,
                    filtrLokKodMPZ,
                    filtrLokTrasa,
                    _Widok.StatusSkanu,
                    _Widok.StatusAktualizacji));
        }

        void Widok_OnWybranoLokalizacjeInwent()
        {
            // The sheet controller and sheet presenter later read ID_ORGANIZACJI from here.
            // ORG_NAZWA fills header row 3 on the sheet and commission screens.
            _Sesja.Parametry[Stale.ID_ORGANIZACJI] = _Widok.IdOrganizacjiWybrana;
            _Sesja.Parametry[Stale.ID_SPISU_LOKALIZACJI_ALT] = _Widok.IdSpisuLokalizacjiAltWybrana;
            _Sesja.Parametry[Stale.ORG_NAZWA] = _Widok.OrgNazwaWybrana;
            _Sesja.Parametry[Stale.ORG_KOD_MPZ_LOKALIZACJI] = _Widok.OrgKodMpzWybrana;
            _Sesja.Parametry[Stale.SLI_LP_MODYFIKACJI] = _Widok.SliLpModyfikacjiWybrana;

            var pokazEkranKomisjiSpisowej = false;

            if ((Guid)_Sesja.Parametry[Stale.ID_FIRMY] == StaleST.ID_FIRMY_KSA)
            {
                var organizacja = _OrganizacjeDB.WczytajOrganizacje(
                    _Widok.IdOrganizacjiWybrana,
                    string.Empty,
                    null);

                if (!organizacja.SalonikMarket)
                {
                    pokazEkranKomisjiSpisowej = true;
                }
            }

            if (pokazEkranKomisjiSpisowej)
            {
                // The commission screen is skipped in this case, so a commission with all ten
                // names empty is stored in its place.
                var komisjaSpisowa = new KomisjaSpisowa()
                {
                    PrzewodniczacyImie = string.Empty,
                    PrzewodniczacyNazwisko = string.Empty,
                    Czlonek1Imie = string.Empty,
                    Czlonek1Nazwisko = string.Empty,
                    Czlonek2Imie = string.Empty,
                    Czlonek2Nazwisko = string.Empty,
                    Czlonek3Imie = string.Empty,
                    Czlonek3Nazwisko = string.Empty,
                    OdpowiedzialnyImie = string.Empty,
                    OdpowiedzialnyNazwisko = string.Empty
                };

                _KomisjaSpisowaDB.ZapiszKomisje(komisjaSpisowa);

                ViewManager.Load<IArkuszSpisowyView>(null);
            }
            else
            {
                ViewManager.Load<IKomisjaSpisowaView>(null);
            }
        }
    }
}
