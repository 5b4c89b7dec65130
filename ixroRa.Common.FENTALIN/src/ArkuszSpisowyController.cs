/*
 * Drives the inventory count sheet screen by linking the dictionary browser, the sheet list, its
 * filter, the scan list and the element detail controller, and by switching the sheet view's tabs.
 * WczytajArkuszSpisowy is the shared refresh, called on start, after add, save and delete, and
 * when the filter asks. It reads the firm and organization from the session, turns the filter
 * choice into a status code and loads the list and scanned codes for the same page window. It also
 * sets which of commands 085 and 080 is usable. A scanned surplus code travels to the dictionary
 * tab in the session parameter KOD_SKANU_ELEMENTU. UsunParametrKodSkanu drops it on cancel, after
 * an add and before editing an existing row.
 */
#region Przestrzenie nazw

using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

#endregion

namespace ixroRa.Common.FENTALIN
{
    public sealed class ArkuszSpisowyController :
        ControllerBazowy,
        IArkuszSpisowyController
    {
        [PresenterDependency]
        public IArkuszSpisowyPresenter _PresenterArkuszSpisowy { get; set; }

        [ControllerDependency]
        public ISElementowPrzegladController _ControllerSElementowPrzeglad { get; set; }

        [PresenterDependency]
        public IElementyArkuszaListaPresenter _PresenterElementyArkuszaLista { get; set; }

        [ControllerDependency]
        public IElementArkuszaSzczegolyController _ControllerElementArkuszaSzczegoly { get; set; }

        [PresenterDependency]
        public ISkanyElementowArkuszaListaPresenter _PresenterSkanyElementowArkuszaLista { get; set; }

        [PresenterDependency]
        public IElementyArkuszaFiltrPresenter _PresenterElementyArkuszaFiltr { get; set; }

        [ServiceDependency]
        public IArkuszSpisowyDB _ArkuszSpisowyDB { get; set; }

        [ServiceDependency]
        public IWyborDokumentuInwentDB _WyborDokumentuInwentDB { get; set; }

        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }

        [ServiceDependency]
        public IKodyElementuStDB _KodyElementuStDB { get; set; }

        [ServiceDependency]
        public IPrawaDB _PrawaDB { get; set; }

        public override void Initialize()
        {
            // A picked dictionary element opens in the detail controller with true as the first
            // argument, where the sheet-list handler passes false. No user id or purchase id is
            // passed, the characteristic and notes are empty, and the status is ZTNEW.
            _ControllerSElementowPrzeglad.OnWybranoSElement += () =>
                {
                    var sElement = _ControllerSElementowPrzeglad.SElementWybrany;

                    _ControllerElementArkuszaSzczegoly.DodajEdytujElementST(
                        true,
                        sElement.IdSElementu,
                        null,
                        sElement.Symbol,
                        sElement.Nazwa,
                        sElement.Opis,
                        string.Empty,
                        string.Empty,
                        null,
                        sElement.IdGrupySr,
                        StatusInwent.ZTNEW);

                    _PresenterArkuszSpisowy.PrzejdzNaZakladke(ZakladkaArkusza.ElementArkusza);
                };

            _PresenterElementyArkuszaLista.OnWybranoElementArkuszaSpisowego += () =>
                {
                    // Any pending scanned code is dropped first, so the hint shown for a scanned
                    // surplus does not stay while an existing row is edited.
                    UsunParametrKodSkanu();

                    _ControllerElementArkuszaSzczegoly.DodajEdytujElementST(
                        false,
                        _PresenterElementyArkuszaLista.ElementStArkuszaIdSElementuWybrany,
                        _PresenterElementyArkuszaLista.ElementStArkuszaIdUzytkownikaStWybrany,
                        _PresenterElementyArkuszaLista.ElementStArkuszaSymbolWybrany,
                        _PresenterElementyArkuszaLista.ElementStArkuszaNazwaWybrany,
                        string.Empty,
                        _PresenterElementyArkuszaLista.ElementStArkuszaCharakterystyka,
                        _PresenterElementyArkuszaLista.ElementStArkuszaUwagi,
                        _PresenterElementyArkuszaLista.ElementStArkuszaIdZakupuInwentWwwWybrany,
                        _PresenterElementyArkuszaLista.ElementStArkuszaIdGrupySrWybrany,
                        _PresenterElementyArkuszaLista.ElementStArkuszaStatus);
                    _PresenterArkuszSpisowy.PrzejdzNaZakladke(ZakladkaArkusza.ElementArkusza);
                };

            _PresenterElementyArkuszaLista.OnUsunZArkusza += PresenterElementyArkuszaLista_OnUsunZArkusza;
            // The filter is not started on its own. On the first load WczytajArkuszSpisowy(true)
            // activates it only for users with the all-locations right.
            _PresenterElementyArkuszaFiltr.AutoStart = false;
            // This passes false, so a reload asked for by the filter does not redo the rights
            // check that could force the filter back to surpluses.
            _PresenterElementyArkuszaFiltr.OnWyswietlElementyArkusza += () => { WczytajArkuszSpisowy(false); };

            // Choosing a scanned code stores it and opens the dictionary tab, so the surplus can
            // then be added from there.
            _PresenterSkanyElementowArkuszaLista.OnWybranoSkanElementu += kod =>
                {
                    DodajElementZeSlownika(kod);
                };
        }

        public override void Run()
        {
            base.Run();

            // Only this first load prepares the filter. All later reloads keep whatever the user
            // has chosen.
            WczytajArkuszSpisowy(true);
        }

        private void WczytajArkuszSpisowy(bool przygotujFiltr = false)
        {
            // This stays null outside the KSA firm. The check near the end tests the firm first,
            // and && stops there, so it is not dereferenced then.
            Organizacja organizacja = null;

            if ((Guid)_Sesja.Parametry[Stale.ID_FIRMY] == StaleST.ID_FIRMY_KSA)
            {
                organizacja = _OrganizacjeDB.WczytajOrganizacje(
                    (Guid)_Sesja.Parametry[Stale.ID_ORGANIZACJI],
                    string.Empty,
                    false);

                if (organizacja == null)
                {
                    throw new ApplicationException("Odczyt lokalizacji spisu nie powiódł się.");
                }

                // Filter setup and the scan list apply only to KSA locations that are not
                // SalonikMarket. The location screen sends this same case straight to the sheet
                // and skips the commission screen.
                if (!organizacja.SalonikMarket)
                {
                    if (przygotujFiltr)
                    {
                        // With the right, the filter view is activated for the user to choose.
                        // Without it the filter is forced to surpluses, which gives status -1
                        // below.
                        if (_PrawaDB.OdczytajPrawo("KOLST#WWW#INWENT#SPIS_STANU_KART_WSZYSTKICH_LOK").Wykonanie)
                        {
                            _PresenterElementyArkuszaFiltr.Activate();
                        }
                        else
                        {
                            _PresenterElementyArkuszaFiltr.ElementyArkuszaFiltr = EnumElementyArkuszaFiltr.FiltrNadwyzki;
                        }
                    }

                    _PresenterArkuszSpisowy.PowrotDoKomisjiSpisowej = false;
                }
            }

            // Maps the filter choice: FiltrNadwyzki gives -1, FiltrDoInwent gives 0 and any other
            // value gives 1.
            var statusElementu = 0;

            switch (_PresenterElementyArkuszaFiltr.ElementyArkuszaFiltr)
            {
                case EnumElementyArkuszaFiltr.FiltrNadwyzki:
                    statusElementu = -1;
                    break;

                case EnumElementyArkuszaFiltr.FiltrDoInwent:
                    statusElementu = 0;
                    break;

                default:
                    statusElementu = 1;
                    break;
            }

            // Scanned codes are read for the same StartRowLp and MaximumRows window that the list
            // is loaded with.
            var kodyElementuST = _KodyElementuStDB.WczytajSpisaneKodyElementowST(
                _PresenterElementyArkuszaFiltr.StartRowLp,
                _PresenterElementyArkuszaFiltr.MaximumRows);

            _PresenterElementyArkuszaLista.WczytajArkuszSpisowy(
                statusElementu,
                kodyElementuST,
                _PresenterElementyArkuszaFiltr.StartRowLp,
                _PresenterElementyArkuszaFiltr.MaximumRows);

            // Approve (085) is enabled only when the list has rows and is shown only for status 0
            // or 1. Finish (080) is shown only for surpluses (-1), so exactly one of the two is
            // visible at a time.
            _PresenterArkuszSpisowy.Polecenie("085").Enabled =
                _PresenterElementyArkuszaLista.IloscElementowStArkusza > 0;

            _PresenterArkuszSpisowy.Polecenie("085").Visible =
                statusElementu >= 0;

            _PresenterArkuszSpisowy.Polecenie("080").Visible =
                statusElementu < 0;

            if ((Guid)_Sesja.Parametry[Stale.ID_FIRMY] == StaleST.ID_FIRMY_KSA &&
                !organizacja.SalonikMarket)
            {
                _PresenterSkanyElementowArkuszaLista.WczytajSkanyElementowArkusza(StatusInwent.ZTNEW, kodyElementuST);
            }
        }

        /// <summary>
        /// Adds the dictionary element selected in the browser under a new Guid, reloads the list
        /// and consumes the scanned code. It then returns to the sheet tab.
        /// </summary>
        [Command("082", true)]
        void PolecenieArkuszSpisowyDodaj_OnWykonaj()
        {
            _ControllerElementArkuszaSzczegoly.Dodaj(
                Guid.NewGuid(),
                _ControllerSElementowPrzeglad.SElementWybrany.IdSElementu);

            WczytajArkuszSpisowy();

            UsunParametrKodSkanu();

            _PresenterArkuszSpisowy.PrzejdzNaZakladke(ZakladkaArkusza.ArkuszSpisowy);
        }

        /// <summary>
        /// Saving needs a selected row, and an index below zero means none.
        /// </summary>
        [Command("083", true)]
        void PolecenieArkuszSpisowyZapisz_OnWykonaj()
        {
            if (_PresenterElementyArkuszaLista.ElementStArkuszaIndeksWybrany < 0)
            {
                throw new ApplicationException("Nie zaznaczono elementu ST w arkuszu spisowym.");
            }

            _ControllerElementArkuszaSzczegoly.Zapisz(
                _PresenterElementyArkuszaLista.ElementStArkuszaIdZakupuInwentWwwWybrany,
                _PresenterElementyArkuszaLista.ElementStArkuszaIdSElementuWybrany);

            // The index is read before the reload repopulates the list and is put back afterwards
            // by position, not by id. If row 3 was selected, row 3 is selected again.
            var indeksWybrany = _PresenterElementyArkuszaLista.ElementStArkuszaIndeksWybrany;

            WczytajArkuszSpisowy();

            _PresenterElementyArkuszaLista.ElementStArkuszaIndeksWybrany = indeksWybrany;

            _PresenterArkuszSpisowy.PrzejdzNaZakladke(ZakladkaArkusza.ArkuszSpisowy);
        }

        [Command("084", true)]
        void PolecenieArkuszSpisowyAnuluj_OnWykonaj()
        {
            UsunParametrKodSkanu();

            _PresenterArkuszSpisowy.PrzejdzNaZakladke(ZakladkaArkusza.ArkuszSpisowy);
        }

        /// <summary>
        /// An empty sheet is rejected before anything is approved. After approval the end date goes
        /// into the session.
        /// </summary>
        [Command("085", typeof(IArkuszSpisowyPresenter))]
        void PolecenieArkuszSpisowyZatwierdz_OnWykonaj()
        {
            if (_PresenterElementyArkuszaLista.IloscElementowStArkusza == 0)
            {
                throw new ApplicationException("Nie można zatwierdzić pustego arkusza spisowego.");
            }

            DateTime dataZakonczenia;

            _ArkuszSpisowyDB.Zatwierdz(out dataZakonczenia);

            _Sesja.Parametry[Stale.SLI_DATA_ZAKONCZENIA_SPISU] = dataZakonczenia;

            // The root inventory document decides the next step. A quantity count of dictionary
            // elements moves to the print tab in this view; any other kind loads the separate
            // print view.
            var inwentaryzacja = _WyborDokumentuInwentDB.WczytajInwentaryzacje(
                (Guid)_Sesja.Parametry[Stale.ID_DOKUMENTU_INWENT_ROOT]);

            var rodzajInwentaryzacji = inwentaryzacja.RodzajInwentaryzacjiWWW;

            if (rodzajInwentaryzacji == RodzajInwentaryzacjiWWW.SpisIlosciowySElementow)
            {
                _PresenterArkuszSpisowy.PrzejdzNaZakladke(ZakladkaArkusza.WydrukArkusza);
            }
            else
            {
                ViewManager.Load<IWydrukArkuszaView>(null);
            }
        }

        /// <summary>
        /// For KSA, finishing is blocked while the scan list still holds scanned codes. Once it
        /// goes through, the sheet is approved, its end date is dropped and location selection is
        /// loaded.
        /// </summary>
        [Command("080", typeof(IArkuszSpisowyPresenter))]
        void PolecenieArkuszSpisowyZakoncz_OnWykonaj()
        {
            if ((Guid)_Sesja.Parametry[Stale.ID_FIRMY] == StaleST.ID_FIRMY_KSA &&
                _PresenterSkanyElementowArkuszaLista.IloscSkanowElementow > 0)
            {
                throw new ApplicationException("Nie dodano do arkusza wszystkich nadwyżek na podstawie zeskanowanych kodów.");
            }

            DateTime dataZakonczenia;

            _ArkuszSpisowyDB.Zatwierdz(out dataZakonczenia);

            ViewManager.Load<IWyborLokalizacjiInwentView>(null);
        }

        /// <summary>
        /// Opens the dictionary tab without a code, which also clears any pending scanned code.
        /// </summary>
        [Command("079", typeof(IArkuszSpisowyPresenter))]
        void PolecenieArkuszSpisowySElem_OnWykonaj()
        {
            DodajElementZeSlownika(null);
        }

        /// <summary>
        /// Tolerates a missing parameter and resets the sheet view's info text by passing null.
        /// </summary>
        private void UsunParametrKodSkanu()
        {
            _Sesja.Parametry.UsunParametrJesliIstnieje(StaleInwent.KOD_SKANU_ELEMENTU);

            _PresenterArkuszSpisowy.Informacja(null);
        }

        /// <summary>
        /// A null or empty code is handled like no code, so "" clears the pending scan. Any other
        /// code is stored and announced in the info line. Both paths end on the dictionary tab.
        /// </summary>
        private void DodajElementZeSlownika(string kod)
        {
            if (string.IsNullOrEmpty(kod))
            {
                UsunParametrKodSkanu();
            }
            else
            {
                _Sesja.Parametry[StaleInwent.KOD_SKANU_ELEMENTU] = kod;

                _PresenterArkuszSpisowy.Informacja(
                    string.Format("Kod zeskanowanej nadwyżki wybrany do dodania: {0}.", kod));
            }

            _PresenterArkuszSpisowy.PrzejdzNaZakladke(ZakladkaArkusza.SElementow);
        }

        /// <summary>
        /// Removes the row by its purchase id and reloads without preparing the filter.
        /// </summary>
        void PresenterElementyArkuszaLista_OnUsunZArkusza(Guid idZakupuInwentWWW)
        {
            _ArkuszSpisowyDB.UsunZArkusza(idZakupuInwentWWW);

            WczytajArkuszSpisowy(false);
        }
    }
}
