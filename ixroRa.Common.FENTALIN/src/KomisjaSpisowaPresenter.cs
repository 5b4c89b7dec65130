/*
 * Loads and saves the inventory commission. Run shows the header, fills the view's ten name fields
 * from the stored commission and shows the questionnaire choice. On the view's filled event, every
 * field is trimmed and written back, then validated and saved. In a non web service session the
 * next view is then chosen. The chairman, first member and person materially responsible need both
 * first and last name. The second and third members may be blank but not half filled.
 */
#region Przestrzenie nazw

using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

#endregion

namespace ixroRa.Common.FENTALIN
{
    public sealed class KomisjaSpisowaPresenter :
        PresenterBazowy<IKomisjaSpisowaView>,
        IKomisjaSpisowaPresenter
    {
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        [ServiceDependency]
        public IKomisjaSpisowaDB _KomisjaSpisowaDB { get; set; }

        [ServiceDependency]
        public IAnkietaInwentDB _AnkietaInwentDB { get; set; }

        public override void Initialize()
        {
            _Widok.OnWypelnionoKomisjeSpisowa += Widok_OnWypelnionoKomisjeSpisowa;
        }

        public override void Run()
        {
            base.Run();

            _Widok.Informacja(
                "Kod MPZ:",
                (string)_Sesja.Parametry[Stale.ORG_KOD_MPZ],
                1);

            _Widok.Informacja(
                "Oddział:",
                (string)_Sesja.Parametry[Stale.ORG_NAZWA_MPZ],
                2);

            _Widok.Informacja(
                "Lokalizacja:",
                (string)_Sesja.Parametry[Stale.ORG_NAZWA],
                3);

            var komisjaSpisowa = _KomisjaSpisowaDB.OdczytajKomisje();

            _Widok.PrzewodniczacyImie = komisjaSpisowa.PrzewodniczacyImie;
            _Widok.PrzewodniczacyNazwisko = komisjaSpisowa.PrzewodniczacyNazwisko;
            _Widok.Czlonek1Imie = komisjaSpisowa.Czlonek1Imie;
            _Widok.Czlonek1Nazwisko = komisjaSpisowa.Czlonek1Nazwisko;
            _Widok.Czlonek2Imie = komisjaSpisowa.Czlonek2Imie;
            _Widok.Czlonek2Nazwisko = komisjaSpisowa.Czlonek2Nazwisko;
            _Widok.Czlonek3Imie = komisjaSpisowa.Czlonek3Imie;
            _Widok.Czlonek3Nazwisko = komisjaSpisowa.Czlonek3Nazwisko;
            _Widok.OdpowiedzialnyImie = komisjaSpisowa.OdpowiedzialnyImie;
            _Widok.OdpowiedzialnyNazwisko = komisjaSpisowa.OdpowiedzialnyNazwisko;
            // The choice is offered only when questionnaires are enabled and one is already
            // filled, so it only matters for going back to it.
            _Widok.WyborAnkietyWyswietlany = _ServiceKonfigST.ObslugaAnkiet() && _AnkietaInwentDB.WypelnionoAnkiete();
        }

        /// <summary>
        /// Passes when both parts are empty or both are filled. If exactly one part is empty, it
        /// throws and names that part: a first name with an empty last name reports the missing
        /// last name.
        /// </summary>
        private void SprawdzImieNazwiskoNiewymagane(string imie, string nazwisko, string nazwaOsoby)
        {
            if (imie.Length == 0 && nazwisko.Length > 0)
            {
                throw new ApplicationException(
                    string.Format("Nie podano imienia {0}.", nazwaOsoby));
            }

            if (imie.Length > 0 && nazwisko.Length == 0)
            {
                throw new ApplicationException(
                    string.Format("Nie podano nazwiska {0}.", nazwaOsoby));
            }
        }

        /// <summary>
        /// The half-filled check runs first, so a half-filled person gets the message about the
        /// missing part. Only the case where both are empty gets the "required" message.
        /// </summary>
        private void SprawdzImieNazwiskoWymagane(string imie, string nazwisko, string nazwaOsoby)
        {
            SprawdzImieNazwiskoNiewymagane(imie, nazwisko, nazwaOsoby);

            if (imie.Length == 0 && nazwisko.Length == 0)
            {
                throw new ApplicationException(
                    string.Format("Imię i nazwisko {0} jest wymagane.", nazwaOsoby));
            }
        }

        void Widok_OnWypelnionoKomisjeSpisowa()
        {
            // Trimming is written back before validation, so a field holding only spaces becomes
            // "" and counts as empty. The view also shows the trimmed text.
            _Widok.PrzewodniczacyImie = _Widok.PrzewodniczacyImie.Trim();
            _Widok.PrzewodniczacyNazwisko = _Widok.PrzewodniczacyNazwisko.Trim();
            _Widok.Czlonek1Imie = _Widok.Czlonek1Imie.Trim();
            _Widok.Czlonek1Nazwisko = _Widok.Czlonek1Nazwisko.Trim();
            _Widok.Czlonek2Imie = _Widok.Czlonek2Imie.Trim();
            _Widok.Czlonek2Nazwisko = _Widok.Czlonek2Nazwisko.Trim();
            _Widok.Czlonek3Imie = _Widok.Czlonek3Imie.Trim();
            _Widok.Czlonek3Nazwisko = _Widok.Czlonek3Nazwisko.Trim();
            _Widok.OdpowiedzialnyImie = _Widok.OdpowiedzialnyImie.Trim();
            _Widok.OdpowiedzialnyNazwisko = _Widok.OdpowiedzialnyNazwisko.Trim();

            // These checks run in this order, so the first failing person, starting with the
            // chairman, is the one the user sees.
            SprawdzImieNazwiskoWymagane(_Widok.PrzewodniczacyImie, _Widok.PrzewodniczacyNazwisko, "przewodniczącego");
            SprawdzImieNazwiskoWymagane(_Widok.Czlonek1Imie, _Widok.Czlonek1Nazwisko, "pierwszego członka komisji");
            SprawdzImieNazwiskoNiewymagane(_Widok.Czlonek2Imie, _Widok.Czlonek2Nazwisko, "drugiego członka komisji");
            SprawdzImieNazwiskoNiewymagane(_Widok.Czlonek3Imie, _Widok.Czlonek3Nazwisko, "trzeciego członka komisji");
            SprawdzImieNazwiskoWymagane(_Widok.OdpowiedzialnyImie, _Widok.OdpowiedzialnyNazwisko, "odpowiedzialnego materialnie");

            // Built from the trimmed view values, so the stored names have no surrounding spaces.
            var komisjaSpisowa = new KomisjaSpisowa()
            {
                PrzewodniczacyImie = _Widok.PrzewodniczacyImie,
                PrzewodniczacyNazwisko = _Widok.PrzewodniczacyNazwisko,
                Czlonek1Imie = _Widok.Czlonek1Imie,
                Czlonek1Nazwisko = _Widok.Czlonek1Nazwisko,
                Czlonek2Imie = _Widok.Czlonek2Imie,
                Czlonek2Nazwisko = _Widok.Czlonek2Nazwisko,
                Czlonek3Imie = _Widok.Czlonek3Imie,
                Czlonek3Nazwisko = _Widok.Czlonek3Nazwisko,
                OdpowiedzialnyImie = _Widok.OdpowiedzialnyImie,
                OdpowiedzialnyNazwisko = _Widok.OdpowiedzialnyNazwisko
            };

            _KomisjaSpisowaDB.ZapiszKomisje(komisjaSpisowa);

            // For web service sessions the committee is saved and no view is loaded here.
            if (_Sesja.Typ() != TypSesji.WebService)
            {
                // With questionnaires enabled, the questionnaire opens when none is filled yet or
                // the user chose to revisit it. If one is filled and WyborAnkiety is false, the
                // sheet opens. With questionnaires disabled, the sheet always opens.
                if (_ServiceKonfigST.ObslugaAnkiet())
                {
                    if (!_AnkietaInwentDB.WypelnionoAnkiete() || _Widok.WyborAnkiety)
                    {
                        ViewManager.Load<IAnkietaView>(null);
                    }
                    else
                    {
                        ViewManager.Load<IArkuszSpisowyView>(null);
                    }
                }
                else
                {
                    ViewManager.Load<IArkuszSpisowyView>(null);
                }
            }
        }
    }
}
