/*
 * Lets the user pick a subordinate from a list built for a chosen company. To build the list, the
 * presenter resolves the company's database, loads the company, asks the directory service for a
 * login value and reads the subordinates for that database, company and login. Command 086 is
 * disabled at the start of each run and is enabled once the view reports a pick.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Presenter dla widoku umożliwiającego wybór z listy podwładnych
    /// </summary>
    public sealed class PodwladniListaPresenter : PresenterBazowy<IPodwladniListaView>, IPodwladniListaPresenter
    {
        /// <summary>
        /// Serwis wspomagający komunikację z domena
        /// </summary>
        [ServiceDependency]
        public IObslugaLDAPService _ServiceObslugaLDAP { get; set; }

        /// <summary>
        /// Serwis DB podwładnych
        /// </summary>
        [ServiceDependency]
        public IPodwladniDB _PodwladniDB { get; set; }

        public override void Initialize()
        {
            // Subscribed once here; each pick on the view enables command 086.
            _Widok.OnWybranoPodwladnego += Widok_OnWybranoPodwladnego;
        }

        public override void Run()
        {
            base.Run();
            Polecenie("086").Enabled = false; 
        }

        #region IPodwladniPresenter

        /// <summary>
        /// Identyfikator podwładnego wybrany
        /// </summary>
        Guid IPodwladniListaPresenter.IdUzytkownikaWybrany
        {
            get { return _Widok.IdUzytkownikaWybrany; }
        }

        /// <summary>
        /// Login podwładnego wybrany
        /// </summary>
        string IPodwladniListaPresenter.LoginWybrany
        {
            get { return _Widok.LoginWybrany; }
        }

        /// <summary>
        /// Wyświetlenie wybranych podwładnych
        /// </summary>
        void IPodwladniListaPresenter.WyswietlPodwladnych(Guid idFirmy)
        {
            SerweryBazyIXRORA serwerBazySrv = new SerweryBazyIXRORA();
            FirmaIXRORA firmaIXRORA;
            // The database is resolved from the company identifier passed as text. The company
            // itself is then read from that database before the directory service is queried.
            BazaDanych bazaDanych = serwerBazySrv.BazaDanychDlaIdentyfikatoraFirmy(idFirmy.ToString(),
                                                                                   RodzajIdentyfikatoraFirmy.IdFirmy,
                                                                                   out firmaIXRORA);

            FirmyDB firmyDB = new FirmyDB(_Sesja, bazaDanych);
            Firma firma = firmyDB.WczytajFirme(idFirmy);
            string login = _ServiceObslugaLDAP.OdczytajPodwladnych(bazaDanych, firma);
            // The login string returned by the directory service is passed on unchanged as the
            // filter for reading subordinates.
            Uzytkownicy uzytkownicy = _PodwladniDB.WczytajPodwladnych(bazaDanych, idFirmy, login);
            _Widok.WyswietlPodwladnych(uzytkownicy);
        }

        #region Reakcja na zdarzenia widoku

        private void Widok_OnWybranoPodwladnego()
        {
            Polecenie("086").Enabled = true;
        }

        #endregion

        #endregion
    }
}
