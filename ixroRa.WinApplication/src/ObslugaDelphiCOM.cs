/*
 * Extension methods that load application parameters into an IDelphiCOM object. KonfigurujCOM
 * hands connection details, the web page, the firm id and the user id to the object's own
 * KonfigurujCOM, then sets the main form handle. Konfiguruj passes connection details with an
 * empty fifth argument, then sets user and firm values one by one. Both finish with
 * PrzypiszParametry, so the common values are always set after the initial configuration call.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.WinApplication
{
  public static class ObslugaDelphiCOM
  {
    private static void PrzypiszParametry(IDelphiCOM delphiCOM, ParametryAplikacji parametryAplikacji)
    {
      // The e-mail parameter is sent only when it is non-empty; a null or empty value skips the
      // call entirely.
      if ( !String.IsNullOrEmpty(parametryAplikacji.EMailUzytkownika) )
      {
        delphiCOM.PrzypiszParametrString(Stale.UZY_ADRES_EMAIL, parametryAplikacji.EMailUzytkownika);
      }

      delphiCOM.PrzypiszParametrGuid(Stale.ID_ORGANIZACJI_ODDZIALU, parametryAplikacji.IdOrganizacjiOddzialu.ToString());

      delphiCOM.PrzypiszParametrInteger(Stale.ROK, parametryAplikacji.Rok);
      delphiCOM.PrzypiszParametrInteger(Stale.MIESIAC, parametryAplikacji.Miesiac);

      delphiCOM.PrzypiszParametrInteger(Stale.WA_GRID_FONT_SIZE, parametryAplikacji.GridFontSize);
    }

    public static void KonfigurujCOM(this IDelphiCOM delphiCOM, String stronaWWW, ParametryAplikacji parametryAplikacji)
    {
      // IdUzytkownika is read through Value, so it must be set before this method is called.
      delphiCOM.KonfigurujCOM(parametryAplikacji.Serwer, parametryAplikacji.Baza, parametryAplikacji.Login, parametryAplikacji.HasloStr, stronaWWW, parametryAplikacji.IdFirmy.ToString(), parametryAplikacji.IdUzytkownika.Value.ToString());
      delphiCOM.PrzypiszParametrInteger(Stale.MAIN_FORM_HANDLE, parametryAplikacji.DelphiFormHandle.ToInt32());

      PrzypiszParametry(delphiCOM, parametryAplikacji);
    }

    public static void Konfiguruj(this IDelphiCOM delphiCOM, ParametryAplikacji parametryAplikacji)
    {
      // The fifth argument is empty here, in the position where KonfigurujCOM passes the web page.
      delphiCOM.Konfiguruj(parametryAplikacji.Serwer, parametryAplikacji.Baza, parametryAplikacji.Login, parametryAplikacji.HasloStr, String.Empty);
      delphiCOM.PrzypiszParametrGuid(Stale.ID_UZYTKOWNIKA, parametryAplikacji.IdUzytkownika.Value.ToString());
      delphiCOM.PrzypiszParametrGuid(Stale.ID_KTH_ALT_UZYTKOWNIKA, parametryAplikacji.IdKthAltUzytkownika.Value.ToString());
      delphiCOM.PrzypiszParametrString(Stale.UZY_LOGIN, parametryAplikacji.LoginUzytkownika);
      delphiCOM.PrzypiszParametrGuid(Stale.ID_FIRMY, parametryAplikacji.IdFirmy.ToString());
	  delphiCOM.PrzypiszParametrGuid(Stale.ID_KTH_ALT_FIRMY, parametryAplikacji.IdKthAltFirmy.ToString());
      delphiCOM.PrzypiszParametrString(Stale.NAZWA_FIRMY, parametryAplikacji.NazwaFirmy);
      delphiCOM.PrzypiszParametrString(Stale.ADRES_FIRMY, parametryAplikacji.AdresFirmy);

      PrzypiszParametry(delphiCOM, parametryAplikacji);
    }
  }
}
