/*
 * Holds the host program's settings in a name-keyed dictionary and exposes them through typed
 * properties. Values are stored with SetInt, SetStr or the indexer under names from Stale. Each
 * property reads its value back by name and converts it, so a missing name gives null, 0, a
 * fallback or an exception, depending on the property. Setting the database password also keeps a
 * SecureString copy, from which Credential is built. Dispose releases that copy and empties the
 * dictionary.
 */
using System;
using System.Data.SqlClient;
using System.Security;
using ixroRa.Common.Framework;
using ixroRa.Data.Iso.EntityModel;

namespace ixroRa.Common.Utils
{
    public interface IParametryAplikacji
    {
        int GridFontSize { get; }

        string Serwer { get; }

        string Baza { get; }

        string Login { get; }

        SecureString Haslo { get; }

        string HasloStr { get; }

        SqlCredential Credential { get; }

        Guid? IdUzytkownika { get; }
        
        Guid? IdKthAltUzytkownika { get; }

        string LoginUzytkownika { get; }

        string EMailUzytkownika { get; }

        Guid IdFirmy { get; }

        Guid IdKthAltFirmy { get; }

        string NazwaFirmy { get; }

        string AdresFirmy { get; }

        Guid IdOrganizacjiOddzialu { get; }

        int Rok { get; }

        int Miesiac { get; }

        string GetStr(string nazwa);

        Guid? GetUid(string nazwa);

        object this[string nazwa] { get; set; }
    }


    public interface IParametryAplikacjiService
    {
        ParametryAplikacji GetParametry();
    }


    public interface ISupportAppParameters
    {
        IParametryAplikacji ParametryST { set; }
    }
}

namespace ixroRa.Common.Utils
{
    using System.Collections.Generic;

    /// <summary>
    /// Parametry aplikacji przypisywane przez program główny (SetInt/SetStr) pod nazwami ze Stale.
    /// </summary>
    public class ParametryAplikacji : IParametryAplikacji, IDisposable
    {
        /// <summary>
        /// Uses the default case-sensitive comparer; a stored null reads back the same as a missing
        /// name.
        /// </summary>
        private readonly Dictionary<string, object> _Parametry = new Dictionary<string, object>();
        private SecureString _Haslo;

        public void SetInt(string nazwa, int wartosc)
        {
            this[nazwa] = wartosc;
        }

        public void SetStr(string nazwa, string wartosc)
        {
            this[nazwa] = wartosc;
        }

        public object this[string nazwa]
        {
            get
            {
                object wartosc;
                // Unknown names give null instead of throwing, so every typed property starts from
                // null when a setting is absent.
                return _Parametry.TryGetValue(nazwa, out wartosc) ? wartosc : null;
            }
            set
            {
                _Parametry[nazwa] = value;
                // Hasło trzymane także jako SecureString dla SqlCredential.
                if (nazwa == Stale.HASLO_DB)
                {
                    // The previous copy is disposed before it is replaced, so any SqlCredential
                    // built from it earlier can no longer be used.
                    _Haslo?.Dispose();
                    string haslo = value as string;
                    // A non-string value, such as an int, is still stored but leaves Haslo null,
                    // so HasloStr shows its text while Credential returns null.
                    _Haslo = String.IsNullOrEmpty(haslo) ? null : SecureStringHelper.ToSecureString(haslo);
                }
            }
        }

        public string GetStr(string nazwa)
        {
            // Any stored type is turned into text: the int 12 becomes "12", and a missing name
            // gives null.
            return this[nazwa]?.ToString();
        }

        public Guid? GetUid(string nazwa)
        {
            object wartosc = this[nazwa];
            // A Guid is returned as stored, and a string is parsed, where null or empty gives null
            // and malformed text makes the Guid constructor throw FormatException. Any other type
            // gives null.
            if (wartosc is Guid)
                return (Guid)wartosc;
            string str = wartosc as string;
            return String.IsNullOrEmpty(str) ? (Guid?)null : new Guid(str);
        }

        private int GetInt(string nazwa)
        {
            // Convert.ToInt32 gives 0 for a missing name, parses numeric strings and throws
            // FormatException on other text, so Rok and Miesiac read 0 when unset.
            return Convert.ToInt32(this[nazwa]);
        }

        /// <summary>
        /// Falls back to 8 only when the name is absent; a stored "10" goes through GetInt and
        /// gives 10.
        /// </summary>
        public int GridFontSize { get { return this[Stale.WA_GRID_FONT_SIZE] == null ? 8 : GetInt(Stale.WA_GRID_FONT_SIZE); } }

        public string Serwer { get { return GetStr(Stale.SERWER); } }

        public string Baza { get { return GetStr(Stale.BAZA); } }

        public string Login { get { return GetStr(Stale.LOGIN_DB); } }

        public SecureString Haslo { get { return _Haslo; } }

        public string HasloStr { get { return GetStr(Stale.HASLO_DB); } }

        /// <summary>
        /// Each read builds a new SqlCredential from the current Login and the one shared
        /// SecureString.
        /// </summary>
        public SqlCredential Credential { get { return _Haslo == null ? null : new SqlCredential(Login, _Haslo); } }

        public Guid? IdUzytkownika { get { return GetUid(Stale.ID_UZYTKOWNIKA); } }

        public Guid? IdKthAltUzytkownika { get { return GetUid(Stale.ID_KTH_ALT_UZYTKOWNIKA); } }

        public string LoginUzytkownika { get { return GetStr(Stale.UZY_LOGIN); } }

        /// <summary>
        /// Never null: a missing address reads as an empty string.
        /// </summary>
        public string EMailUzytkownika { get { return GetStr(Stale.UZY_ADRES_EMAIL) ?? String.Empty; } }

        /// <summary>
        /// Value throws InvalidOperationException when the entry is missing or empty, as in
        /// IdKthAltFirmy and IdOrganizacjiOddzialu, while the user ids stay nullable.
        /// </summary>
        public Guid IdFirmy { get { return GetUid(Stale.ID_FIRMY).Value; } }

        public Guid IdKthAltFirmy { get { return GetUid(Stale.ID_KTH_ALT_FIRMY).Value; } }

        public string NazwaFirmy { get { return GetStr(Stale.NAZWA_FIRMY); } }

        public string AdresFirmy { get { return GetStr(Stale.ADRES_FIRMY); } }

        public Guid IdOrganizacjiOddzialu { get { return GetUid(Stale.ID_ORGANIZACJI_ODDZIALU).Value; } }

        public int Rok { get { return GetInt(Stale.ROK); } }

        public int Miesiac { get { return GetInt(Stale.MIESIAC); } }

        /// <summary>
        /// Bieżący rok obrachunkowy.
        /// </summary>
        public int IdRokuObrachunkowego { get { return GetInt(Stale.ID_ROKU_OBRACHUNKOWEGO); } }

        /// <summary>
        /// Uchwyt głównego okna programu głównego.
        /// </summary>
        public IntPtr DelphiFormHandle { get { return new IntPtr(GetInt(Stale.MAIN_FORM_HANDLE)); } }

        /// <summary>
        /// Uchwyt obszaru klienta (MDI) głównego okna programu głównego.
        /// </summary>
        public IntPtr DelphiFormClientHandle { get { return new IntPtr(GetInt(Stale.MAIN_FORM_CLIENT_HANDLE)); } }

        public void Dispose()
        {
            // Nulling the field after disposal makes a second Dispose harmless.
            _Haslo?.Dispose();
            _Haslo = null;
            _Parametry.Clear();
        }
    }
}
