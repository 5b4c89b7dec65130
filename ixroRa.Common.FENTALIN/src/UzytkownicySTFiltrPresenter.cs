using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Presenter filtrowania listy u¿ytkowników stanowisk terminalowych.
    /// </summary>
    public sealed class UzytkownicySTFiltrPresenter : PresenterBazowy<IUzytkownicySTFiltrView>, IUzytkownicySTFiltrPresenter
    {
        /// <summary>
        /// Inicjalizacja presentera.
        /// </summary>
        public override void Initialize()
        {
        }

        /// <summary>
        /// Delegat zdarzenia wyœwietlenia u¿ytkowników stanowisk terminalowych.
        /// </summary>
        event Action<UzytkownicySTFiltrEventArgs> _OnWyswietlUzytkownikowST;

        /// <summary>
        /// Delegat zdarzenia wyœwietlenia u¿ytkowników stanowisk terminalowych.
        /// </summary>
        event Action<UzytkownicySTFiltrEventArgs> IUzytkownicySTFiltrPresenter.OnWyswietlUzytkownikowST
        {
            add { this._OnWyswietlUzytkownikowST += value; }
            remove { this._OnWyswietlUzytkownikowST -= value; }
        }

        /// <summary>
        /// Filtr u¿ytkowników stanowisk terminalowych.
        /// </summary>
        UzytkownicySTFiltrEventArgs IUzytkownicySTFiltrPresenter.FiltrUzytkownikowST
        {
            // Write-only; it fills the view fields and does not raise the display event.
            set
            {
                _Widok.Imie = value.Imie;
                _Widok.Nazwisko = value.Nazwisko;
                _Widok.Email = value.Email;
            }
        }

        /// <summary>
        /// Dzieje siê po naciœniêciu przycisku wyœwietlania u¿ytkowników stanowisk terminalowych.
        /// </summary>
        [Command("058")]
        private void PolecenieUzytkownicySTFiltrWyswietl_OnWykonaj()
        {
            // The fields are trimmed back into the view, so the user sees the exact values used
            // for the search; none of them may be null here.
            _Widok.Imie = _Widok.Imie.Trim();
            _Widok.Nazwisko = _Widok.Nazwisko.Trim();
            _Widok.Email = _Widok.Email.Trim();

            if (this._OnWyswietlUzytkownikowST != null)
            {
                // With no subscriber the command only trims the fields and nothing is loaded.
                _OnWyswietlUzytkownikowST(new UzytkownicySTFiltrEventArgs(_Widok.Imie, _Widok.Nazwisko, _Widok.Email));
            }
        }
    }
}
