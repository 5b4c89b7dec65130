/*
 * Passes the detail view's fields straight through to the controller, with no logic of its own.
 * The one exception is StatusInwentElementu, which turns a status into two view flags.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ElementArkuszaSzczegolyPresenter
    /// </summary>
    public sealed class ElementArkuszaSzczegolyPresenter : PresenterBazowy<IElementArkuszaSzczegolyView>, IElementArkuszaSzczegolyPresenter
    {
        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            #region Reakcja na zdarzenia widoku

            #endregion
        }

        #region Public

        #region IElementArkuszaSzczegolyPresenter

        #region Właściwości

        /// <summary>
        /// Plain pass-through. The controller writes it during setup and reads it back when saving.
        /// </summary>
        string IElementArkuszaSzczegolyPresenter.Charakterystyka
        {
            get { return _Widok.Charakterystyka; }
            set { _Widok.Charakterystyka = value; }
        }

        string IElementArkuszaSzczegolyPresenter.Uwagi
        {
            get { return _Widok.Uwagi; }
            set { _Widok.Uwagi = value; }
        }

        bool IElementArkuszaSzczegolyPresenter.PrzypiszUzytkownikaStWszystkimElem
        {
            get { return _Widok.PrzypiszUzytkownikaStWszystkimElem; }
            set { _Widok.PrzypiszUzytkownikaStWszystkimElem = value; }
        }
        /// <summary>
        /// Write-only. ZTNEW makes the characteristic editable and enables choosing a user. Any
        /// other value, null included, locks both.
        /// </summary>
        string IElementArkuszaSzczegolyPresenter.StatusInwentElementu
        {
            set
            {
                _Widok.CharakterystykaTylkoDoOdczytu = value != StatusInwent.ZTNEW;
                _Widok.WyborUzytkownikaStDostepny = value == StatusInwent.ZTNEW;
            }
        }
        #endregion

        #region Metody

        /// <summary>
        /// Wyswietl 
        /// </summary>
        /// <param name="idSElementu">Id Elementu Słownika</param>
        /// <param name="tabSElemWybrany">DataRow z Elementem Słownika</param>
        /// <param name="opisWidoczny">Czy widoczny jest Opis ST</param>
        void IElementArkuszaSzczegolyPresenter.InformacjaSElemWybrany(Guid idSElementu, object tabSElemWybrany, bool opisWidoczny)
        {
            // Forwards unchanged. The controller passes a one-element array of an anonymous object
            // as tabSElemWybrany.
            _Widok.InformacjaSElemWybrany(idSElementu, tabSElemWybrany, opisWidoczny);
        }
        #endregion
        #endregion

        #endregion


    }
}
