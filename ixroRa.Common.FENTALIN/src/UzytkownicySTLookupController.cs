using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Kontroler lookupu u¿ytkowników stanowisk terminalowych.
    /// </summary>
    public sealed class UzytkownicySTLookupController : ControllerBazowy, IUzytkownicySTLookupController
    {
        /// <summary>
        /// Kontroler przeglądu u¿ytkowników stanowisk terminalowych.
        /// </summary>
        [ControllerDependency]
        public IUzytkownicySTPrzegladController _ControllerUzytkownicySTPrzeglad { get; set; }

        /// <summary>
        /// Presenter wyboru u¿ytkownika stanowiska terminalowego.
        /// </summary>
        [PresenterDependency]
        public IUzytkownicySTWyborPresenter _PresenterUzytkownicySTWybor { get; set; }

        /// <summary>
        /// Us³uga u¿ytkowników st.
        /// </summary>
        [ServiceDependency]
        public IUzytkownicyStDB _UzytkownicyStDB { get; set; }

        /// <summary>
        /// Us³uga partnerów.
        /// </summary>
        [ServiceDependency]
        public IPartnerzyDB _PartnerzyDB { get; set; }

        /// <summary>
        /// Inicjalizacja kontrolera.
        /// </summary>
        public override void Initialize()
        {
            // The three presenter events and the browse controller's event are the only ways the
            // selection changes from the UI side.
            _PresenterUzytkownicySTWybor.OnWyswietlUzytkownikowST += new Action(PresenterUzytkownicySTWybor_OnWyswietlUzytkownikowST);
            _PresenterUzytkownicySTWybor.OnWybranoUzytkownikaST += new Action(PresenterUzytkownicySTWybor_OnWybranoUzytkownikaST);
            _PresenterUzytkownicySTWybor.AfterUsunWyborUzytkownikaST += new Action(PresenterUzytkownicySTWybor_AfterUsunWyborUzytkownikaST);
            _ControllerUzytkownicySTPrzeglad.OnWybranoUzytkownikaST += new Action<UzytkownicySTListaEventArgs>(ControllerUzytkownicySTPrzeglad_OnWybranoUzytkownikaST);
        }

        /// <summary>
        /// Delegat zdarzenia wybrania u¿ytkownika stanowiska terminalowego.
        /// </summary>
        event Action _OnWybranoUzytkownikaST;

        /// <summary>
        /// Delegat zdarzenia wybrania u¿ytkownika stanowiska terminalowego.
        /// </summary>
        event Action IUzytkownicySTLookupController.OnWybranoUzytkownikaST
        {
            add { this._OnWybranoUzytkownikaST += value; }
            remove { this._OnWybranoUzytkownikaST -= value; }
        }

        /// <summary>
        /// Identyfikator u¿ytkownika stanowiska terminalowego.
        /// </summary>
        Guid? IUzytkownicySTLookupController.IdUzytkownikaST
        {
            get
            {
                return _PresenterUzytkownicySTWybor.IdUzytkownikaST;
            }
            set
            {
                // Setting the id already shown does nothing, which saves a database read and keeps
                // the view from being redrawn.
                if (value != null && value != _PresenterUzytkownicySTWybor.IdUzytkownikaST)
                {
                    // The loaded user is used without a null check, so an id with no matching row
                    // fails when its fields are read.
                    UzytkownikST uzytkownikST = _UzytkownicyStDB.WczytajUzytkownikaST(value.Value);

                    WyswietlWybranegoUzytkownikaST(uzytkownikST);
                }
                else if (value == null)
                {
                    // Only null clears the pick; a non-null value equal to the current one is
                    // ignored.
                    UsunWyborUST();
                }
            }
        }

        /// <summary>
        /// Identyfikator u¿ytkownika STH alternatywnego.
        /// </summary>
        Guid? IUzytkownicySTLookupController.IdKthAlt
        {
            get
            {
                return _PresenterUzytkownicySTWybor.IdKthAlt;
            }
            set
            {
                // The same rule as for the terminal user id, but the lookup goes by the
                // alternative STH identifier, and one with no terminal user clears the pick.
                if (value != null && value != _PresenterUzytkownicySTWybor.IdKthAlt)
                {
                    UzytkownikST uzytkownikST = _UzytkownicyStDB.WczytajUzytkownikaStKth(value.Value);

                    if (uzytkownikST != null)
                        WyswietlWybranegoUzytkownikaST(uzytkownikST);
                    else
                        UsunWyborUST();
                }
                else if (value == null)
                {
                    UsunWyborUST();
                }
            }
        }

        /// <summary>
        /// U¿ytkownicy stanowisk terminalowych dostêpni dla u¿ytkonika programu. 
        /// Je¿eli program jest uruchomiony na stanowisku terminalowym to dostêpny jest tylko u¿ytkownik tego stanowiska. 
        /// Je¿eli program nie jest uruchomiony na stanowisku terminalowym to dostêpni s¹ wszyscy u¿ytkownicy z tej samej organizacji,
        /// co u¿ytkownik programu.
        /// </summary>
        DostepniUzytkownicyST IUzytkownicySTLookupController.DostepniUzytkownicyST
        {
            set
            {
                _ControllerUzytkownicySTPrzeglad.DostepniUzytkownicyST = value;
            }
        }

        /// <summary>
        /// Czy mo¿na dokonywaæ wyboru u¿ytkownika stanowiska terminalowego.
        /// </summary>
        bool IUzytkownicySTLookupController.DostepnyWybor
        {
            set
            {
                _PresenterUzytkownicySTWybor.DostepnyWybor = value;
            }
        }
        
        /// <summary>
        /// Wyœwietla u¿ytkownika stanowiska terminalowego pracuj¹cego z alternatywnym STH, bazuj¹c na wybranej lokalizacji w trackerze.
        /// </summary>
        /// <param name="idOrganizacji">Identyfikator organizacji.</param>
        /// <returns>true - sukces; false - pora¿ka</returns>
        bool IUzytkownicySTLookupController.WybierzAktywnegoParneraLokalizacji(Guid idOrganizacji)
        {
            // The organization comes from the idOrganizacji parameter.
            Partner partner = _PartnerzyDB.AktywnyPartner(idOrganizacji);

            if (partner == null)
            {
                // Returns false without touching the current pick when the organization has no
                // active partner.
                return false;
            }

            UzytkownikST uzytkownikST = _UzytkownicyStDB.WczytajUzytkownikaStKth(partner.IdKthAlt);

            if (uzytkownikST == null)
            {
                return false;
            }

            WyswietlWybranegoUzytkownikaST(uzytkownikST);

            return true;
        }

        /// <summary>
        /// Usuwa wybranego u¿ytkownika STH alternatywnego.
        /// </summary>
        void IUzytkownicySTLookupController.UsunWyborUzytkownikaST()
        {
            UsunWyborUST();
        }

        /// <summary>
        /// Wyœwietla wybrany przez u¿ytkownika u¿ytkownika stanowiska terminalowego.
        /// </summary>
        /// <param name="uzytkownikST">U¿ytkownik stanowiska terminalowego.</param>
        private void WyswietlWybranegoUzytkownikaST(UzytkownikST uzytkownikST)
        {
            _PresenterUzytkownicySTWybor.WyswietlWybranegoUzytkownikaST(
                new UzytkownicySTListaEventArgs(uzytkownikST.IdUzytkownikaST, uzytkownikST.IdKthAlt, uzytkownikST.Imie, uzytkownikST.Nazwisko)
            );
        }

        /// <summary>
        /// Usuwa wszystkie dane zwi¹zane z wybranym u¿ytkownikiem ST.
        /// </summary>
        private void UsunWyborUST()
        {
            // Null ids become Guid.Empty in the view, and the label switches to the "nie wybrano"
            // text.
            _PresenterUzytkownicySTWybor.WyswietlWybranegoUzytkownikaST(
                new UzytkownicySTListaEventArgs(null, null, string.Empty, string.Empty)
            );
        }

        /// <summary>
        /// Przekazuje polecenie pokazania modalnego okna z przegl¹dem u¿ytkowników stanowisk terminalowych
        /// widoczne u¿ytkownikowi programu.
        /// </summary>
        private void PresenterUzytkownicySTWybor_OnWyswietlUzytkownikowST()
        {
            _ControllerUzytkownicySTPrzeglad.Activate(new TrybLookupEventArgs(EnumTrybLookup.Down));
        }

        /// <summary>
        /// Dzieje siê po wyborze u¿ytkownika stanowiska terminalowego.
        /// </summary>
        private void PresenterUzytkownicySTWybor_OnWybranoUzytkownikaST()
        {
            if (this._OnWybranoUzytkownikaST != null)
            {
                _OnWybranoUzytkownikaST();
            }
        }

        /// <summary>
        /// Dzieje siê po usuniêciu wyboru u¿ytkownika stanowiska terminalowego.
        /// </summary>
        private void PresenterUzytkownicySTWybor_AfterUsunWyborUzytkownikaST()
        {
            // The browse window is closed before its filter and list are cleared.
            _ControllerUzytkownicySTPrzeglad.Deactivate();
            // Clearing the list also raises an empty selection, which comes back here through
            // ControllerUzytkownicySTPrzeglad_OnWybranoUzytkownikaST.
            _ControllerUzytkownicySTPrzeglad.UsunFiltrOrazListeUzytkownikowST();
        }

        /// <summary>
        /// Dzieje siê po wyborze u¿ytkownika stanowiska terminalowego.
        /// </summary>
        /// <param name="e">Parametry zdarzenia.</param>
        private void ControllerUzytkownicySTPrzeglad_OnWybranoUzytkownikaST(UzytkownicySTListaEventArgs e)
        {
            _PresenterUzytkownicySTWybor.WyswietlWybranegoUzytkownikaST(e);

            // An empty selection, such as one from clearing the list, updates the display but
            // leaves the browse window open.
            if (e.IdUzytkownikaST != null)
            {
                _ControllerUzytkownicySTPrzeglad.Deactivate();
            }

            // Subscribers hear about every change, including a cleared one, and must read the id
            // to tell them apart.
            if (this._OnWybranoUzytkownikaST != null)
            {
                _OnWybranoUzytkownikaST();
            }
        }
    }
}
