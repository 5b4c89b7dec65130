using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Kontroler przeglądu u¿ytkowników stanowisk terminalowych.
    /// </summary>
    public sealed class UzytkownicySTPrzegladController : ControllerBazowy, IUzytkownicySTPrzegladController
    {
        /// <summary>
        /// U¿ytkownicy stanowisk terminalowych dostêpni dla u¿ytkonika programu. 
        /// Je¿eli program jest uruchomiony na stanowisku terminalowym to dostêpny jest tylko u¿ytkownik tego stanowiska. 
        /// Je¿eli program nie jest uruchomiony na stanowisku terminalowym to dostêpni s¹ wszyscy u¿ytkownicy z tej samej organizacji
        /// co u¿ytkownik programu.
        /// </summary>
        DostepniUzytkownicyST _DostepniUzytkownicyST;

        /// <summary>
        /// Presenter filtra do wyœwietlania u¿ytkowników stanowisk terminalowych.
        /// </summary>
        [PresenterDependency]
        public IUzytkownicySTFiltrPresenter _PresenterUzytkownicySTFiltr { get; set; }

        /// <summary>
        /// Presenter listy u¿ytkowników stanowisk terminalowych.
        /// </summary>
        [PresenterDependency]
        public IUzytkownicySTListaPresenter _PresenterUzytkownicySTLista { get; set; }

        /// <summary>
        /// Delegat zdarzenia wybrania u¿ytkownika stanowiska terminalowego.
        /// </summary>
        event Action<UzytkownicySTListaEventArgs> _OnWybranoUzytkownikaST;

        /// <summary>
        /// Inicjalizacja kontrolera.
        /// </summary>
        public override void Initialize()
        {
            // The controller does not start by itself; the lookup controller activates it as a
            // modal window on demand.
            AutoStart = false;

            // Every filter submit passes through this controller, so it can attach the set of
            // available users before the list loads.
            _PresenterUzytkownicySTFiltr.OnWyswietlUzytkownikowST += new Action<UzytkownicySTFiltrEventArgs>(PresenterFiltr_OnWyswietlUzytkownikowST);

            // A pick in the list is forwarded to whoever subscribed to this controller's event,
            // normally the lookup controller.
            _PresenterUzytkownicySTLista.OnWybranoUzytkownikaST += new Action<UzytkownicySTListaEventArgs>(PresenterLista_OnWybranoUzytkownikaST);
        }

        /// <summary>
        /// Delegat zdarzenia wybrania u¿ytkownika stanowiska terminalowego.
        /// </summary>
        event Action<UzytkownicySTListaEventArgs> IUzytkownicySTPrzegladController.OnWybranoUzytkownikaST
        {
            add { this._OnWybranoUzytkownikaST += value; }
            remove { this._OnWybranoUzytkownikaST -= value; }
        }

        /// <summary>
        /// U¿ytkownicy stanowisk terminalowych dostêpni dla u¿ytkonika programu. 
        /// Je¿eli program jest uruchomiony na stanowisku terminalowym to dostêpny jest tylko u¿ytkownik tego stanowiska. 
        /// Je¿eli program nie jest uruchomiony na stanowisku terminalowym to dostêpni s¹ wszyscy u¿ytkownicy z tej samej organizacji
        /// co u¿ytkownik programu.
        /// </summary>
        DostepniUzytkownicyST IUzytkownicySTPrzegladController.DostepniUzytkownicyST
        {
            // Write-only; the value is read only when a filter is submitted, so setting it later
            // affects the next search, not the list already shown.
            set { _DostepniUzytkownicyST = value; }
        }

        /// <summary>
        /// Usuwa warunki filtrowania listy i usuwa listê.
        /// </summary>
        void IUzytkownicySTPrzegladController.UsunFiltrOrazListeUzytkownikowST()
        {
            // Resetting the fields to empty strings keeps the later Trim calls in the filter
            // presenter from meeting null.
            _PresenterUzytkownicySTFiltr.FiltrUzytkownikowST = new UzytkownicySTFiltrEventArgs(string.Empty, string.Empty, string.Empty);
            // Passing null clears the stored filter and makes the list presenter raise an empty
            // selection.
            _PresenterUzytkownicySTLista.WyswietlListeUzytkownikowST(null);
        }

        /// <summary>
        /// Dzieje siê po wybraniu u¿ytkownika stanowiska terminalowego.
        /// </summary>
        /// <param name="e">Parametry zdarzenia.</param>
        void PresenterLista_OnWybranoUzytkownikaST(UzytkownicySTListaEventArgs e)
        {
            if (this._OnWybranoUzytkownikaST != null)
            {
                _OnWybranoUzytkownikaST(e);
            }
        }

        /// <summary>
        /// Dzieje siê po wyœwietleniu listy u¿ytkowników stanowisk terminalowych.
        /// </summary>
        /// <param name="e">Parametry zdarzenia.</param>
        private void PresenterFiltr_OnWyswietlUzytkownikowST(UzytkownicySTFiltrEventArgs e)
        {
            // This overwrites whatever the filter presenter put in the arguments, so the access
            // limit always comes from this controller.
            e.DostepniUzytkownicyST = _DostepniUzytkownicyST;

            _PresenterUzytkownicySTLista.WyswietlListeUzytkownikowST(e);
        }
    }
}
