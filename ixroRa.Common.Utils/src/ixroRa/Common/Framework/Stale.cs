/*
 * Shared string constants. Date formats and database-action strings are forwarded from FormatST
 * and AkcjaDB, and the named keys' text equals their field names. There are also Polish
 * message-box captions and file-dialog filter strings.
 */
namespace ixroRa.Common.Framework
{
    using ixroRa.Common.Utils;

    public static class Stale
    {
        /// <summary>
        /// These are getters, so each access reads the current FormatST value instead of a copy
        /// taken at startup.
        /// </summary>
        public static string FORMAT_DATY { get { return FormatST.FORMAT_DATY; } }
        public static string FORMAT_GODZ { get { return FormatST.FORMAT_GODZ; } }
        public static string FORMAT_DATA_CZAS { get { return FormatST.FORMAT_DATA_CZAS; } }
        public static string FORMAT_WALUTA { get { return FormatST.FORMAT_WALUTA; } }

        /// <summary>
        /// Forwarded in the same way from AkcjaDB.
        /// </summary>
        public static string STR_INSERT { get { return AkcjaDB.STR_INSERT; } }
        public static string STR_UPDATE { get { return AkcjaDB.STR_UPDATE; } }
        public static string STR_DELETE { get { return AkcjaDB.STR_DELETE; } }
        public static string STR_BROWSE { get { return AkcjaDB.STR_BROWSE; } }

        /// <summary>
        /// Declared static readonly rather than const, so other assemblies read the value at run
        /// time instead of compiling it into their own code.
        /// </summary>
        public static readonly string MAIN_FORM_HANDLE = "MAIN_FORM_HANDLE";
        public static readonly string MAIN_FORM_CLIENT_HANDLE = "MAIN_FORM_CLIENT_HANDLE";
        public static readonly string REPORT_EMBEDDED_RESOURCE = "REPORT_EMBEDDED_RESOURCE";
        /// <summary>
        /// Unlike the keys around it, this value is the browser's blank page address rather than a
        /// key equal to its field name.
        /// </summary>
        public static readonly string ABOUT_BLANK = "about:blank";

        /// <summary>
        /// Each key below has text identical to its field name. Changing either side separates the
        /// two, and any stored data keyed by the old text would no longer match.
        /// </summary>
        public static readonly string GUID_SESJI = "GUID_SESJI";
        public static readonly string LICZNIK_SESJI = "LICZNIK_SESJI";

        public static readonly string SERWER = "SERWER";
        public static readonly string BAZA = "BAZA";
        public static readonly string LOGIN_DB = "LOGIN_DB";
        public static readonly string HASLO_DB = "HASLO_DB";

        public static readonly string ROK = "ROK";
        public static readonly string MIESIAC = "MIESIAC";
        public static readonly string ID_ROKU_OBRACHUNKOWEGO = "ID_ROKU_OBRACHUNKOWEGO";

        public static readonly string ID_FIRMY = "ID_FIRMY";
        public static readonly string ID_KONTRAHENTA_FIRMY = "ID_KONTRAHENTA_FIRMY";
        public static readonly string ID_KTH_ALT_FIRMY = "ID_KTH_ALT_FIRMY";
        public static readonly string NAZWA_FIRMY = "NAZWA_FIRMY";
        public static readonly string ADRES_FIRMY = "ADRES_FIRMY";
        public static readonly string ID_ORGANIZACJI_ODDZIALU = "ID_ORGANIZACJI_ODDZIALU";

        public static readonly string ID_UZYTKOWNIKA = "ID_UZYTKOWNIKA";
        public static readonly string ID_UZYTKOWNIKA_KONTEKST = "ID_UZYTKOWNIKA_KONTEKST";
        public static readonly string ID_KTH_ALT_UZYTKOWNIKA = "ID_KTH_ALT_UZYTKOWNIKA";
        public static readonly string UZY_LOGIN = "UZY_LOGIN";
        public static readonly string UZY_LOGIN_KONTEKST = "UZY_LOGIN_KONTEKST";
        public static readonly string UZY_ADRES_EMAIL = "UZY_ADRES_EMAIL";
        public static readonly string ID_UZYTKOWNIKA_ST = "ID_UZYTKOWNIKA_ST";

        public static readonly string ADRES_STRONY_GLOWNEJ = "ADRES_STRONY_GLOWNEJ";
        public static readonly string MENU_STRONY_GLOWNEJ = "MENU_STRONY_GLOWNEJ";
        public static readonly string WA_GRID_FONT_SIZE = "WA_GRID_FONT_SIZE";
        public static readonly string AUTOMAT_ADRES_EMAIL = "AUTOMAT_ADRES_EMAIL";
        public static readonly string AUTOMAT_HASLO_EMAIL = "AUTOMAT_HASLO_EMAIL";

        public static readonly string ID_DOKUMENTU_INWENT_ROOT = "ID_DOKUMENTU_INWENT_ROOT";
        public static readonly string ROK_FIRMA = "ROK_FIRMA";
        public static readonly string ID_DOKUMENTU_INWENT = "ID_DOKUMENTU_INWENT";
        public static readonly string ORG_NAZWA_MPZ = "ORG_NAZWA_MPZ";
        public static readonly string ORG_KOD_MPZ = "ORG_KOD_MPZ";
        public static readonly string ID_ORGANIZACJI = "ID_ORGANIZACJI";

        public static readonly string ID_SPISU_LOKALIZACJI_ALT = "ID_SPISU_LOKALIZACJI_ALT";
        public static readonly string ORG_NAZWA = "ORG_NAZWA";
        public static readonly string ORG_KOD_MPZ_LOKALIZACJI = "ORG_KOD_MPZ_LOKALIZACJI";
        public static readonly string SLI_LP_MODYFIKACJI = "SLI_LP_MODYFIKACJI";
        public static readonly string SLI_DATA_ZAKONCZENIA_SPISU = "SLI_DATA_ZAKONCZENIA_SPISU";

        public static readonly string ID_WIRTUALNEGO_MAGAZYNU = "ID_WIRTUALNEGO_MAGAZYNU";
        public static readonly string WM_NAZWA_MAGAZYNU = "WM_NAZWA_MAGAZYNU";
    }

    /// <summary>
    /// Caption texts in Polish for information, question, warning and error messages.
    /// </summary>
    public static class MessageCaption
    {
        public static readonly string INFORMATION = "Informacja";
        public static readonly string QUESTION = "Pytanie";
        public static readonly string WARNING = "Ostrzeżenie";
        public static readonly string ERROR = "Błąd";
    }

    /// <summary>
    /// Each filter follows the file-dialog format of alternating description and pattern separated
    /// by '|', with several patterns in one entry joined by ';'.
    /// </summary>
    public static class FileNameFilterString
    {
        /// <summary>
        /// Two entries: the .xlsx format first, so it is the first choice offered, then the older
        /// .xls format.
        /// </summary>
        public static readonly string Excel = "Skoroszyt programu Excel|*.xlsx|Skoroszyt programu Excel 97-2003|*.xls";
        public static readonly string CSV = "Pliki CSV|*.csv";
        public static readonly string PDF = "Pliki PDF|*.pdf";
        public static readonly string XML = "Dane XML|*.xml";
        /// <summary>
        /// Six entries joined by concatenation, and each piece ends with '|' except the last. The
        /// .png and .tif patterns appear only in the combined picture entry.
        /// </summary>
        public static readonly string Images = "Bitmap Files|*.bmp|" +
            "Graphics Interchange Format|*.gif|" +
            "JPEG File Interchange Format|*.jpg;*.jpeg|" +
            "Icon Files|*.ico|" +
            "All Picture Files|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png;*.tif|" +
            "All Files|*.*";
    }
}
