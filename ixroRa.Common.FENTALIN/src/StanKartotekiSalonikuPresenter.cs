/*
 * Main presenter for the screen. It shows the company name with server and database, relays the
 * view's surplus event and keeps the active filter in the view state. It also sets which of
 * commands 095 to 098 are visible for a working mode and for partner or MR use. Run starts in the
 * most restrictive mode, which hides the mode-specific commands until WyswietlPolecenia is called
 * again.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public class StanKartotekiSalonikuPresenter : PresenterBazowy<IStanKartotekiSalonikuView>, IStanKartotekiSalonikuPresenter
    {
        public override void Initialize()
        {
            // Example: company name N on server S with database D is shown as "N (S.D)".
            _Widok.Informacja("Firma:", string.Format("{0} ({1}.{2})", (string)_Sesja.Parametry[Stale.NAZWA_FIRMY], _Sesja.Parametry.Serwer, _Sesja.Parametry.Baza), 1);
            // Wyswietlanie polecen specyficznych dla projektow (inne niz wynikajace z trybu pracy) dodaje sie w funkcji WyswietlPolecenia

            _Widok.OnDodajNadwyzke += (nadwyzka) =>
               {
                   // Forwarded only when a handler is attached; with none, the surplus from the
                   // view is dropped.
                   if (OnDodajNadwyzke != null)
                       OnDodajNadwyzke(nadwyzka);
               };
        }

        public override void Run()
        {
            base.Run();
            // With WeryfikacjaZakonczona and both flags false, all four commands 095 to 098 come
            // out hidden.
            WyswietlPolecenia(StanKartotekiSalonikuTrybPracy.WeryfikacjaZakonczona, false, false);
        }

        #region Zdarzenia

        public event Action<PotwierdzenieStanuSWNadwyzka> OnDodajNadwyzke;

        #endregion

        #region IStanKartotekiSalonikuPresenter Members

        public StanKartotekiSalonikuFiltrEventArgs AktywnyFiltr
        {
            get
            {
                // Stored in the view state under this presenter's Id; the getter casts whatever is
                // stored there back to the filter type.
                return ((StanKartotekiSalonikuFiltrEventArgs)_Widok.StanWidoku[Id]);
            }
            set
            {
                _Widok.StanWidoku[Id] = value;
            }
        }

        public void WyswietlPolecenia(StanKartotekiSalonikuTrybPracy trybPracy, bool stanDlaPartnera, bool stanDlaMR)
        {
            // Polecenia wspolne dla wszystkich trybow pracy

            #region StanKartotekiSalonikuAktualizuj [095]

            _Sesja.CommandManager.Polecenie("095").Visible =
                trybPracy == StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja && (stanDlaPartnera || stanDlaMR);

            #endregion
            #region StanKartotekiSalonikuPotwierdz [096]

            // Same rule as 095: edit mode together with partner or MR use.
            _Sesja.CommandManager.Polecenie("096").Visible =
                trybPracy == StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja && (stanDlaPartnera || stanDlaMR);

            #endregion
            #region StanKartotekiSalonikuPrzygotujWydruk [097]

            // Print preparation shows only in review mode, only when the session's user id isn't
            // DBNull, and never for MR.
            _Sesja.CommandManager.Polecenie("097").Visible =
                trybPracy == StanKartotekiSalonikuTrybPracy.PotwierdzaniePrzeglad && _Sesja.Parametry[Stale.ID_UZYTKOWNIKA] != DBNull.Value && !stanDlaMR;

            #endregion
            #region StanKartotekiSalonikuPokazHistorie [098]

            _Sesja.CommandManager.Polecenie("098").Visible = trybPracy != StanKartotekiSalonikuTrybPracy.WeryfikacjaZakonczona;//wyswietl historie gdy jest co wyswietlic

            #endregion

            // The view adds its project-specific commands after the shared ones above are set.
            _Widok.WyswietlPolecenia(trybPracy, stanDlaPartnera, stanDlaMR);
        }

        public void PrzygotujWydruk()
        {
            _Widok.PrzygotujWydruk(AktywnyFiltr);
        }

        #endregion
    }
}
