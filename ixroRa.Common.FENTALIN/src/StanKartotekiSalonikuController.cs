/*
 * Coordinates the stock state confirmation screen and its sub-presenters. When the filter
 * controller raises a filter, the handler in Initialize loads the data and stores the filter as
 * AktywnyFiltr on the main presenter. It then pushes the data, the mode and the two role flags to
 * the commands view and three list presenters. The surplus add and delete handlers and commands
 * 095–098 all read AktywnyFiltr back, so a filter must have been shown before they act. Changes go
 * through only in PotwierdzanieEdycja mode and when StanDlaPartnera or StanDlaMR holds.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// IControllerBazowy type controller.
    /// </summary>
    public class StanKartotekiSalonikuController
        : ControllerBazowy
        , IStanKartotekiSalonikuController
    {
        #region Użyte podkontrolery, prezenter i usługi

        /// <summary>
        /// Podkontroler
        /// </summary>
        [PresenterDependency]
        public IStanKartotekiSalonikuPresenter _StanKartotekiSalonikuPresenter { get; set; }

        /// <summary>
        /// Podkontroler
        /// </summary>
        [ControllerDependency]
        public IStanKartotekiSalonikuFiltrController _StanKartotekiSalonikuFiltrController { get; set; }

        /// <summary>
        /// Podkontroler
        /// </summary>
        [PresenterDependency]
        public IStanKartotekiSalonikuListaPresenter _StanKartotekiSalonikuListaPresenter { get; set; }

        /// <summary>
        /// List presenters for protocol elements and surpluses; Zapisz and the surplus handlers
        /// read their current rows back through them.
        /// </summary>
        [PresenterDependency]
        public IStanKartotekiSalElemProListaPresenter _StanKartotekiSalElemProListaPresenter { get; set; }

        [PresenterDependency]
        public IStanKartotekiSalNadwyzkiListaPresenter _StanKartotekiSalNadwyzkiListaPresenter { get; set; }

        /// <summary>
        /// Usługa biznesowa IStanKartotekiSWLokalizacjeDB.
        /// </summary>
        [ServiceDependency]
        public IStanKartotekiSWLokalizacjeDB _StanKartotekiSWLokalizacjeDB { get; set; }

        /// <summary>
        /// Usługa biznesowa IStanKartotekiSWElementyDB
        /// </summary>
        [ServiceDependency]
        public IStanKartotekiSWElementyDB _StanKartotekiSWElementyDB { get; set; }

        /// <summary>
        /// Usługa biznesowa IStanKartotekiSWNadwyzkiDB
        /// </summary>
        [ServiceDependency]
        public IStanKartotekiSWNadwyzkiDB _StanKartotekiSWNadwyzkiDB { get; set; }

        #endregion

        /// <summary>
        /// Inicjalizacja kontrolera.
        /// </summary>
        public override void Initialize()
        {
            _StanKartotekiSalonikuFiltrController.OnWyswietlStanKartotekiSaloniku += (e =>
            {
                PotwierdzenieStanuSWElementy elementyST = _StanKartotekiSWElementyDB.WczytajElementyST(e);
                PotwierdzenieStanuSWElementy elementyProtokolow = _StanKartotekiSWElementyDB.WczytajElementyProtokolow(e);
                // Stays null when the confirmation isn't active, and that null is what the surplus
                // list receives.
                PotwierdzenieStanuSWNadwyzki nadwyzki = null;
                if(e.PotwierdzenieStanuSW.Aktywne)      // aktywne oznacza, że jesteśmy w trybie edycji
                {
                    nadwyzki = _StanKartotekiSWNadwyzkiDB.WczytajNadwyzki(e);
                }

                // Stored before anything is displayed, because every later handler and command
                // takes its mode and ids from this filter.
                _StanKartotekiSalonikuPresenter.AktywnyFiltr = e;

                // The mode and both role flags are recomputed for each of the four calls from the
                // same filter and session.
                _StanKartotekiSalonikuPresenter.WyswietlPolecenia( e.TrybPracy(), StanDlaPartnera(e), StanDlaMR() );
                _StanKartotekiSalonikuListaPresenter.WyswietlStanKartotekiSaloniku(elementyST, e.TrybPracy(), StanDlaPartnera(e), StanDlaMR() );
                _StanKartotekiSalElemProListaPresenter.WyswietlStanKartotekiSalElemPro(elementyProtokolow, e.TrybPracy(), StanDlaPartnera(e), StanDlaMR() );
                _StanKartotekiSalNadwyzkiListaPresenter.WyswietlStanKartotekiSalNadwyzki(nadwyzki, e.TrybPracy(), StanDlaPartnera(e), StanDlaMR() );
            });

            _StanKartotekiSalonikuPresenter.OnDodajNadwyzke += StanKartotekiSalonikuPresenter_OnDodajNadwyzke;
            _StanKartotekiSalNadwyzkiListaPresenter.OnUsunNadwyzke += StanKartotekiSalNadwyzkiListaPresenter_OnUsunNadwyzke;
        }

        /// <summary>
        /// Zwraca true, gdy widok jest prezentowany dla partnera.
        /// </summary>
        /// <param name="e">Aktualny filtr prezentacji.</param>
        /// <returns>
        /// Zwraca true, gdy widok jest prezentowany dla partnera.
        /// </returns>
        private bool StanDlaPartnera(StanKartotekiSalonikuFiltrEventArgs e)
        {
            // True when the filter's partner is the contractor stored in the session. The cast
            // throws if that session value isn't a boxed Guid, for example DBNull.
            return e.IdKthAltPartnera == (Guid)_Sesja.Parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA];
        }

        /// <summary>
        /// Zwraca true, gdy widok jest prezentowany dla MR.
        /// </summary>
        /// <returns>
        /// Zwraca true, gdy widok jest prezentowany dla MR.
        /// </returns>
        private bool StanDlaMR()
        {
            // Depends only on the session, not the filter: any value other than DBNull.Value in
            // that entry makes it true.
            return _Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] != DBNull.Value;
        }

        /// <summary>
        /// Handles a new surplus from the main presenter. After the mode and role gates, it stamps
        /// the surplus with the filter's ids, appends it to a copy of the list, saves it and
        /// redisplays the list.
        /// </summary>
        private void StanKartotekiSalonikuPresenter_OnDodajNadwyzke(PotwierdzenieStanuSWNadwyzka nadwyzka)
        {
            StanKartotekiSalonikuFiltrEventArgs filtr = _StanKartotekiSalonikuPresenter.AktywnyFiltr;

            // operacje dostępne tylko w trybie edycji
            if (filtr.TrybPracy() != StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja)
            {
                return;
            }

            // A session that is neither the filter's partner nor has the entry StanDlaMR checks
            // may view but not change.
            if (!StanDlaPartnera(filtr) && !StanDlaMR())
            {
                return;
            }

            // dodaj nadwyżkę do bazy danych i odśwież widok
            PotwierdzenieStanuSWNadwyzki nadwyzki = _StanKartotekiSalNadwyzkiListaPresenter.Nadwyzki;

            // These ids overwrite whatever the caller set; Lp is kept as supplied and completes
            // the composite key.
            nadwyzka.IdOrganizacji = filtr.IdOrganizacji;
            nadwyzka.IdPotwierdzeniaStanuSW = filtr.PotwierdzenieStanuSW.IdPotwierdzeniaStanuSW;

            // The list is a fresh copy from the presenter, so the view changes only through the
            // redisplay below.
            nadwyzki.Add( nadwyzka );
            _StanKartotekiSWNadwyzkiDB.DodajNadwyzke( nadwyzka );

            _StanKartotekiSalNadwyzkiListaPresenter.WyswietlStanKartotekiSalNadwyzki( nadwyzki, StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja, StanDlaPartnera(filtr), StanDlaMR());
            // Runs after the redisplay so the new surplus is already in the view when a code is
            // proposed for it.
            _StanKartotekiSalNadwyzkiListaPresenter.ProponujDodanieKoduDlaNadwyzki();
        }

        private void StanKartotekiSalNadwyzkiListaPresenter_OnUsunNadwyzke(PotwierdzenieStanuSWNadwyzka nadwyzka)
        {
            // operacje dostępne tylko w trybie edycji
            StanKartotekiSalonikuFiltrEventArgs filtr = _StanKartotekiSalonikuPresenter.AktywnyFiltr;

            if (filtr.TrybPracy() != StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja)
            {
                return;
            }

            if (!StanDlaPartnera(filtr) && !StanDlaMR())
            {
                return;
            }

            // usuń nadwyżkę z bazy danych i odśwież widok
            PotwierdzenieStanuSWNadwyzki nadwyzki = _StanKartotekiSalNadwyzkiListaPresenter.Nadwyzki;
            // Matches on Lp alone, not the full key, and RemoveAll drops every row with that Lp
            // from the copy before the database delete.
            nadwyzki.RemoveAll(n=> n.Lp == nadwyzka.Lp);
            _StanKartotekiSWNadwyzkiDB.UsunNadwyzke(nadwyzka);

            _StanKartotekiSalNadwyzkiListaPresenter.WyswietlStanKartotekiSalNadwyzki( nadwyzki, StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja, StanDlaPartnera(filtr), StanDlaMR());
        }

        #region Polecenia

        /// <summary>
        /// Zapisuje potwierdzanie do bazy danych.
        /// </summary>
        private void Zapisz(bool zatwierdz)
        {
            StanKartotekiSalonikuFiltrEventArgs filtr = _StanKartotekiSalonikuPresenter.AktywnyFiltr;

            // operacje dostępne tylko w trybie edycji
            if (filtr.TrybPracy() != StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja)
            {
                return;
            }

            if( !StanDlaPartnera(filtr) && !StanDlaMR()) 
            {
                return;
            }

            // Czytaj potwierdzanie potrzebne do obsługi poleceń
            PotwierdzenieStanuSWElementy elementySW = _StanKartotekiSalonikuListaPresenter.ElementyST;
            _StanKartotekiSWElementyDB.ZapiszElementy(elementySW, zatwierdz, StanDlaPartnera(filtr), StanDlaMR());

            // The same collection that was just saved is shown again in edit mode.
            _StanKartotekiSalonikuListaPresenter.WyswietlStanKartotekiSaloniku(elementySW, StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja, StanDlaPartnera(filtr), StanDlaMR());

            PotwierdzenieStanuSWElementy elementyProtokolow = _StanKartotekiSalElemProListaPresenter.ElementyProtokolow;
            _StanKartotekiSWElementyDB.ZapiszElementy(elementyProtokolow, zatwierdz, StanDlaPartnera(filtr), StanDlaMR());

            _StanKartotekiSalElemProListaPresenter.WyswietlStanKartotekiSalElemPro(elementyProtokolow, StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja, StanDlaPartnera(filtr), StanDlaMR());

            PotwierdzenieStanuSWNadwyzki nadwyzki = _StanKartotekiSalNadwyzkiListaPresenter.Nadwyzki;
            // Surpluses are saved but not redisplayed at this point; only an MR approval below
            // shows them again.
            _StanKartotekiSWNadwyzkiDB.ZapiszNadwyzki(nadwyzki, StanDlaPartnera(filtr), StanDlaMR());

            if (zatwierdz)
            {
                if (StanDlaPartnera(filtr))
                {
                    // Partner approval only stamps the confirmation date. The location stays
                    // active and nothing is redisplayed; if both role flags hold, both branches
                    // run.
                    filtr.PotwierdzenieStanuSWLokalizacja.DataPotwierdzenia = DateTime.Now;
                }

                if( StanDlaMR())
                {
                    // MR approval deactivates the location, stamps the approval time and passes
                    // the saved lists to UsunNadmiarowe.
                    filtr.PotwierdzenieStanuSWLokalizacja.Aktywne = false;
                    filtr.PotwierdzenieStanuSWLokalizacja.DataZatwierdzenia = DateTime.Now;
                    _StanKartotekiSWElementyDB.UsunNadmiarowe(filtr, elementySW, elementyProtokolow);
                }

                // Saved once, after both role branches have changed the record.
                _StanKartotekiSWLokalizacjeDB.ZapiszLokalizacje(filtr.PotwierdzenieStanuSWLokalizacja);
                
                // ustal TrybPracy dla ewentualnej blokady dokonań przez partnera na tej samej kopii okna potwierdzania
                _StanKartotekiSalonikuPresenter.AktywnyFiltr = filtr;

                // Only MR approval switches every view to PotwierdzaniePrzeglad; that mode is
                // passed as a fixed value, not read from the filter.
                if (StanDlaMR())
                {
                    _StanKartotekiSalonikuPresenter.WyswietlPolecenia(StanKartotekiSalonikuTrybPracy.PotwierdzaniePrzeglad, StanDlaPartnera(filtr), StanDlaMR());

                    _StanKartotekiSalonikuListaPresenter.WyswietlStanKartotekiSaloniku(elementySW, StanKartotekiSalonikuTrybPracy.PotwierdzaniePrzeglad, StanDlaPartnera(filtr), StanDlaMR());

                    _StanKartotekiSalElemProListaPresenter.WyswietlStanKartotekiSalElemPro(elementyProtokolow, StanKartotekiSalonikuTrybPracy.PotwierdzaniePrzeglad, StanDlaPartnera(filtr), StanDlaMR());

                    _StanKartotekiSalNadwyzkiListaPresenter.WyswietlStanKartotekiSalNadwyzki(nadwyzki, StanKartotekiSalonikuTrybPracy.PotwierdzaniePrzeglad, StanDlaPartnera(filtr), StanDlaMR());
                }
            }
        }

        /// <summary>
        /// Commands 095 and 096 differ only in the zatwierdz flag passed to Zapisz, so their gates
        /// and saves are identical.
        /// </summary>
        [Command("095", true)]
        private void Odloz()
        {
            Zapisz(false);
        }


        [Command("096", true)]
        private void Zatwierdz()
        {
            Zapisz(true);
        }

        /// <summary>
        /// Odblokowuje potwierdzenie stanu do edycji.
        /// </summary>
        [Command("097", true)]
        private void Odblokuj()
        {
            // operacja dostępna tylko dla użytkowników systemu
            if (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA] == DBNull.Value)
            {
                // A session without a user id gets a warning and nothing changes.
                _MessageBoxService.Ostrzezenie("Operacja dostępna tylko dla użytkowników systemu ixroRa.");
                return;
            }

            // Sessions for which StanDlaMR holds are refused before the filter is even read.
            if (StanDlaMR())
            {
                _MessageBoxService.Ostrzezenie("Operacja niedostępna dla posiadaczy WM.");
                return;
            }

            StanKartotekiSalonikuFiltrEventArgs filtr = _StanKartotekiSalonikuPresenter.AktywnyFiltr;

            // operacja dostępna tylko w trybie PotwierdzaniePrzeglad
            if (filtr.TrybPracy() != StanKartotekiSalonikuTrybPracy.PotwierdzaniePrzeglad)
            {
                return;
            }

            // Setting Aktywne and saving the location reopens the confirmation. Only the commands
            // are redisplayed in edit mode; the lists keep their previous mode until a filter is
            // shown again.
            filtr.PotwierdzenieStanuSWLokalizacja.Aktywne = true;
            _StanKartotekiSWLokalizacjeDB.ZapiszLokalizacje(filtr.PotwierdzenieStanuSWLokalizacja);

            // ustal TrybPracy dla ewentualnej blokady dokonań przez partnera na tej samej kopii okna potwierdzania
            _StanKartotekiSalonikuPresenter.AktywnyFiltr = filtr;
            _StanKartotekiSalonikuPresenter.WyswietlPolecenia(StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja, StanDlaPartnera(filtr), StanDlaMR());
        }

        /// <summary>
        /// Drukuje raport stanu kartoteki saloniku.
        /// </summary>
        [Command("098", true)]
        private void Drukuj()
        {
            // Saves without approving before printing, so stored data matches the screen. Outside
            // edit mode, or for a session without a role, Zapisz returns early and printing still
            // goes ahead.
            Zapisz(false);
            _StanKartotekiSalonikuPresenter.PrzygotujWydruk();
        }
        #endregion
    }
}
