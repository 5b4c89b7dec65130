/*
 * Builds the list of companies the user can open by querying every known database server, then
 * either waits for the user or picks a company automatically. Run gathers the companies from each
 * database into one list, reports failed databases on the view and enables the select commands
 * only when at least one company was found. A company can be chosen by the command, through the
 * interface or automatically. Each route resolves the company's database, loads the company, saves
 * it into the session parameters and then loads the pages list view.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN
{
    public sealed class FirmyListaPresenter : PresenterBazowy<IFirmyListaView>, IFirmyListaPresenter
    {
        #region Właściwości

        /// <summary>
        /// Określenie czy firma jest wybierana automatycznie
        /// </summary>
        private bool _AutoWybierzFirme = true;

        #endregion

        #region Inicjalizacja widoku

        /// <summary>
        /// Inicjalizacja widoku
        /// </summary>
        public override void Initialize()
        {
        }

        /// <summary>
        /// Uruchomienie prezentacji
        /// </summary>
        public override void Run()
        {
            base.Run();
            // Counted inside the lambda below. Any failed database turns off every automatic
            // choice and message at the end of Run.
            int iloscBledow = 0;
            // Uzupełnienie listy do wspomagania z odzyskiwaniem błędów
            FirmySrvDB wszystkieFirmySrvDB = new FirmySrvDB();
            SerweryBazyIXRORA.WykonajDlaWszystkichBazDanych(bazaDanych =>
            {
                FirmySrvDB firmySrvDB = null;
                FirmyDB firmyDB = new FirmyDB(_Sesja, bazaDanych);
                // A failing database is reported on the view and skipped, so the remaining
                // databases still add their companies to the list.
                try
                {
                    firmySrvDB = firmyDB.WczytajFirmySrvDB(true);
                }
                catch (Exception ex)
                {
                    _Widok.WyswietlBladDostepuDoBazy(bazaDanych, ex.Message);
                    iloscBledow++;
                }
                if (firmySrvDB != null)
                    wszystkieFirmySrvDB.AddRange(firmySrvDB);
            });
            _Widok.WyswietlFirmy(wszystkieFirmySrvDB);

            // Both commands need at least one company on the list; with zero companies they stay
            // disabled.
            Polecenie("077").Enabled = wszystkieFirmySrvDB.Count > 0;
            Polecenie("078").Enabled = wszystkieFirmySrvDB.Count > 0;

            // Example: three databases, one fails and two return one company each. The list shows
            // two companies and the commands are enabled, but nothing is chosen and no message
            // appears, because the error count is 1.
            if (iloscBledow == 0)
            {
                if (wszystkieFirmySrvDB.Count == 0)
                    _MessageBoxService.Informacja("Nie odnaleziono firmy do której zalogowany użytkownik ma nadane prawa w systemie ixroRa.");

                // Jeżeli uruchamiane jest zadanie
                else if (_Sesja.Parametry.IstniejeParametr(StaleST.E_ZADANIE))
                {
                    EZadanie eZadanie = (EZadanie)_Sesja.Parametry[StaleST.E_ZADANIE];
                    // A task in the session takes priority over the auto-select flag. Its company
                    // is chosen even when several companies are listed or the flag is false.
                    FirmaSrvDB firmaSrvZadania = wszystkieFirmySrvDB.Find(f => f.IdFirmy == eZadanie.IdFirmy);
                    if (firmaSrvZadania == null)
                    {
                        _MessageBoxService.Informacja("Brak dostępu do firmy w której ma zostać wykonane zadanie.");
                    }
                    else
                    {
                        WybierzFirme(firmaSrvZadania.IdFirmy);
                    }
                }
                else if (wszystkieFirmySrvDB.Count == 1 && _AutoWybierzFirme)
                {
                    // A company is chosen automatically only when it is the single one listed and
                    // the flag still has its default value true.
                    WybierzFirme(wszystkieFirmySrvDB[0].IdFirmy);
                }
            }
        }

        #endregion

        #region IFirmyListaPresenter

        /// <summary>
        /// Identyfikator firmy aktualnie wybranej
        /// </summary>
        Guid IFirmyListaPresenter.IdFirmyWybrana
        {
            get { return _Widok.IdFirmyWybrana; }
        }

        /// <summary>
        /// Określenie czy firma powinna być wybrana automatycznie
        /// </summary>
        bool IFirmyListaPresenter.AutoWybierzFirme
        {
            set { _AutoWybierzFirme = value; }
        }

        /// <summary>
        /// Wybranie firmy
        /// </summary>
        void IFirmyListaPresenter.WybierzFirme()
        {
            // Goes through the command handler, so the company currently selected on the view is
            // the one chosen.
            PolecenieFirmyListaWybierz_OnWykonaj();
        }
        #endregion

        #region Polecenia

        /// <summary>
        /// Wybranie firmy
        /// </summary>
        [Command("077")]
        private void PolecenieFirmyListaWybierz_OnWykonaj()
        {
            WybierzFirme(_Widok.IdFirmyWybrana);
        }

        /// <summary>
        /// Wybranie firmy
        /// </summary>
        /// <param name="idFirmy">Identyfikator firmy</param>
        private void WybierzFirme(Guid idFirmy)
        {
            SerweryBazyIXRORA serwerBazySrv = new SerweryBazyIXRORA();
            FirmaIXRORA firmaIXRORA;
            BazaDanych bazaDanych = serwerBazySrv.BazaDanychDlaIdentyfikatoraFirmy(idFirmy.ToString(), RodzajIdentyfikatoraFirmy.IdFirmy, out firmaIXRORA);
            FirmyDB firmyDB = new FirmyDB(_Sesja, bazaDanych);
            Firma firma = firmyDB.WczytajFirme(idFirmy);

            // The company's server, database, contractor identifiers, name and address are written
            // to the session before the pages list view is loaded.
            _Sesja.Parametry.ZapiszDaneZalogowanejFirmy(idFirmy, bazaDanych.Serwer, bazaDanych.Baza, firma.IdKontrahenta, firma.IdKthAlt, firma.Nazwa, firma.Adres);
            ViewManager.Load<IStronyListaView>(null);
        }

        #endregion
    }
}
