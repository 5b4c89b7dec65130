/*
 * Sits between the equipment filter presenter and three lookups: users, organizations and codes.
 * When the presenter's display command fires, it checks the code choice, adds the chosen code,
 * user and organization to the filter arguments, and passes them on through its own
 * OnWyswietlWyposazenie. When the session has a virtual warehouse, a user is required, and the
 * display command stays disabled until one is chosen.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class WyposazenieFiltrController : ControllerBazowy, IWyposazenieFiltrController
    {
        [PresenterDependency]
        public IWyposazenieFiltrPresenter _PresenterWyposazenieFiltr { get; set; }

        [ControllerDependency(typeof(UzytkownicySTLookupController))]
        public IUzytkownicySTLookupController _ControllerUzytkownicySTLookup { get; set; }

        [ControllerDependency]
        public IOrganizacjeLookupController _ControllerOrganizacjeLookup { get; set; }

        [PresenterDependency]
        public ISKodowLookupPresenter _PresenterSKodowLookup { get; set; }

        public override void Initialize()
        {
            _PresenterWyposazenieFiltr.OnWyswietlWyposazenie += new Action<WyposazenieFiltrEventArgs>(PresenterWyposazenieFiltr_OnWyswietlWyposazenie);
            _ControllerUzytkownicySTLookup.DostepniUzytkownicyST = DostepniUzytkownicyST.SprawdzeniePrawaWM;

            _ControllerUzytkownicySTLookup.OnWybranoUzytkownikaST += new Action(ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST);
        }

        public override void Run()
        {
            base.Run();

            // A user from the session is preselected only when the session also has a virtual
            // warehouse. The handler call below then sets the display command's initial state.
            if (_Sesja.Parametry.IdWirtualnegoMagazynu() != null)
            {
                if (_Sesja.Parametry.IdUzytkownikaST() != null)
                    _ControllerUzytkownicySTLookup.IdUzytkownikaST = _Sesja.Parametry.IdUzytkownikaST().Value;
            }
            
            ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST();
        }

        public override void Activate()
        {
            base.Activate();

            // The code list is loaded only while no code is chosen, so reactivation keeps the
            // earlier choice.
            if (_PresenterSKodowLookup.Kod == null)
                _PresenterSKodowLookup.WyswietlSKodow(false, false, true);
        }

        private event Action<WyposazenieFiltrEventArgs> _OnWyswietlWyposazenie;
        event Action<WyposazenieFiltrEventArgs> IWyposazenieFiltrController.OnWyswietlWyposazenie
        {
            add { _OnWyswietlWyposazenie += value; }
            remove { _OnWyswietlWyposazenie -= value; }
        }

        private void PresenterWyposazenieFiltr_OnWyswietlWyposazenie(WyposazenieFiltrEventArgs e)
        {
            if (_OnWyswietlWyposazenie != null)
            {
                // NumerKodu is never null here because the presenter replaces null with an empty
                // string. A typed number with no code kind chosen is rejected with an error
                // dialog.
                if (e.NumerKodu.Length > 0 && (_PresenterSKodowLookup.Kod.IdKodu == StaleST.ID_BRAK_LOOKUP))
                    throw new Wyjatek("Nie wybrano rodzaju kodu.", TypOknaDialogowego.Blad);

                e.Kod = _PresenterSKodowLookup.Kod;
                e.IdUzytkownikaST = _ControllerUzytkownicySTLookup.IdUzytkownikaST;
                e.IdOrganizacjiLok = _ControllerOrganizacjeLookup.IdOrganizacji;

                // A missing user is an error only when the session has a virtual warehouse, which
                // matches the command state set below.
                if (e.IdUzytkownikaST == null)
                {
                    if (_Sesja.Parametry.IdWirtualnegoMagazynu() != null)
                        throw new ApplicationException("Nie wskazano użytkownika wyposażenia.");
                }

                _OnWyswietlWyposazenie(e);
            }
        }

        private void ControllerUzytkownicySTLookup_OnWybranoUzytkownikaST()
        {
            var komenda = _PresenterWyposazenieFiltr.Polecenie("062");

            if (_Sesja.Parametry.IdWirtualnegoMagazynu() != null)
                komenda.Enabled = _ControllerUzytkownicySTLookup.IdUzytkownikaST != null;
            else
                komenda.Enabled = true;
        }
    }
}
