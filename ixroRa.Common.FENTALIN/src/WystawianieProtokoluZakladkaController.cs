/*
 * Coordinates the protocol-issuing tab: a protocol kind picker, a virtual warehouse lookup, a user
 * lookup and an organisation lookup, plus the tab's two commands. Choosing a kind asks the tab
 * presenter which lookups apply, clears earlier user and organisation choices, and activates or
 * deactivates each lookup. For PP_BZU and PZO_ZUL, picking a user fills the organisation from that
 * user's location. Command 019 gathers the current selections into
 * WystawianieProtokoluZakladkaEventArgs and raises OnWystawProtokol, and command 020 raises
 * OnAnuluj. Initialize subscribes the handlers that this flow depends on.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN {

    public sealed class WystawianieProtokoluZakladkaController : ControllerBazowy, IWystawianieProtokoluZakladkaController {

        /// <summary>
        /// The events live in private fields and are reachable only through the explicit interface
        /// members, so subscribers must go through IWystawianieProtokoluZakladkaController. The
        /// command handlers raise the fields directly.
        /// </summary>
        private event Action<WystawianieProtokoluZakladkaEventArgs> _OnWystawProtokol;
        event Action<WystawianieProtokoluZakladkaEventArgs> IWystawianieProtokoluZakladkaController.OnWystawProtokol {
            add { _OnWystawProtokol += value; }
            remove { _OnWystawProtokol -= value; }
        }

        private event Action _OnAnuluj;
        event Action IWystawianieProtokoluZakladkaController.OnAnuluj {
            add { _OnAnuluj += value; }
            remove { _OnAnuluj -= value; }
        }

        [PresenterDependency]
        public IWystawianieProtokoluZakladkaPresenter _PresenterZakladka { get; set; }

        [ControllerDependency(typeof(GrupyRodzajeProtokolowController))]
        public IGrupyRodzajeProtokolowController _ControllerGrupyRodzaje { get; set; }

        [PresenterDependency]
        public IWirtualneMagazynyLookupPresenter _PresenterWirtualneMagazynyLookup { get; set; }

        [ControllerDependency(typeof(UzytkownicySTLookupController))]
        public IUzytkownicySTLookupController _ControllerUzytkownicySTLookup { get; set; }

        [ControllerDependency]
        public IOrganizacjeLookupController _ControllerOrganizacjeLookup { get; set; }

        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }

        [ServiceDependency]
        public Common.Models.IPartnerzyDB _PartnerzyDB { get; set; }

        /// <summary>
        /// Forwarded to the tab presenter; this controller keeps no copy of the tab index or the
        /// elements.
        /// </summary>
        EnumIndeksZakladkiWM IWystawianieProtokoluZakladkaController.ZakladkaElementowDoProtokolu {
            get { return _PresenterZakladka.ZakladkaElementowDoProtokolu; }
            set { _PresenterZakladka.ZakladkaElementowDoProtokolu = value; }
        }

        ElementyProtokolu IWystawianieProtokoluZakladkaController.ElementyDoProtokolu {
            set { _PresenterZakladka.ElementyDoProtokolu = value; }
        }

        void IWystawianieProtokoluZakladkaController.IloscElementowDoProtokolu(EnumIndeksZakladkiWM enumIndeksZakladkiWM, int ilosc) {
            _PresenterZakladka.IloscElementowDoProtokolu(enumIndeksZakladkiWM, ilosc);
        }

        /// <summary>
        /// AutoStart is turned off for the three lookups. Their Activate and Deactivate calls come
        /// from the kind-change and user-pick handlers below.
        /// </summary>
        public override void Initialize() {
            _ControllerGrupyRodzaje.TrybPracy = EnumGrupyProtokolowLookupTrybPracy.egplTrybPracyWyborDoProtokolu;
            _ControllerGrupyRodzaje.OnWyswietlSzczegolyRodzajuProtokolu += ControllerGrupyRodzaje_OnWyswietlSzczegolyRodzajuProtokolu;
            _PresenterWirtualneMagazynyLookup.AutoStart = false;
            _PresenterWirtualneMagazynyLookup.TrybPracy = EnumWirtualneMagazynyLookupPresenterTrybPracy.wmlpTrybPracyWystawianieProtokolu;
            // Reads IdRodzaju each time the check runs, so it follows the current selection. A
            // passing check stays true for PZO_W but becomes false for PZO_P.
            _PresenterWirtualneMagazynyLookup.OnSprawdzPrawaDostepu += (sprawdzPrawaDostepu) => {
                return sprawdzPrawaDostepu && _ControllerGrupyRodzaje.IdRodzaju != ProtokolyStale.ID_RODZAJU_PZO_P;
            };
            _ControllerUzytkownicySTLookup.AutoStart = false;
            _ControllerUzytkownicySTLookup.OnWybranoUzytkownikaST += ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST;
            _ControllerOrganizacjeLookup.AutoStart = false;
            _ControllerOrganizacjeLookup.OnWybranoOrganizacje += ControllerOrganizacjeLookup_OnWybranoOrganizacje;
        }

        /// <summary>
        /// A default kind is chosen only when at least one kind exists. From eizKartoteka with
        /// elements set it selects group PP and kind PP_S; from eizWirtualnyMagazyn it switches to
        /// PZO_W unless PZO_W, PZO_ZWM or PLI_CA is already chosen. Other tab values keep the
        /// selection.
        /// </summary>
        public override void Activate() {
            base.Activate();
            if (_ControllerGrupyRodzaje.IloscRodzajow > 0) {
                switch (_PresenterZakladka.ZakladkaElementowDoProtokolu) {
                    case EnumIndeksZakladkiWM.eizKartoteka:
                        if (_PresenterZakladka.ElementyDoProtokolu != null) {
                            _ControllerGrupyRodzaje.IdGrupy = ProtokolyStale.ID_GRUPY_PP;
                            _ControllerGrupyRodzaje.IdRodzaju = ProtokolyStale.ID_RODZAJU_PP_S;
                        }
                        break;
                    case EnumIndeksZakladkiWM.eizWirtualnyMagazyn:
                        if (_ControllerGrupyRodzaje.IdRodzaju != ProtokolyStale.ID_RODZAJU_PZO_W &&
                            _ControllerGrupyRodzaje.IdRodzaju != ProtokolyStale.ID_RODZAJU_PZO_ZWM &&
                            _ControllerGrupyRodzaje.IdRodzaju != ProtokolyStale.ID_RODZAJU_PLI_CA) {
                            _ControllerGrupyRodzaje.IdGrupy = ProtokolyStale.ID_GRUPY_PZO;
                            _ControllerGrupyRodzaje.IdRodzaju = ProtokolyStale.ID_RODZAJU_PZO_W;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The presenter reports through three out flags which lookups the kind uses. User and
        /// organisation choices are cleared before lookups are toggled, so no value from the
        /// previous kind reaches the event args.
        /// </summary>
        private void ControllerGrupyRodzaje_OnWyswietlSzczegolyRodzajuProtokolu(RodzajeProtokolowLookupEventArgs e) {
            bool przekWMAktywny, przyjOUSTAktywny, przekOUSTAktywny;
            _PresenterZakladka.WyswietlSzczegolyDlaWystawianegoProtokolu(e.IdRodzaju, out przekWMAktywny, out przyjOUSTAktywny, out przekOUSTAktywny);
            // Command 019 is enabled only while at least one kind exists, the same condition its
            // handler checks.
            _PresenterZakladka.Polecenie("019").Enabled = _ControllerGrupyRodzaje.IloscRodzajow > 0;
            _ControllerUzytkownicySTLookup.UsunWyborUzytkownikaST();
            _ControllerOrganizacjeLookup.Organizacja = null;
            if (!przekWMAktywny) {
                _PresenterWirtualneMagazynyLookup.Deactivate();
            } else {
                _PresenterWirtualneMagazynyLookup.Activate();
            }
            if (!przyjOUSTAktywny) {
                _ControllerUzytkownicySTLookup.Deactivate();
            } else {
                _ControllerUzytkownicySTLookup.Activate();
            }
            if (!przekOUSTAktywny) {
                _ControllerOrganizacjeLookup.Deactivate();
            } else {
                _ControllerOrganizacjeLookup.Activate();
            }
        }

        /// <summary>
        /// The partner is shown only for PZO_P and PZO_W. A null id, from a cleared organisation,
        /// shows a null partner.
        /// </summary>
        private void ControllerOrganizacjeLookup_OnWybranoOrganizacje(Guid? idOrganizacji) {
            if (_ControllerGrupyRodzaje.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P ||
                _ControllerGrupyRodzaje.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W) {
                Partner partner = null;
                if (idOrganizacji != null) {
                    partner = _PartnerzyDB.WczytajPartnerow(idOrganizacji.Value).AktualnyParner();
                }
                _PresenterZakladka.WyswietlPartnera(partner);
            }
        }

        /// <summary>
        /// For PP_BZU and PZO_ZUL the organisation follows the chosen user. A chosen user sets it
        /// from LokalizacjaUzytkownikaST and shows command 018; a cleared user clears the
        /// organisation and hides command 018. Other kinds ignore user picks.
        /// </summary>
        private void ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST() {
            if (_ControllerGrupyRodzaje.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU ||
                _ControllerGrupyRodzaje.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL) {
                if (_ControllerUzytkownicySTLookup.IdUzytkownikaST != null) {
                    _ControllerOrganizacjeLookup.Organizacja = _OrganizacjeDB.LokalizacjaUzytkownikaST(_ControllerUzytkownicySTLookup.IdUzytkownikaST.Value);
                    _ControllerOrganizacjeLookup.Activate();
                    _PresenterZakladka.Polecenie("018").Visible = true;
                } else {
                    _ControllerOrganizacjeLookup.Deactivate();
                    _ControllerOrganizacjeLookup.Organizacja = null;
                    _PresenterZakladka.Polecenie("018").Visible = false;
                }
            }
        }

        [Command("019", typeof(IWystawianieProtokoluZakladkaPresenter))]
        private void PolecenieWystawianieProtokoluZakladkaWystawProtokol_OnWykonaj() {
            // With no kinds available, a Wyjatek is thrown for an error dialog and no event is
            // raised.
            if (_ControllerGrupyRodzaje.IloscRodzajow == 0) {
                throw new Wyjatek("Nie wskazano rodzaju protokołu.", TypOknaDialogowego.Blad);
            }
            // With no subscribers the command does nothing. Every id is read when the command
            // runs, so the event carries the selections at that moment.
            if (_OnWystawProtokol != null) {
                _OnWystawProtokol(
                    new WystawianieProtokoluZakladkaEventArgs(
                        _ControllerGrupyRodzaje.IdRodzaju,
                        _ControllerOrganizacjeLookup.IdOrganizacji,
                        _PresenterWirtualneMagazynyLookup.IdWirtualnegoMagazynu,
                        _ControllerUzytkownicySTLookup.IdUzytkownikaST,
                        _PresenterZakladka.SYNORIXDlaWystawianegoProtokolu,
                        _PresenterZakladka.ImieDlaWystawianegoProtokolu,
                        _PresenterZakladka.NazwiskoDlaWystawianegoProtokolu,
                        _PresenterZakladka.ElementyDoProtokolu
                    )
                );
            }
        }

        [Command("020", typeof(IWystawianieProtokoluZakladkaPresenter))]
        private void PolecenieWystawianieProtokoluZakladkaAnuluj_OnWykonaj() {
            if (_OnAnuluj != null) {
                _OnAnuluj();
            }
        }
    }
}
