/*
 * Fills the printable inventory sheet view from session parameters and database reads, then ends
 * the session. Run copies company, location and date values from _Sesja.Parametry and loads every
 * sheet row into the view. For each row index, it loads the recorded codes using the id the view
 * returns for that row, then fills in the committee data.
 */
using System;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class WydrukArkuszaPresenter
        : PresenterBazowy<IWydrukArkuszaView>, IWydrukArkuszaPresenter
    {
        [ServiceDependency]
        public IArkuszSpisowyDB _ArkuszSpisowyDB { get; set; }

        [ServiceDependency]
        public IKomisjaSpisowaDB _KomisjaSpisowaDB { get; set; }

        [ServiceDependency]
        public IKodyElementuStDB _KodyElementuStDB { get; set; }


        #region Publiczne

        public override void Initialize()
        {

        }

        public override void Run()
        {
            base.Run();

            // The string casts accept null, but the DateTime unbox below throws if the parameter
            // is null or is not a DateTime.
            _Widok.NazwaFirmy = (string)_Sesja.Parametry[Stale.NAZWA_FIRMY];
            _Widok.AdresFirmy = (string)_Sesja.Parametry[Stale.ADRES_FIRMY];
            _Widok.Lokalizacja = (string)_Sesja.Parametry[Stale.ORG_NAZWA];
            _Widok.KodMPZ = (string)_Sesja.Parametry[Stale.ORG_KOD_MPZ_LOKALIZACJI];
            _Widok.DataZakonczenia = ((DateTime)_Sesja.Parametry[Stale.SLI_DATA_ZAKONCZENIA_SPISU]).ToString(Stale.FORMAT_DATY);

            var arkusze = _ArkuszSpisowyDB.WczytajArkuszSpisowy(null, false, -1, 0, int.MaxValue);
            // Rows must be shown before the loop below, because IdZakupuInventWWW and WyswietlKody
            // address rows by index within the view.
            _Widok.WyswietlArkuszSpisowy(arkusze);
            _Widok.ZakNaPoz = arkusze.Rows.Count;

            for (var i = 0; i < arkusze.Rows.Count; i++)
            {
                var kody = _KodyElementuStDB.WczytajSpisaneKodyElementuST(_Widok.IdZakupuInventWWW(i));
                _Widok.WyswietlKody(i, kody);
            }

            var komisja = _KomisjaSpisowaDB.OdczytajKomisje();

            _Widok.Arkusz = komisja.NrArkusza;
            _Widok.DataRozpoczecia = komisja.DataRozpoczecia.HasValue ? komisja.DataRozpoczecia.Value.ToString(Stale.FORMAT_DATY) : string.Empty;
            // Parts are joined with one space, so a missing first name leaves a leading space.
            _Widok.Odpowiedzialny = string.Concat(komisja.OdpowiedzialnyImie, " ", komisja.OdpowiedzialnyNazwisko);
            _Widok.Przewodniczacy = string.Concat(komisja.PrzewodniczacyImie, " ", komisja.PrzewodniczacyNazwisko);
            _Widok.Czlonek1 = string.Concat(komisja.Czlonek1Imie, " ", komisja.Czlonek1Nazwisko);
            _Widok.Czlonek2 = string.Concat(komisja.Czlonek2Imie, " ", komisja.Czlonek2Nazwisko);
            _Widok.Czlonek3 = string.Concat(komisja.Czlonek3Imie, " ", komisja.Czlonek3Nazwisko);

            // Combines the formatted end date with its 24-hour time, for example the end date
            // followed by g.14:05.
            _Widok.DataGodz = string.Format("{0} g.{1}", _Widok.DataZakonczenia, ((DateTime)_Sesja.Parametry[Stale.SLI_DATA_ZAKONCZENIA_SPISU]).ToString("HH:mm"));

            // Closes the session only after every read above has finished, so this call must stay
            // last.
            _Sesja.ZakonczSesje();
        }

        #endregion
    }
}
