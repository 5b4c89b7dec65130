/*
 * Controls the tab that adds selected asset elements to a protocol. It copies three flags from the
 * tab presenter onto each display request from the browse controller. Command "025" is enabled
 * only after a display returns at least one asset. Running that command hands the browse
 * controller's selected elements to OnDodajElementySTDoProtokolu subscribers, and the same path
 * runs when DodajElementySTDoProtokolu is called through the interface.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Zakładka Kartoteka na widoku MainForm.
    /// </summary>
    sealed public class SrodkiTrwaleZakladkaController : ControllerBazowy, ISrodkiTrwaleZakladkaController {

        [PresenterDependency]
        public ISrodkiTrwaleZakladkaPresenter _PresenterSrodkiTrwaleZakladka { get; set; }

        [ControllerDependency]
        public ISrodkiTrwalePrzegladController _ControllerSrodkiTrwalePrzeglad { get; set; }

        #region ControllerBazowy metody

        public override void Initialize() {
            _ControllerSrodkiTrwalePrzeglad.OnWyswietlSrodkiTrwale   += ControllerSrodkiTrwalePrzeglad_OnWyswietlSrodkiTrwale;
            _ControllerSrodkiTrwalePrzeglad.AfterWyswietlSrodkiTrwale += ControllerSrodkiTrwalePrzeglad_AfterWyswietlSrodkiTrwale;
        }

        public override void Run() {
            base.Run();
            // The command starts disabled, so it cannot run before any assets have been displayed.
            _PresenterSrodkiTrwaleZakladka.Polecenie("025").Enabled = false;
        }

        #endregion

        #region ISrodkiTrwaleZakladkaController metody

        private event Action<ElementyST> _OnDodajElementySTDoProtokolu;

        event Action<ElementyST> ISrodkiTrwaleZakladkaController.OnDodajElementySTDoProtokolu {
            add    { _OnDodajElementySTDoProtokolu += value; }
            remove { _OnDodajElementySTDoProtokolu -= value; }
        }

        int ISrodkiTrwaleZakladkaController.IloscWybranychElementowST {
            // Counts the browse controller's current selection on each read; nothing is cached.
            get { return _ControllerSrodkiTrwalePrzeglad.WybraneElementyST.Count; }
        }

        void ISrodkiTrwaleZakladkaController.DodajElementySTDoProtokolu() {
            PolecenieSrodkiTrwaleZakladkaDodajElementyST_OnWykonaj();
        }

        #endregion

        [CommandAttribute("025", typeof(ISrodkiTrwaleZakladkaPresenter))]
        private void PolecenieSrodkiTrwaleZakladkaDodajElementyST_OnWykonaj () {
            // With no subscriber the command does nothing, even when the selection is empty. With
            // a subscriber, an empty selection throws Wyjatek as a warning instead of raising the
            // event.
            if (_OnDodajElementySTDoProtokolu != null) {
                var e = _ControllerSrodkiTrwalePrzeglad.WybraneElementyST;
                if (e.Count == 0) {
                    throw new Wyjatek("Nie wybrano elementów ST.", TypOknaDialogowego.Ostrzezenie);
                }
                _OnDodajElementySTDoProtokolu(e);
            }
        }

        private void ControllerSrodkiTrwalePrzeglad_AfterWyswietlSrodkiTrwale(int iloscSrodkow) {
            // For example, 0 assets disables the command and 3 assets enable it.
            _PresenterSrodkiTrwaleZakladka.Polecenie("025").Enabled = iloscSrodkow > 0 ? true : false;
        }

        private void ControllerSrodkiTrwalePrzeglad_OnWyswietlSrodkiTrwale(SrodkiTrwaleFiltrEventArgs e) {
            // Copies the tab's current flag values onto the request object; nothing else on it is
            // changed.
            e.AutoWyswietlElementyST = _PresenterSrodkiTrwaleZakladka.AutoWyswietlElementyST;
            e.UwzgledniajTylkoElemSTLokFiltr = _PresenterSrodkiTrwaleZakladka.UwzgledniajTylkoElemSTLokFiltr;
            e.UwzgledniajTylkoElemSTUSTFiltr = _PresenterSrodkiTrwaleZakladka.UwzgledniajTylkoElemSTUSTFiltr;
        } 
    }    
}
