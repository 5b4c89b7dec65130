/*
 * Coordinates the asset record screen by wiring events between its presenter and four child
 * controllers, and by switching which of them is active. Initialize subscribes to the events and
 * turns off auto-start, so Run decides what starts: the record overview and the protocol list.
 * From there, issuing a protocol goes through the issuing controller, whose OnWystawProtokol
 * supplies a new protocol id; DodajEdytujProtokol then activates the protocol tab and, for an
 * insert, copies the elements selected in the overview onto it. Saving or closing the tab brings
 * the protocol list back, and command 063 is disabled while a protocol is being issued and enabled
 * again on insert or cancel.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public class StanKartotekiController : ControllerBazowy, IStanKartotekiController
    {
        [PresenterDependency]
        public IStanKartotekiPresenter _PresenterStanKartoteki { get; set; }

        [ControllerDependency]
        public IStanKartotekiPrzegladController _ControllerStanKartotekiPrzeglad { get; set; }

        [ControllerDependency]
        public IProtokolyPrzegladController _ControllerProtokolyPrzeglad { get; set; }

        [ControllerDependency]
        public IProtokolZakladkaController _ControllerProtokolZakladka { get; set; }

        [ControllerDependency]
        public IWystawianieProtokoluPrzekazaniaController _ControllerWystawianieProtokoluPrzekazania { get; set; }

        public override void Initialize()
        {
            // Podpięcie zdarzeń
            _PresenterStanKartoteki.OnPrzejscieNaZakladke += PresenterStanKartoteki_OnPrzejscieNaZakladke;

            _ControllerStanKartotekiPrzeglad.OnDodajElementyDoProtokolu += ControllerStanKartotekiPrzeglad_OnDodajElementyDoProtokolu;
            _ControllerStanKartotekiPrzeglad.OnAktualizujDostepnoscPolecen += ControllerStanKartotekiPrzeglad_OnAktualizujDostepnoscPolecen;

            _ControllerProtokolyPrzeglad.OnDodajEdytujProtokol += ControllerProtokolyPrzeglad_OnDodajEdytujProtokol;

            _ControllerProtokolZakladka.AfterZapiszProtokol += ControllerProtokolZakladka_AfterZapiszProtokol;
            _ControllerProtokolZakladka.OnZakonczPrzeglad += ControllerProtokolZakladka_OnZakonczPrzeglad;

            _ControllerWystawianieProtokoluPrzekazania.OnWystawProtokol += ControllerWystawianieProtokoluPrzekazania_OnWystawProtokol;
            _ControllerWystawianieProtokoluPrzekazania.OnAnulujWystawianieProtokolu += ControllerWystawianieProtokoluPrzekazania_OnAnulujWystawianieProtokolu;

            // Ustawienie automatycznej aktywacji kontrolerów
            _ControllerStanKartotekiPrzeglad.AutoStart = false;
            _ControllerProtokolyPrzeglad.AutoStart = false;
            _ControllerProtokolZakladka.AutoStart = false;
            _ControllerWystawianieProtokoluPrzekazania.AutoStart = false;
        }

        public override void Run()
        {
            base.Run();

            // Only the overview and the protocol list start with the screen; the protocol tab and
            // the issuing controller are activated later by the handlers below.
            _ControllerStanKartotekiPrzeglad.Activate();
            _ControllerProtokolyPrzeglad.Activate();
        }

        private void PresenterStanKartoteki_OnPrzejscieNaZakladke(EnumIndeksZakladkiStanKartoteki indeksZakladkiStanKartoteki)
        {
            // Only a switch to the record tab reloads the overview; other tabs trigger nothing
            // here.
            if (indeksZakladkiStanKartoteki== EnumIndeksZakladkiStanKartoteki.eizStanKartoteki)
                _ControllerStanKartotekiPrzeglad.Odswiez();
        }

        /// <summary>Cała procedura sprawdzenia danych do wystawienia protokolu i walidacji.</summary>
        /// <param name="idProtokolu">Identyfikator wystawianego protokołu</param>
        private ProtokolDaneWybranychElementowSTEventArgs SprawdzDaneWybranychElementowST(Guid idProtokolu)
        {
            // Lista wszystkich elementów którym nale­ży nadać nową wersję.
            // Ta sama wartość pola IdProtokolu powoduje, ze wszystkie elementy znajdują się na jednym protokole.
            ElementyStIKP wybraneElementyST = _ControllerStanKartotekiPrzeglad.WybraneElementyST;
            ElementyWyposazeniaIKP wybraneElementyWyposazenia = _ControllerStanKartotekiPrzeglad.WybraneElementyWyposazenia;
            // Selected ST elements and selected equipment go into one collection, ST elements
            // first, all under the company of the current session.
            ElementyProtokolu elementyST = new ElementyProtokolu();
            elementyST.DodajElementy(
                _Sesja.Parametry.IdFirmy(),
                idProtokolu,
                wybraneElementyST);
            elementyST.DodajElementy(
                _Sesja.Parametry.IdFirmy(),
                idProtokolu,
                wybraneElementyWyposazenia);

            // The ST users of both selections travel with the elements; the event args expose
            // UzytkownikSTWybranychElementowST, which the issuing branch of
            // OnDodajElementyDoProtokolu uses to preselect a user.
            List<UzytkownikSTBazowy> uzytkownicyST = new List<UzytkownikSTBazowy>();
            uzytkownicyST.AddRange(wybraneElementyST.UzytkownicyST());
            uzytkownicyST.AddRange(wybraneElementyWyposazenia.UzytkownicyST());

            ProtokolDaneWybranychElementowSTEventArgs e = new ProtokolDaneWybranychElementowSTEventArgs(elementyST, uzytkownicyST);

            // In OnDodajElementyDoProtokolu this check runs before any controller is switched, so
            // an empty selection leaves the screen as it was.
            if (e.ElementyStProtokolu.Count == 0)
                throw new ApplicationException("Nie wybrano elementów ST i wyposażenia.");

            return e;
        }

        /// <summary>Procedura dodania danych wszystkich wybranych elementów ST do protokołu.</summary>
        private void DodajWybraneElementyStDoProtokolu(Guid idProtokolu)
        {
            // Validation runs before anything is passed to the tab controller, so an empty
            // selection adds nothing to the protocol.
            _ControllerProtokolZakladka.DodajElementySTProtokolu(idProtokolu, SprawdzDaneWybranychElementowST(idProtokolu));
        }

        private void DodajEdytujProtokol(Guid idProtokolu, string akcja, WystawianieProtokoluZakladkaEventArgs e)
        {
            // Ustawienie widoków
            _ControllerProtokolZakladka.DodajEdytujProtokol(idProtokolu, akcja, e);
            // The tab is set up with the protocol before it is shown and activated. The list and
            // issuing controllers are then deactivated, and command availability is recalculated
            // because commands 069 and 070 depend on whether the tab holds a protocol.
            _ControllerProtokolZakladka.WyswietlProtokol(akcja == Stale.STR_BROWSE);
            _ControllerProtokolZakladka.Activate();
            _ControllerProtokolyPrzeglad.Deactivate();
            _ControllerWystawianieProtokoluPrzekazania.Deactivate();
            _ControllerStanKartotekiPrzeglad.OdswiezDostepnoscPolecen();

            // Only a new protocol receives the overview's selected elements, and only after its
            // tab has been set up under the same id.
            if (akcja == Stale.STR_INSERT)
            {
                _PresenterStanKartoteki.Polecenie("063").Enabled = true;
                DodajWybraneElementyStDoProtokolu(idProtokolu);
            }
        }

        /// <summary>
        /// Jeżeli przyjdzie polecenie dodania lub edycji protokołu to cały ciężar obsługi jest przydzielany do kontrolera zakładki protokołu.
        /// </summary>
        private void ControllerProtokolyPrzeglad_OnDodajEdytujProtokol(ProtokolyPrzegladEventArgs e)
        {
            // A new protocol from the list does not open the tab directly: the issuing controller
            // collects the details first, and its OnWystawProtokol later calls
            // DodajEdytujProtokol. Edit and browse go straight to the tab with no issuing args.
            if (e.Akcja == Stale.STR_INSERT)
            {
                _ControllerProtokolyPrzeglad.Deactivate();
                _ControllerWystawianieProtokoluPrzekazania.Activate();
                return;
            }

            DodajEdytujProtokol(e.IdProtokolu, e.Akcja, null);
        }

        /// <summary>
        /// Na zdarzenie z cudzego kontrolera.
        /// OnAfterZapiszProtokol jest generowane po zakończonym pomyślnie zapisie zmian w atrybutach protokołu.
        /// </summary>
        /// <param name="idProtokolu"></param>
        private void ControllerProtokolZakladka_AfterZapiszProtokol(Guid idProtokolu)
        {
            // The list is refreshed at the saved protocol first, then the tab is closed the same
            // way as an explicit finish.
            _ControllerProtokolyPrzeglad.OdswiezListeProtokolow(idProtokolu);
            ControllerProtokolZakladka_OnZakonczPrzeglad();
        }

        /// <summary>
        /// Reakcja na wydane przez cudzy kontroler polecenie zakończenia pracy okna zakładki protokołu.
        /// </summary>
        private void ControllerProtokolZakladka_OnZakonczPrzeglad()
        {
            // After the tab is closed and the list is back, command availability is recalculated
            // from the tab's new state.
            _ControllerProtokolZakladka.Deactivate();
            _ControllerProtokolyPrzeglad.Activate();
            _ControllerStanKartotekiPrzeglad.OdswiezDostepnoscPolecen();
        }

        private void ControllerStanKartotekiPrzeglad_OnDodajElementyDoProtokolu(bool wystawProtokol)
        {
            if (wystawProtokol)
            {
                // Guid.Empty is passed because the protocol has no id yet; the call only validates
                // the selection and provides its ST user, and it throws before any controller is
                // switched when nothing is selected.
                ProtokolDaneWybranychElementowSTEventArgs daneElementow = SprawdzDaneWybranychElementowST(Guid.Empty);
                _ControllerProtokolyPrzeglad.Deactivate();
                _ControllerProtokolZakladka.Deactivate();
                _ControllerWystawianieProtokoluPrzekazania.Activate();
                _ControllerWystawianieProtokoluPrzekazania.DostepnyWyborUzytkownikaST = true;

                // When the selection has an ST user and the session has one too, a session user
                // different from the selection's user is preselected in the issuing controller.
                // Without an ST user on either side, the issuing controller keeps its current
                // value.
                UzytkownikSTBazowy uzytkST = daneElementow.UzytkownikSTWybranychElementowST;
                if (uzytkST != null && _Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] != DBNull.Value)
                {
                    Guid idUzytkST = (Guid)_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST];
                    if (idUzytkST == uzytkST.IdUzytkownikaST)
                    {
                        //Jeżeli użytkownik ST zalogowany jest jako użytkownik firmowy w przypadku gdy akcji wystawiania protokołu nie towarzyszy przeglądanie kartoteki innego użytkownika niż on sam to wymuszamy wystawienie tego protokołu jako
                        //protokołu własnego użytkownika. Eliminujemy w ten sposób problemy opisane, jako defekty: ixroRa-1195 oraz ixroRa-1198.
                        if (_ControllerWystawianieProtokoluPrzekazania.IdUzytkownikaST != null && _ControllerWystawianieProtokoluPrzekazania.IdUzytkownikaST.Value == idUzytkST)
                            _ControllerWystawianieProtokoluPrzekazania.IdUzytkownikaST = null;
                    }
                    else
                        _ControllerWystawianieProtokoluPrzekazania.IdUzytkownikaST = idUzytkST;
                }
            }
            else
            {
                // Adding to an existing protocol needs one open on the protocol tab, and that
                // protocol's id is the target.
                if (_ControllerProtokolZakladka.BrakDodawanegoEdytowanegoProtokolu())
                    throw new ApplicationException("Nie można wykonać tej operacji gdy na zakładce \"Protokoły\" nie ma edytowanego protokołu.");

                DodajWybraneElementyStDoProtokolu(_ControllerProtokolZakladka.ProtokolIdProtokolu);
            }

            // Both branches end on the Protocols tab, whether a new protocol is being issued or
            // elements were added to the open one.
            _PresenterStanKartoteki.PrzejdzNaZakladke(EnumIndeksZakladkiStanKartoteki.eizProtokoly);

            if (wystawProtokol)
                _PresenterStanKartoteki.Polecenie("063").Enabled = false;
        }

        /// <summary>
        /// Reakcja na idPolecenia, na zdarzenie na przeglądzie kartoteki.
        /// </summary>
        private void ControllerStanKartotekiPrzeglad_OnAktualizujDostepnoscPolecen(string idPolecenia, ref bool enabled, ref bool visible)
        {
            // 069 is allowed only while the tab has no protocol being added or edited, and 070
            // only while it has one. Both are ANDed with the incoming value, so they can disable a
            // command but never enable one the overview disabled. Other ids pass through
            // unchanged.
            switch (idPolecenia)
            {
                case "069":
                    enabled = enabled && _ControllerProtokolZakladka.BrakDodawanegoEdytowanegoProtokolu();
                    break;

                case "070":
                    enabled = enabled && !_ControllerProtokolZakladka.BrakDodawanegoEdytowanegoProtokolu();
                    break;
            }
        }

        private void ControllerWystawianieProtokoluPrzekazania_OnWystawProtokol(WystawianieProtokoluZakladkaEventArgs e)
        {
            // Each issued protocol gets a fresh Guid, which also becomes the IdProtokolu of the
            // elements added to it.
            DodajEdytujProtokol(Guid.NewGuid(), Stale.STR_INSERT, e);
        }

        private void ControllerWystawianieProtokoluPrzekazania_OnAnulujWystawianieProtokolu()
        {
            // Cancelling restores the layout Run set up: the list active, the tab and issuing
            // controller inactive, and command 063 enabled again.
            _ControllerProtokolZakladka.Deactivate();
            _ControllerWystawianieProtokoluPrzekazania.Deactivate();
            _ControllerProtokolyPrzeglad.Activate();
            _PresenterStanKartoteki.Polecenie("063").Enabled = true;
        }
    }
}
