using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Presenter przegl¹du listy u¿ytkowników stanowisk terminalowych.
    /// </summary>
    public sealed class UzytkownicySTListaPresenter : PresenterBazowy<IUzytkownicySTListaView>, IUzytkownicySTListaPresenter
    {
        /// <summary>
        /// Serwis u¿ytkowników stanowisk terminalowych.
        /// </summary>
        [ServiceDependency]
        public IUzytkownicySTService _ServiceUzytkownicyST { get; set; }

        /// <summary>
        /// Inicjalizacja presentera.
        /// </summary>
        public override void Initialize()
        {
            // obs³uga komend widoku
            _Widok.OnStronicowaneZrodloDanychSelect += new EventOnStronicowaneZrodloDanychSelect(Widok_OnWyswietlUzytkownikowST);
            // The paged source asks for the row count separately from the pages; both read the
            // filter kept in the view state.
            _Widok.OnStronicowaneZrodloDanychSelectCount += new EventOnStronicowaneZrodloDanychSelectCount(Widok_OnWyswietlUzytkownikowSTCount);
            _Widok.OnWybranoUzytkownikaST += new Action(Widok_OnWybranoUzytkownikaST);
        }

        /// <summary>
        /// Delegat zdarzenia wybrania u¿ytkownika stanowiska terminalowego.
        /// </summary>
        event Action<UzytkownicySTListaEventArgs> _OnWybranoUzytkownikaST;

        /// <summary>
        /// Delegat zdarzenia wybrania u¿ytkownika stanowiska terminalowego.
        /// </summary>
        event Action<UzytkownicySTListaEventArgs> IUzytkownicySTListaPresenter.OnWybranoUzytkownikaST
        {
            add { this._OnWybranoUzytkownikaST += value; }
            remove { this._OnWybranoUzytkownikaST -= value; }
        }

        /// <summary>
        /// Do wyœwietlania listy u¿ytkowników stanowisk terminalowych.
        /// </summary>
        /// <param name="e">Filtr u¿ytkowników stanowisk terminalowych.</param>
        void IUzytkownicySTListaPresenter.WyswietlListeUzytkownikowST(UzytkownicySTFiltrEventArgs e)
        {
            // The filter is stored in the view state under this presenter's id, so paging
            // callbacks read it back rather than receiving it.
            _Widok.StanWidoku[base.Id] = e;
            // Passing true when there is no filter tells the view to show an empty list.
            _Widok.WyswietlUzytkownikowST(e == null);

            if (e == null && _OnWybranoUzytkownikaST != null)
            {
                // Clearing the list also clears the selection downstream, with null ids and empty
                // names.
                _OnWybranoUzytkownikaST(new UzytkownicySTListaEventArgs(null, null, string.Empty, string.Empty));
            }
        }

        /// <summary>
        /// Wyœwietla listê u¿ytkowników stanowisk terminalowych.
        /// </summary>
        /// <param name="startRowIndex">Wiersz od którego wyœwietlamy. Indeks liczony od zera.</param>
        /// <param name="maximumRows">Maksymalna iloœæ wczytywanych wierszy.</param>
        /// <returns>Wczytane dane.</returns>
        private UzytkownicyST Widok_OnWyswietlUzytkownikowST(int startRowIndex, int maximumRows)
        {
            UzytkownicySTFiltrEventArgs e = _Widok.StanWidoku.Istnieje(base.Id) ? (UzytkownicySTFiltrEventArgs)_Widok.StanWidoku[base.Id] : null;

            if (e == null)
            {
                // With no filter stored, the result is an empty collection and the database is not
                // queried.
                return new UzytkownicyST();
            }

            return _ServiceUzytkownicyST.WczytajUzytkownikowST(null, true, null, e.Imie, e.Nazwisko, e.Email, e.DostepniUzytkownicyST, startRowIndex, maximumRows);
        }

        /// <summary>
        /// Zlicza ilosc wszystkich u¿ytkowników stanowisk terminalowych wyœwietlanych w widoku.
        /// </summary>
        /// <returns>Iloœæ wyœwietlanych u¿ytkowników stanowisk terminalowych.</returns>
        private int Widok_OnWyswietlUzytkownikowSTCount()
        {
            UzytkownicySTFiltrEventArgs e = _Widok.StanWidoku.Istnieje(base.Id) ? (UzytkownicySTFiltrEventArgs)_Widok.StanWidoku[base.Id] : null;

            if (e == null)
            {
                return 0;
            }

            // The count is cached on the filter object, so a new search, which stores a new
            // object, is counted again.
            if (e.IloscWszystkichUzytkownikowST == null)
            {
                // Counting loads the whole filtered set, since no page limit is applied (rows 0 to
                // int.MaxValue).
                UzytkownicyST uzytkownicyST = Widok_OnWyswietlUzytkownikowST(0, int.MaxValue);
                e.IloscWszystkichUzytkownikowST = uzytkownicyST.Count;
            }

            return e.IloscWszystkichUzytkownikowST.Value;
        }

        /// <summary>
        /// Dzieje siê po wybraniu u¿ytkownika z listy.
        /// </summary>
        private void Widok_OnWybranoUzytkownikaST()
        {
            if (this._OnWybranoUzytkownikaST != null)
            {
                _OnWybranoUzytkownikaST(new UzytkownicySTListaEventArgs(_Widok.IdUzytkownikaST, _Widok.IdKthAlt, _Widok.ImieWybrany, _Widok.NazwiskoWybrany));
            }
        }
    }
}
