/*
 * Holds the detail form for one inventory-sheet element and saves what the user entered.
 * DodajEdytujElementST runs first. It fills the detail presenter and loads the element's codes.
 * Depending on the status, it turns the responsible-user lookup on or off and shows either command
 * 082 (add) or 083 (save). Dodaj and Zapisz later read the same values back from both presenters
 * and the lookup. They pass those values to _ArkuszSpisowyDB. The form state lives in the views
 * and is shared between the setup call and the save calls.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ElementArkuszaSzczegolyController
    /// </summary>
    public sealed class ElementArkuszaSzczegolyController : ControllerBazowy, IElementArkuszaSzczegolyController
    {
        #region Presenter, Services, Controllers

        /// <summary>
        /// Source of Charakterystyka, Uwagi and the assign-to-all flag that Dodaj and Zapisz read.
        /// DodajEdytujElementST fills it.
        /// </summary>
        [PresenterDependency]
        public IElementArkuszaSzczegolyPresenter _PresenterElementArkuszaSzczegoly
        {
            get;
            set;
        }

        /// <summary>
        /// Its KodyElementuArkusza list is sent with both Dodaj and Zapisz. WyswietlKodyElementuST
        /// fills it during DodajEdytujElementST.
        /// </summary>
        [PresenterDependency]
        public IKodyElementuArkuszaListaPresenter _PresenterKodyElementuArkuszaLista
        {
            get;
            set;
        }

        /// <summary>
        /// IdUzytkownikaST becomes the responsible user written by Dodaj and Zapisz. It is cleared
        /// to null when the element's status is not ZTNEW.
        /// </summary>
        [ControllerDependency(typeof(UzytkownicySTLookupController))]
        public IUzytkownicySTLookupController _ControllerUzytkownicySTLookup
        {
            get;
            set;
        }

        /// <summary>
        /// Receives the write: DodajDoArkusza from Dodaj and Edytuj from Zapisz.
        /// </summary>
        [ServiceDependency]
        public IArkuszSpisowyDB _ArkuszSpisowyDB
        {
            get;
            set;
        }

        #endregion


        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            ((IObiektCtrlPres)_ControllerUzytkownicySTLookup).AutoStart = false; // Start kontrolera controllaUzytkownicySTLookup(aktywny) w ElementArkuszaSzczegolyController wywoływany ręcznie - metoda DodajEdytujElementST
        }

        /// <summary>
        /// Reads the current form state, so DodajEdytujElementST must have prepared the presenters
        /// and lookup first. Passes the same seven values as Zapisz, but creates the entry through
        /// DodajDoArkusza.
        /// </summary>
        void IElementArkuszaSzczegolyController.Dodaj(Guid idZakupuInwentWWW, Guid idSElementu)
        {
            _ArkuszSpisowyDB.DodajDoArkusza(
                idZakupuInwentWWW,
                idSElementu,
                _ControllerUzytkownicySTLookup.IdUzytkownikaST,
                _PresenterElementArkuszaSzczegoly.PrzypiszUzytkownikaStWszystkimElem,
                _PresenterElementArkuszaSzczegoly.Charakterystyka,
                _PresenterElementArkuszaSzczegoly.Uwagi,
                _PresenterKodyElementuArkuszaLista.KodyElementuArkusza);
        }

        /// <summary>
        /// Same arguments as Dodaj, sent to Edytuj for an element that is already on the sheet.
        /// </summary>
        void IElementArkuszaSzczegolyController.Zapisz(Guid idZakupuInwentWWW, Guid idSElementu)
        {
            _ArkuszSpisowyDB.Edytuj(
                idZakupuInwentWWW,
                idSElementu,
                _ControllerUzytkownicySTLookup.IdUzytkownikaST,
                _PresenterElementArkuszaSzczegoly.PrzypiszUzytkownikaStWszystkimElem,
                _PresenterElementArkuszaSzczegoly.Charakterystyka,
                _PresenterElementArkuszaSzczegoly.Uwagi,
                _PresenterKodyElementuArkuszaLista.KodyElementuArkusza);
        }

        /// <summary>
        /// dodawanieElementuST picks add mode or edit mode. status decides whether the user lookup
        /// and the characteristic field can be edited.
        /// </summary>
        void IElementArkuszaSzczegolyController.DodajEdytujElementST(bool dodawanieElementuST, Guid idSElementu, Guid? idUzytkownikaST, string symbol, string nazwa, string opis, string charakterystyka, string uwagi, Guid? idZakupuInwentWWW, Guid? idGrupySr, string status)
        {
            // Wraps the element data in a one-item array of an anonymous object with SYMBOL,
            // SE_NAZWA and SE_OPIS. The mode flag is passed as opisWidoczny, so the description
            // shows only when adding.
            _PresenterElementArkuszaSzczegoly.InformacjaSElemWybrany(idSElementu, new object[]
            {
                new
                {
                    SYMBOL = symbol,
                    SE_NAZWA = nazwa,
                    SE_OPIS = opis
                }
            }, dodawanieElementuST);

            // W trakcie edycji elementu jako osoba odpowiedzialna wyświetlany jest aktualnie zapisany uzytkownik ST
            if (status == StatusInwent.ZTNEW)
            {
                // Podpowiedz Uzytkownika ST elementu tylko domyślnie ustawionym podmiotem
                if (idUzytkownikaST.HasValue)
                    _ControllerUzytkownicySTLookup.IdUzytkownikaST = idUzytkownikaST;
                else
                {
                    // Uses a default only when the lookup holds no user yet and the company id
                    // equals the KSA constant. It picks the location's active partner for the
                    // current organization. The unboxing cast needs that parameter to hold a Guid.
                    if (_ControllerUzytkownicySTLookup.IdUzytkownikaST == null && ParametryST.IdFirmy == StaleST.ID_FIRMY_KSA)
                        _ControllerUzytkownicySTLookup.WybierzAktywnegoParneraLokalizacji((Guid)ParametryST[Stale.ID_ORGANIZACJI]);
                }

                ((IObiektCtrlPres)_ControllerUzytkownicySTLookup).Activate();
            }
            else
            {
                // Cleared before deactivation, so Dodaj and Zapisz pass a null user for elements
                // whose status is not ZTNEW.
                _ControllerUzytkownicySTLookup.IdUzytkownikaST = null;
                ((IObiektCtrlPres)_ControllerUzytkownicySTLookup).Deactivate();
            }

            // Overwrites whatever the view still holds from the previously shown element.
            _PresenterElementArkuszaSzczegoly.Charakterystyka = charakterystyka;
            _PresenterElementArkuszaSzczegoly.Uwagi = uwagi;
            // Either id may be null. The codes presenter passes both on to its database call.
            _PresenterKodyElementuArkuszaLista.WyswietlKodyElementuST(idZakupuInwentWWW, idGrupySr);

            // Widoczność komend oraz pól input
            _Sesja.CommandManager.Polecenie("082").Visible = dodawanieElementuST;
            // 082 is visible and enabled only in add mode, and 083 only in edit mode. Exactly one
            // of them is available at a time.
            _Sesja.CommandManager.Polecenie("082").Enabled = dodawanieElementuST;

            _Sesja.CommandManager.Polecenie("083").Visible = !dodawanieElementuST;
            _Sesja.CommandManager.Polecenie("083").Enabled = !dodawanieElementuST;

            _PresenterElementArkuszaSzczegoly.StatusInwentElementu = status;// Blokada edytsji pól w zaleznosci od statusu inwentaryzacji elementu
            _PresenterElementArkuszaSzczegoly.PrzypiszUzytkownikaStWszystkimElem = false;// Domyślnie wartość checkboxa: "Przypisz użytkownika st wszystkim elementom w arkuszu w tym o takim samym charakterze" - ustawiona na false po zakończeniu dodawania lub edytowania elementu
        }
    }
}
