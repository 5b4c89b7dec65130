/*
 * Coordinates the virtual-warehouse screen, which has a host presenter with tabs and six child
 * controllers: the protocol list, protocol issuing, protocol editing and three element sources
 * (warehouse stock, fixed-asset register, equipment). Initialize wires their events to the
 * handlers here, and Run activates only the protocol list. Adding elements to a protocol follows
 * one path: a source tab raises its add event, the handler checks that a protocol is open and of
 * an allowed kind, and then it builds ElementyProtokolu and hands them to the protocol controller.
 * When no protocol is open, the request detours through the issuing tab. That tab remembers the
 * source tab and, once a protocol is issued, asks that tab to add its elements again.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class WirtualnyMagazynController : ControllerBazowy, IWirtualnyMagazynController
    {
        [PresenterDependency]
        public IWirtualnyMagazynPresenter _PresenterWMZakladki { get; set; }

        [ControllerDependency]
        public IWystawianieProtokoluZakladkaController _ControllerWystawianieProtokoluZakladka { get; set; }

        [ControllerDependency]
        public IProtokolZakladkaController _ControllerProtokolZakladka { get; set; }

        [ControllerDependency]
        public IProtokolyPrzegladController _ControllerProtokolyPrzeglad { get; set; }

        [ControllerDependency]
        public IElemNaStanieWMZakladkaController _ControllerElemNaStanieWMZakladka { get; set; }

        [ControllerDependency]
        public ISrodkiTrwaleZakladkaController _ControllerSrodkiTrwaleZakladka { get; set; }

        [ControllerDependency]
        public IWyposazenieZakladkaController _ControllerWyposazenieZakladka { get; set; }

        /// <summary>
        /// Must run before Run. It wires all child and presenter events and turns AutoStart off for
        /// every child, so none starts by itself. Each child becomes active only through the
        /// Activate calls in Run and in the handlers below.
        /// </summary>
        public override void Initialize()
        {
            // konfiguracja zadan strony hosta
            _PresenterWMZakladki.OnPrzejscieNaZakladke += new Action<EnumIndeksZakladkiWM>(PresenterWMZakladki_OnPrzejscieNaZakladke);
            // The presenter's OnWybierz is answered with whatever protocol is currently selected
            // in the protocol list controller.
            _PresenterWMZakladki.OnWybierz += () => _ControllerProtokolyPrzeglad.ProtokolWybrany;

            // konfiguracja zadan controlerow potomnych
            _ControllerWystawianieProtokoluZakladka.OnWystawProtokol += new Action<WystawianieProtokoluZakladkaEventArgs>(ControllerWystawianieProtokoluZakladka_OnWystawProtokol);
            _ControllerWystawianieProtokoluZakladka.OnAnuluj += new Action(ControllerWystawianieProtokoluZakladka_OnAnuluj);

            _ControllerProtokolZakladka.AfterZapiszProtokol += new Action<Guid>(ControllerProtokolZakladka_AfterZapiszProtokol);
            _ControllerProtokolZakladka.OnZakonczPrzeglad += new Action(ControllerProtokolZakladka_OnZakonczPrzeglad);

            _ControllerProtokolyPrzeglad.OnDodajEdytujProtokol += new Action<ProtokolyPrzegladEventArgs>(ControllerProtokolyPrzeglad_OnDodajEdytujProtokol);

            _ControllerElemNaStanieWMZakladka.OnDodajElementyWMDoProtokolu += new Action<ElementyNaStanieWM>(ControllerElemNaStanieWMZakladka_OnDodajElementyWMDoProtokolu);
            _ControllerSrodkiTrwaleZakladka.OnDodajElementySTDoProtokolu += new Action<ElementyST>(ControllerSrodkiTrwaleZakladka_OnDodajElementySTDoProtokolu);
            _ControllerWyposazenieZakladka.OnDodajWyposazenieDoProtokolu += new Action<ElementyWyposazenia>(ControllerWyposazenieZakladka_OnDodajWyposazenieDoProtokolu);

            // budowa drzewa widokow
            _ControllerProtokolZakladka.AutoStart = false;
            _ControllerWystawianieProtokoluZakladka.AutoStart = false;
            _ControllerProtokolyPrzeglad.AutoStart = false;
            _ControllerElemNaStanieWMZakladka.AutoStart = false;
            _ControllerSrodkiTrwaleZakladka.AutoStart = false;
            _ControllerWyposazenieZakladka.AutoStart = false;
        }

        public override void Run()
        {
            base.Run();
            // Only the protocol list starts active; the other controllers wait until a tab switch
            // or a handler activates them.
            _ControllerProtokolyPrzeglad.Activate();
        }

        private void PresenterWMZakladki_OnPrzejscieNaZakladke(EnumIndeksZakladkiWM enumIndeksZakladkiWM)
        {
            // Switching to the protocol tab refreshes the selected-element counts for the issuing
            // view. The three source tabs only activate their own controller, and any other tab
            // value does nothing.
            switch (enumIndeksZakladkiWM)
            {
                case EnumIndeksZakladkiWM.eizProtokoly:
                    PodajIloscElementowDoProtokolu();
                    break;
                case EnumIndeksZakladkiWM.eizWirtualnyMagazyn:
                    _ControllerElemNaStanieWMZakladka.Activate();
                    break;
                case EnumIndeksZakladkiWM.eizKartoteka:
                    _ControllerSrodkiTrwaleZakladka.Activate();
                    break;
                case EnumIndeksZakladkiWM.eizWyposazenie:
                    _ControllerWyposazenieZakladka.Activate();
                    break;
            }
        }

        private void PodajIloscElementowDoProtokolu()
        {
            // Reports to the issuing controller how many elements are selected on each of the
            // three source tabs, with one call per tab.
            _ControllerWystawianieProtokoluZakladka.IloscElementowDoProtokolu(EnumIndeksZakladkiWM.eizWirtualnyMagazyn, _ControllerElemNaStanieWMZakladka.IloscWybranychElementowWM);
            _ControllerWystawianieProtokoluZakladka.IloscElementowDoProtokolu(EnumIndeksZakladkiWM.eizKartoteka, _ControllerSrodkiTrwaleZakladka.IloscWybranychElementowST);
            _ControllerWystawianieProtokoluZakladka.IloscElementowDoProtokolu(EnumIndeksZakladkiWM.eizWyposazenie, _ControllerWyposazenieZakladka.IloscWybranychElementowWyposazenia);
        }

        private bool ObslugaBrakuDodawanegoEdytowanegoProtokolu(EnumIndeksZakladkiWM enumIndeksZakladkiWM)
        {
            // Returns true when it has handled the request itself. With no protocol being added or
            // edited, it closes the protocol tab and opens the issuing tab with the source tab
            // remembered, so after a protocol is issued that same tab is asked to add its
            // elements. Callers must stop when it returns true.
            if (_ControllerProtokolZakladka.BrakDodawanegoEdytowanegoProtokolu())
            {
                _ControllerProtokolZakladka.Deactivate();
                WystawianieProtokolu(enumIndeksZakladkiWM, null);
                _PresenterWMZakladki.PrzejdzNaZakladke(EnumIndeksZakladkiWM.eizProtokoly);
                return true;
            }
            return false;
        }

        private void DodajZakupyTrwaleDoProtokolu(IEnumerable<IElementProtokolu> elementy, IEnumerable<UzytkownikSTBazowy> uzytkownicyStElementow)
        {
            var elem = new ElementyProtokolu();
            elem.DodajElementy(_Sesja.Parametry.IdFirmy(), _ControllerProtokolZakladka.ProtokolIdProtokolu, elementy);
            // The users of the elements are attached only when they are given; the warehouse-stock
            // path passes null and gets the one-argument constructor.
            var daneElem = (uzytkownicyStElementow == null) ? new ProtokolDaneWybranychElementowSTEventArgs(elem) : new ProtokolDaneWybranychElementowSTEventArgs(elem, uzytkownicyStElementow);

            // Elements go to the protocol that is currently open. It is then shown with false, the
            // same value DodajEdytujProtokol uses for any action other than STR_BROWSE, before the
            // tabs switch back to protocols.
            _ControllerProtokolZakladka.DodajElementySTProtokolu(_ControllerProtokolZakladka.ProtokolIdProtokolu, daneElem);
            _ControllerProtokolZakladka.WyswietlProtokol(false);
            _ControllerProtokolZakladka.Activate();
            _ControllerWystawianieProtokoluZakladka.Deactivate();
            _PresenterWMZakladki.PrzejdzNaZakladke(EnumIndeksZakladkiWM.eizProtokoly);
        }

        #region event ControllerElemNaStanieWMZakladka
        private void ControllerElemNaStanieWMZakladka_OnDodajElementyWMDoProtokolu(ElementyNaStanieWM elementyNaStanieWM)
        {
            if (ObslugaBrakuDodawanegoEdytowanegoProtokolu(EnumIndeksZakladkiWM.eizWirtualnyMagazyn))
                return;

            // Stock elements are accepted only for protocol kinds PLI_CA, PZO_W and PZO_ZWM. For
            // any other kind, the exception stops the add before anything is changed.
            if (_ControllerProtokolZakladka.ProtokolIdRodzaju != ProtokolyStale.ID_RODZAJU_PLI_CA  && 
                _ControllerProtokolZakladka.ProtokolIdRodzaju != ProtokolyStale.ID_RODZAJU_PZO_W   &&
                _ControllerProtokolZakladka.ProtokolIdRodzaju != ProtokolyStale.ID_RODZAJU_PZO_ZWM
                )
                throw new ApplicationException(string.Format("Elementy ze stanu WM można dodać do protokołu {0}, {1} lub {2}.", ProtokolyStale.SYMBOL_PROTOKOLU_PLI_CA, ProtokolyStale.SYMBOL_PROTOKOLU_PZO_W, ProtokolyStale.SYMBOL_PROTOKOLU_PZO_ZWM));

            DodajZakupyTrwaleDoProtokolu(elementyNaStanieWM, null);
        }
        #endregion

        #region event ControllerSrodkiTrwaleZakladka

        private void ControllerSrodkiTrwaleZakladka_OnDodajElementySTDoProtokolu(ElementyST elementyST)
        {
            if (ObslugaBrakuDodawanegoEdytowanegoProtokolu(EnumIndeksZakladkiWM.eizKartoteka))
                return; 
            
            // Fixed-asset elements have no protocol-kind check and always carry their users from
            // UzytkownicyST.
            DodajZakupyTrwaleDoProtokolu(elementyST, elementyST.UzytkownicyST());
        }
        #endregion

        #region event ControllerWyposazenieZakladka
        private void ControllerWyposazenieZakladka_OnDodajWyposazenieDoProtokolu(ElementyWyposazenia elementyWyposazenia)
        {
            if (ObslugaBrakuDodawanegoEdytowanegoProtokolu(EnumIndeksZakladkiWM.eizWyposazenie))
                return;

            // Equipment is accepted only for protocol kinds PZO_ZUL and PLI_BZC, and, like fixed
            // assets, it carries its users.
            if (_ControllerProtokolZakladka.ProtokolIdRodzaju != ProtokolyStale.ID_RODZAJU_PZO_ZUL &&
                _ControllerProtokolZakladka.ProtokolIdRodzaju != ProtokolyStale.ID_RODZAJU_PLI_BZC)
                throw new ApplicationException(string.Format("Wyposażenie można dodać do protokołu {0} lub {1}.", ProtokolyStale.SYMBOL_PROTOKOLU_PZO_ZUL, ProtokolyStale.SYMBOL_PROTOKOLU_PLI_BZC));

            DodajZakupyTrwaleDoProtokolu(elementyWyposazenia, elementyWyposazenia.UzytkownicyST());
        }
        #endregion

        #region event ControllerProtokolZakladka
        private void ControllerProtokolZakladka_AfterZapiszProtokol(Guid idProtokolu)
        {
            // The list is refreshed with the saved protocol's id. Then the protocol tab closes and
            // the list reopens, as in OnZakonczPrzeglad.
            _ControllerProtokolyPrzeglad.OdswiezListeProtokolow(idProtokolu);
            ControllerProtokolZakladka_OnZakonczPrzeglad();
        }

        private void ControllerProtokolZakladka_OnZakonczPrzeglad()
        {
            _ControllerProtokolZakladka.Deactivate();
            _ControllerProtokolyPrzeglad.Activate();
        }
        #endregion

        #region event ControllerProtokolyPrzeglad
        private void DodajEdytujProtokol(Guid idProtokolu, string akcja, WystawianieProtokoluZakladkaEventArgs e)
        {
            _ControllerProtokolZakladka.DodajEdytujProtokol(idProtokolu, akcja, e);
            // Browse mode is chosen only when the action equals Stale.STR_BROWSE; any other action
            // passes false.
            _ControllerProtokolZakladka.WyswietlProtokol(akcja == Stale.STR_BROWSE);
            _ControllerProtokolZakladka.Activate();
            _ControllerProtokolyPrzeglad.Deactivate();
            _ControllerWystawianieProtokoluZakladka.Deactivate();
            _PresenterWMZakladki.PrzejdzNaZakladke(EnumIndeksZakladkiWM.eizProtokoly);
        }
        #endregion

        #region event ControllerWystawianieProtokoluZakladka
        private void ControllerWystawianieProtokoluZakladka_OnWystawProtokol(WystawianieProtokoluZakladkaEventArgs e)
        {
            // tworzenie nowego protokolu
            var idNowego = Guid.NewGuid();
            // A fresh Guid becomes the new protocol's id, and the issuing arguments go to the
            // protocol controller with the insert action.
            DodajEdytujProtokol(idNowego, Stale.STR_INSERT, e);
            // ustawia na null, dla oddzielenia tworzenia protokolu ze stanu WM od samego tworzenia protokolu
            _ControllerWystawianieProtokoluZakladka.ElementyDoProtokolu = null;

            // dodawanie elementow
            switch (_ControllerWystawianieProtokoluZakladka.ZakladkaElementowDoProtokolu)
            {
                // The remembered source tab decides which controller adds its selected elements.
                // That controller raises its add event, which comes back here through the handlers
                // above, now with an open protocol. When issuing started from the protocol list,
                // the tab is eizProtokoly, so no case matches and the new protocol starts empty.
                case EnumIndeksZakladkiWM.eizWirtualnyMagazyn:
                    _ControllerElemNaStanieWMZakladka.DodajElementyWMDoProtokolu();
                    break;
                case EnumIndeksZakladkiWM.eizKartoteka:
                    _ControllerSrodkiTrwaleZakladka.DodajElementySTDoProtokolu();
                    break;
                case EnumIndeksZakladkiWM.eizWyposazenie:
                    _ControllerWyposazenieZakladka.DodajWyposazenieDoProtokolu();
                    break;
            }
        }

        private void ControllerWystawianieProtokoluZakladka_OnAnuluj()
        {
            // Cancelling returns to the protocol list and drops any elements held for issuing.
            _ControllerWystawianieProtokoluZakladka.Deactivate();
            _ControllerProtokolyPrzeglad.Activate();
            _ControllerWystawianieProtokoluZakladka.ElementyDoProtokolu = null;
        }

        private void ControllerProtokolyPrzeglad_OnDodajEdytujProtokol(ProtokolyPrzegladEventArgs e)
        {
            // Insert opens the issuing tab with eizProtokoly as the source and the list's
            // elements, then refreshes the counts. Any other action opens the protocol directly
            // with no issuing arguments.
            if (e.Akcja == Stale.STR_INSERT)
            {
                WystawianieProtokolu(EnumIndeksZakladkiWM.eizProtokoly, e.ElementyProtokolu);
                PodajIloscElementowDoProtokolu();
            }
            else
                DodajEdytujProtokol(e.IdProtokolu, e.Akcja, null);
        }

        private void WystawianieProtokolu(EnumIndeksZakladkiWM enumIndeksZakladkiWM, ElementyProtokolu elementyProtokolu)
        {
            // The source tab and elements are stored on the issuing controller before it is
            // activated, so they are already set when the issuing view starts.
            _ControllerWystawianieProtokoluZakladka.ZakladkaElementowDoProtokolu = enumIndeksZakladkiWM;
            _ControllerWystawianieProtokoluZakladka.ElementyDoProtokolu = elementyProtokolu;
            _ControllerProtokolyPrzeglad.Deactivate();
            _ControllerWystawianieProtokoluZakladka.Activate();
        }
        #endregion
    }
}
