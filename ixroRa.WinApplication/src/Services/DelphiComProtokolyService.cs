using System;
using System.Windows.Forms;
using DevExpress.Mvvm;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.Services
{
    /// <summary>
    /// Klucze, pod którymi formularze rejestrują usługi IDelphiCOMService.
    /// </summary>
    public static class DelphiCOMServiceKey
    {
        public const string PROTOKOLY = "DelphiCOMService:Protokoly";
    }

    /// <summary>
    /// Otwiera widoki protokołów starszej ścieżki (Form_Bazowa z prezenterem: "ProtokolPrzeglad",
    /// "SkanDokumentu", "RaportWin") tak, jak robi to IDelphiCOM.Show: sesja tej ścieżki dostaje
    /// połączenie, firmę, użytkownika i okres z parametrów aplikacji, a okno otwiera WindowServiceST
    /// jako modalne okno właściciela.
    /// </summary>
    public sealed class DelphiComProtokolyService : IDelphiCOMService
    {
        private readonly IWin32Window _Owner;
        private readonly ParametryAplikacji _ParametryST;

        public DelphiComProtokolyService(IWin32Window owner, ParametryAplikacji parametryST)
        {
            _Owner = owner;
            _ParametryST = parametryST;
        }

        private void KonfigurujSesje()
        {
            ParametryBazowe parametry = (ParametryBazowe)UstawieniaWinApp.Sesja.Parametry;
            parametry[Stale.SERWER] = _ParametryST.Serwer;
            parametry[Stale.BAZA] = _ParametryST.Baza;
            parametry[Stale.LOGIN_DB] = _ParametryST.Login;
            parametry[Stale.HASLO_DB] = _ParametryST.HasloStr;
            parametry[Stale.ID_FIRMY] = _ParametryST.IdFirmy;
            parametry[Stale.ID_KTH_ALT_FIRMY] = _ParametryST.IdKthAltFirmy;
            parametry[Stale.NAZWA_FIRMY] = _ParametryST.NazwaFirmy;
            parametry[Stale.ADRES_FIRMY] = _ParametryST.AdresFirmy;
            parametry[Stale.ID_UZYTKOWNIKA] = _ParametryST.IdUzytkownika;
            parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA] = _ParametryST.IdKthAltUzytkownika;
            parametry[Stale.UZY_LOGIN] = _ParametryST.LoginUzytkownika;
            parametry[Stale.UZY_ADRES_EMAIL] = _ParametryST.EMailUzytkownika;
            parametry[Stale.ID_ORGANIZACJI_ODDZIALU] = _ParametryST.IdOrganizacjiOddzialu;
            parametry[Stale.ROK] = _ParametryST.Rok;
            parametry[Stale.MIESIAC] = _ParametryST.Miesiac;
            parametry[Stale.WA_GRID_FONT_SIZE] = _ParametryST.GridFontSize;
        }

        public void Show(string target, object parameter)
        {
            KonfigurujSesje();
            WindowServiceST windowService = new WindowServiceST(_Owner.Handle.ToInt32());
            // Prezentery otwierają dalsze widoki (np. "RaportWin") przez usługę okien Delphi COM,
            // zarejestrowaną na czas pokazania widoku.
            bool rejestracja = ServiceContainer.Default.GetService<IWindowService>(ServiceKey.DELPHI_COM_WINDOW_SERVICE) == null;
            if (rejestracja)
                ServiceContainer.Default.RegisterService(ServiceKey.DELPHI_COM_WINDOW_SERVICE, windowService);
            try
            {
                windowService.Show(target, null, parameter, null);
            }
            finally
            {
                if (rejestracja)
                    ServiceContainer.Default.UnregisterService(windowService);
            }
        }
    }
}
