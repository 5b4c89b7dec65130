/*
 * Overrides configuration reads for the Windows client. A few keys return fixed values or default
 * to "N", every other key goes to the base reader unchanged, and error-log writing to the database
 * is switched on.
 */
using System.Windows.Forms;
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Framework
{
    public class KonfiguracjaWin : KonfiguracjaBazowa
    {
        public override string Odczytaj(string nazwa, bool wymagane = true, bool szyfrowane = false)
        {
            switch (nazwa)
            {
                case "SOrganizacjiShowModal":
                // Both keys are read with wymagane forced to false, whatever the caller passed,
                // and a null result from the base becomes "N".
                case "SUzytkownikowStShowModal": return base.Odczytaj(nazwa, false, szyfrowane) ?? "N";
                case "KartotekaAutoWyswietlElementyST": return "N";
                case "KartotekaTylkoElemSTLokFiltr": return "T";
                case "KartotekaTylkoElemSTUSTFiltr": return "T";
                case "MaxIloscWierszySElementow": return "0";
                default: return base.Odczytaj(nazwa, wymagane, szyfrowane);
            }
        }

        public override bool ZapisLoguBledowDoBazy()
        {
            return true;
        }
    }
}
