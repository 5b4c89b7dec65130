/*
 * Feeds the paged equipment grid of the review screen. WyswietlStanKartotekiWyposazenia stores the
 * filter in the view state under this presenter's Id and tells the view how many rows to show. The
 * view then calls back through its paging events; each callback reads the stored filter, fetches
 * the user's state from _ServiceStanKartoteki, and slices its equipment list. Odswiez replays the
 * stored filter, and two more callbacks decide per element whether selection is shown and whether
 * it is allowed.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiWyposazeniaListaPresenter : PresenterBazowy<IStanKartotekiWyposazeniaListaView>, IStanKartotekiWyposazeniaListaPresenter
    {
        #region Pola i właściwości

        [ServiceDependency]
        public IStanKartotekiService _ServiceStanKartoteki
        {
            get;
            set;
        }

        #endregion

        #region Metody

        public override void Initialize()
        {
            _Widok.OnStronicowaneZrodloDanychSelect += Widok_OnWyswietlStanKartotekiWyposazenia;
            _Widok.OnStronicowaneZrodloDanychSelectCount += Widok_OnWyswietlStanKartotekiWyposazeniaCount;

            _Widok.OnWyswietlWyborElementuWyposazenia += Widok_OnWyswietlWyborElementuWyposazenia;
            _Widok.OnDostepnyWyborElementuWyposazenia += Widok_OnDostepnyWyborElementuWyposazenia;
        }

        #endregion

        #region IStanKartotekiWyposazeniaListaPresenter Members

        int IStanKartotekiWyposazeniaListaPresenter.IloscElementowWyposazenia { get { return _Widok.IloscElementowWyposazenia(); } }
        ElementyWyposazeniaIKP IStanKartotekiWyposazeniaListaPresenter.WybraneElementyWyposazenia { get { return new ElementyWyposazeniaIKP(_Widok.WybraneElementyWyposazenia); } }
        string IStanKartotekiWyposazeniaListaPresenter.InfoBrakWyposazeniaNaStanie { set { _Widok.InfoBrakWyposazeniaNaStanie = value; } }

        void IStanKartotekiWyposazeniaListaPresenter.WyswietlStanKartotekiWyposazenia(StanKartotekiFiltrEventArgs e)
        {
            _Widok.StanWidoku[base.Id] = e;
            // A null filter or a row limit of 0 means no limit; for example, IloscWierszy 0
            // becomes int.MaxValue.
            var iloscWierszy = e == null || e.IloscWierszy == 0 ? int.MaxValue : e.IloscWierszy;
            _Widok.WyswietlStanKartotekiWyposazenia(iloscWierszy);
        }

        void IStanKartotekiWyposazeniaListaPresenter.Odswiez()
        {
            if (_Widok.StanWidoku.Istnieje(base.Id))
            {
                StanKartotekiFiltrEventArgs e = (StanKartotekiFiltrEventArgs)_Widok.StanWidoku[base.Id];
                ((IStanKartotekiWyposazeniaListaPresenter)this).WyswietlStanKartotekiWyposazenia(e);
            }
        }

        #endregion

        #region Private

        private ElementyWyposazeniaIKP Widok_OnWyswietlStanKartotekiWyposazenia(int startRowIndex, int maximumRows)
        {
            // Without stored state, the service is asked with a null filter.
            StanKartotekiFiltrEventArgs e = _Widok.StanWidoku.Istnieje(base.Id) ? (StanKartotekiFiltrEventArgs)_Widok.StanWidoku[base.Id] : null;
            var stanKartotekiUzytkownika = _ServiceStanKartoteki.OdczytajStanKartotekiUzytkownika(e);
            return StronicowaneZrodloDanych.Rows<ElementWyposazeniaIKP, ElementyWyposazeniaIKP>(stanKartotekiUzytkownika.ElementyWyposazeniaIKP, startRowIndex, maximumRows);
        }

        private int Widok_OnWyswietlStanKartotekiWyposazeniaCount()
        {
            // The count is taken by fetching every row from index 0 with no limit, and the same
            // call sets the footer text.
            int ilosc = Widok_OnWyswietlStanKartotekiWyposazenia(0, int.MaxValue).Count;
            _Widok.Stopka = String.Format("wszystkich elementów wyposażenia: {0}", ilosc);
            return ilosc;
        }

        private bool Widok_OnWyswietlWyborElementuWyposazenia(ElementWyposazeniaIKP elementWyposazenia)
        {
            // Selection is shown only for elements whose ST user id equals the session's; a
            // session without an ST user id shows it for none.
            return (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] != DBNull.Value) && (elementWyposazenia.IdUzytkownikaST == (Guid)_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST]);
        }

        private Boolean Widok_OnDostepnyWyborElementuWyposazenia(ElementWyposazeniaIKP elementWyposazenia)
        {
            return elementWyposazenia.DostepnyWyborElementu();
        }
        #endregion

    }
}
