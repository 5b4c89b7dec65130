/*
 * Presents a screen that, on start, writes three info lines into the view: the company name with
 * server and database, whether the session has a ixroRa user id, and whether it has an ST user id.
 * It switches tabs on commands 063 and 064 or on external calls. Every switch displays the tab in
 * the view and then raises OnPrzejscieNaZakladke with the tab index.
 */
using System;
using DevExpress.XtraReports.UI;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN.synorixWebService;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiPresenter : PresenterBazowy<IStanKartotekiView>, IStanKartotekiPresenter
    {
        #region Pola i właściwości

        #endregion

        #region Metody

        public override void Initialize()
        {
            _Widok.Informacja("Firma:", String.Format("{0} ({1}.{2})", (String)_Sesja.Parametry[Stale.NAZWA_FIRMY], _Sesja.Parametry.Serwer, _Sesja.Parametry.Baza), 1);
            // A DBNull session value means no such user id and is shown as nie; any other value
            // shows tak.
            _Widok.Informacja("Użytkownik systemu ixroRa:", (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA] == DBNull.Value) ? "nie" : "tak", 2);
            _Widok.Informacja("Użytkownik ST i wyposażenia:", (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] == DBNull.Value) ? "nie" : "tak", 3);
        }

        #endregion

        #region IStanKartotekiPresenter Members

        /// <summary>
        /// Private backing delegate for the explicitly implemented interface event; it is null
        /// while nobody is subscribed.
        /// </summary>
        private event Action<EnumIndeksZakladkiStanKartoteki> _OnPrzejscieNaZakladke;
        event Action<EnumIndeksZakladkiStanKartoteki> IStanKartotekiPresenter.OnPrzejscieNaZakladke
        {
            add { _OnPrzejscieNaZakladke += value; }
            remove { _OnPrzejscieNaZakladke -= value; }
        }

        void IStanKartotekiPresenter.PrzejdzNaZakladke(EnumIndeksZakladkiStanKartoteki indeksZakladkiStanKartoteki)
        {
            PrzejscieNaZakladke(indeksZakladkiStanKartoteki);
        }

        #endregion

        #region Private

        /// <summary>
        /// Shared path for the interface method and both commands. The view changes before the
        /// event fires, so handlers run with the new tab already shown.
        /// </summary>
        private void PrzejscieNaZakladke(EnumIndeksZakladkiStanKartoteki indeksZakladkiStanKartoteki)
        {
            _Widok.Wyswietl(indeksZakladkiStanKartoteki);
            if (_OnPrzejscieNaZakladke != null) _OnPrzejscieNaZakladke(indeksZakladkiStanKartoteki);
        }

        #endregion

        #region Polecenia

        [Command("063")]
        void PolecenieStanKartotekiElemNaStanie_OnWykonaj()
        {
            PrzejscieNaZakladke(EnumIndeksZakladkiStanKartoteki.eizElemNaStanie);
        }

        [Command("064")]
        void PolecenieStanKartotekiProtokoly_OnWykonaj()
        {
            PrzejscieNaZakladke(EnumIndeksZakladkiStanKartoteki.eizProtokoly);
        }

        #endregion

    }
}
