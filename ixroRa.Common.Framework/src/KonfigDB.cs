using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Framework
{
    public sealed class KonfigDB : BaseDAL, IKonfigDB, IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Odczytaj opcję z tabeli IS_OPCJA_G_FIRMY z opcji bieżącej firmy.
        /// </summary>
        /// <param name="nazwa"></param>
        /// <returns></returns>
        public string Odczytaj(string nazwa)
        {
            ixroRa.Common.Utils.DB.IOutParameter ot;

            // The value comes back through an output parameter of up to 2000 characters, for the
            // current company.
            StoredProc("dbo.pc_KONFIG_ODCZYTAJ_WARTOSC_STRING",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_NAZWA", nazwa, SqlDbType.VarChar, 50),
                Parameter("@P_WARTOSC", null, SqlDbType.VarChar, 2000, out ot)
                ).ExecuteNonQuery();

            // A database NULL comes back as DBNull and is returned as null.
            return ot.Value as string;
        }

        /// <summary>
        /// Odczytaj opcję z tabeli IS_OPCJA_G_FIRMY z opcji bieżącej firmy.
        /// </summary>
        /// <param name="nazwa"></param>
        /// <returns></returns>        
        public decimal OdczytajDecimal(string nazwa)
        {
            ixroRa.Common.Utils.DB.IOutParameter ot;

            StoredProc("dbo.pc_KONFIG_ODCZYTAJ_WARTOSC_CURRENCY",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_NAZWA", nazwa, SqlDbType.VarChar, 50),
                Parameter("@P_WARTOSC", null, SqlDbType.Decimal, (byte)18, (byte)2, out ot)
                ).ExecuteNonQuery();

            // Decimal(18,2): for example 1234.567 comes back rounded to two decimal places. A NULL
            // gives 0.
            return ot.Value == null || ot.Value == DBNull.Value ? default(decimal) : (decimal)ot.Value;
        }

        /// <summary>
        /// Odczytaj opcję z tabeli IS_OPCJA_G_FIRMY z opcji bieżącej firmy.
        /// </summary>
        /// <param name="nazwa"></param>
        /// <returns></returns>
        public int OdczytajInteger(string nazwa)
        {
            ixroRa.Common.Utils.DB.IOutParameter ot;

            StoredProc("pc_KONFIG_ODCZYTAJ_WARTOSC_INTEGER",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_NAZWA", nazwa, SqlDbType.VarChar, 50),
                Parameter("@P_WARTOSC", null, SqlDbType.Int, out ot)
                ).ExecuteNonQuery();

            return ot.Value == null || ot.Value == DBNull.Value ? default(int) : (int)ot.Value;
        }


        public void Zapisz(string nazwa, string wartosc)
        {
            // The same text is written both as the value and as its display form.
            StoredProc("pc_KONFIG_ZAPISZ",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika, SqlDbType.UniqueIdentifier),
                Parameter("@P_NAZWA_OPCJI", nazwa, SqlDbType.VarChar, 50),
                Parameter("@P_WARTOSC", wartosc, SqlDbType.VarChar, 2000),
                Parameter("@P_WARTOSC_WYSWIETL", wartosc, SqlDbType.VarChar, 2000)
                ).ExecuteNonQuery();
        }

        /// <summary>
        /// Adres e-mail i nazwę dla konta aplikacji do wysynać poczty
        /// </summary>
        /// <returns></returns>
        public MailAddress AutomatPocztyAdres()
        {
            var email = Odczytaj(Stale.AUTOMAT_ADRES_EMAIL);
            // An empty or whitespace-only address means no sending account and returns null. An
            // invalid format makes the MailAddress constructor throw.
            if (string.IsNullOrWhiteSpace(email))
                return null;
            else
                return new MailAddress(email, "ixroRa - wiadomość wysłana automatycznie - proszę nie odpowiadać");
        }

        public string AutomatPocztyHaslo()
        {
            return Odczytaj(Stale.AUTOMAT_HASLO_EMAIL);
        }

        IParametryAplikacji ISupportAppParameters.ParametryST { set { ParametryST = value; } }
    }

    public static class KonfigDBExtensions
    {
        public static string KOLScanSrvAppCOM(this IKonfigDB konfigDB)
        {
            return konfigDB.Odczytaj("KOLSCAN_SRV_APP");
        }
    }
}
