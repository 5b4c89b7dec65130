/*
 * Reads and updates organisation records, mostly through stored procedures and once through a LINQ
 * query on a context. Most read methods send the company id from ParametryST and turn each row
 * into an Organizacja with the private MapRow. MapRow converts "T" flags into booleans and a
 * three-letter PSD code into EnumPSD. Both interface overloads for child organisations route into
 * one private query method, and the shorter one sends no filters. The update methods pass an XML
 * string to a procedure and execute it without reading any result, several of them with a raised
 * command timeout.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Właściwości i metody zarządzające bazą danych tabeli organizacji st_ORGANIZACJE
    /// </summary>
    public sealed class OrganizacjeDB : ObiektDB, IOrganizacjeDB
    {
        public OrganizacjeDB() :
            base()
        {
        }

        public OrganizacjeDB(ISesjaBazowa sesja) :
            base(sesja)
        {
        }

        #region Metody prywatne
        /// <summary>
        /// Mapuje obiekt organizacji z wiersza danych
        /// </summary>
        Organizacja MapRow(IDataRecord rekord)
        {
            // Builds one Organizacja from a result row. The direct casts below (string, Guid) need
            // non-null columns, while the AsNullable and AsString calls are used for the columns
            // that may hold a database null.
            Organizacja org = new Organizacja();

            org.IdOrganizacji = (Guid)rekord["ID_ORGANIZACJI"];
            // A null parent id becomes Guid.Empty, so top-level organisations carry an empty
            // parent rather than null. The branch id on the next line stays nullable instead.
            org.IdOrganizacjiPrzodka = ObiektDB.AsNullable<Guid>(rekord["ID_ORGANIZACJI_PRZODKA"]) ?? Guid.Empty;
            org.IdOrganizacjiOddzialu = ObiektDB.AsNullable<Guid>(rekord["ID_ORGANIZACJI_ODDZIALU"]);
            org.IdKontrahenta = ObiektDB.AsString(rekord["ID_KONTRAHENTA"]);
            org.Nazwa = (string)rekord["ORG_NAZWA"];
            org.NazwaPelna = (string)rekord["ORG_NAZWA_TREE"];
            org.NazwaSkr = ObiektDB.AsString(rekord["KTH_NAZWA_SKR"]);
            org.Kod = ObiektDB.AsString(rekord["ORG_KOD"]);
            // Only the exact text "T" gives true, so "N", "t" or any other value gives false. This
            // line and the two similar flag lines cast directly, so a database null throws.
            org.Magazyn = (string)rekord["ORG_MAGAZYN"] == "T";
            org.MaPotomkow = (string)rekord["MA_POTOMKOW"] == "T";
            // Example: "PPSD" maps to EnumPSD.PunktPSD. Any other text, including a lowercase
            // "ppsd", reaches the default branch and throws, so one row with an unknown code stops
            // the whole mapping call.
            switch ((string)rekord["ORG_ZEWNETRZNY_PSD"])
            {
                case "RPSD":
                    org.ZewnetrznyPSD = EnumPSD.ZawieraPSD;
                    break;
                case "PPSD":
                    org.ZewnetrznyPSD = EnumPSD.PunktPSD;
                    break;
                case "NPSD":
                    org.ZewnetrznyPSD = EnumPSD.NiePSD;
                    break;
                default:
                    throw new ApplicationException("Nieobsługiwany wyróżnik PSD.");
            }
            org.NrTrasy = ObiektDB.AsNullable<int>(rekord["ORG_NR_TRASY"]);
            org.NrPolki = ObiektDB.AsNullable<int>(rekord["ORG_NR_POLKI"]);
            org.SalonikMarket = (string)rekord["SALONIK_MARKET"] == "T";

            return org;
        }

        /// <summary>
        /// Shared body of both WczytajOrganizacjePotomne overloads. Null and empty strings are both
        /// sent as null, so a blank text filter from a form is passed the same way as an omitted
        /// one. The parent id and route number are sent exactly as given.
        /// </summary>
        Organizacje WczytajOrganizacjePotomne(Guid? idOrganizacjiPrzodka, string nazwa, string psd, string idKontrahenta, string nazwaSkr, int? nrTrasy)
        {
            return db
                .StoredProc("dbo.www_S_ORGANIZACJI_LISTA",
                new SqlParameter[]
                {
                    Parametr("@P_ID_FIRMY", ParametryST.IdFirmy),
                    Parametr("@P_ID_ORGANIZACJI_PRZODKA", idOrganizacjiPrzodka),
                    Parametr("@P_NAZWA", string.IsNullOrEmpty(nazwa) ? null : nazwa),
                    Parametr("@P_ZEWNETRZNY_PSD", string.IsNullOrEmpty(psd) ? null : psd),
                    Parametr("@P_ID_KONTRAHENTA", string.IsNullOrEmpty(idKontrahenta) ? null : idKontrahenta),
                    Parametr("@P_KTH_NAZWA_SKR", string.IsNullOrEmpty(nazwaSkr) ? null : nazwaSkr),
                    Parametr("@P_NR_TRASY", nrTrasy)
                })
                .GetList<Organizacja, Organizacje>(MapRow);
        }

        #endregion

        #region IOrganizacjeDB Members

        Organizacje IOrganizacjeDB.WczytajOrganizacjePotomne(Guid? idOrganizacjiPrzodka, string nazwa, string psd, string idKontrahenta, string nazwaSkr, int? nrTrasy)
        {
            return WczytajOrganizacjePotomne(idOrganizacjiPrzodka, nazwa, psd, idKontrahenta, nazwaSkr, nrTrasy);
        }

        Organizacje IOrganizacjeDB.WczytajOrganizacjePotomne(Guid? idOrganizacjiPrzodka)
        {
            // Every filter except the parent id is passed as null, so only the parent id is sent
            // with a value.
            return WczytajOrganizacjePotomne(idOrganizacjiPrzodka, null, null, null, null, null);
        }

        object IOrganizacjeDB.RaportOrganizacje(bool export, Guid idOrganizacji, bool podrzedneLok, Guid? idDokumentuInwentRoot, Guid? idDokumentuInwent, int zakres, bool analizaKodowLok, bool? jednostkaZamknieta)
        {
            // Uses the typed Parameter helper with explicit SQL types. The two boolean flags
            // become one-character values through WyroznikTN.ToChar. The nullable
            // jednostkaZamknieta goes through ToNullableChar, so a null can be sent.
            SqlCommandWrapper cmd = db.StoredProc("RAPORT_ORGANIZACJE",
                new SqlParameter[]
                {
                    Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                    Parameter("@P_ID_ORGANIZACJI", idOrganizacji, SqlDbType.UniqueIdentifier),
                    Parameter("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", WyroznikTN.ToChar(podrzedneLok), SqlDbType.Char, 1),
                    Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", idDokumentuInwentRoot, SqlDbType.UniqueIdentifier),
                    Parameter("@P_ID_DOKUMENTU_INWENT", idDokumentuInwent, SqlDbType.UniqueIdentifier),
                    Parameter("@P_ZAKRES_RAPORTU", zakres, SqlDbType.Int),
                    Parameter("@P_ANALIZA_KODOW_LOK", WyroznikTN.ToChar(analizaKodowLok), SqlDbType.Char, 1),
                    Parameter("@P_JEDNOSTKA_ZAMKNIETA", WyroznikTN.ToNullableChar(jednostkaZamknieta), SqlDbType.Char, 1)
                });

            // The return type is object because the result depends on export. With export the raw
            // DataTable is returned; otherwise the rows become a list through
            // GetList<Organizacja>() without MapRow, so callers must cast according to the flag
            // they passed.
            if (export)
                return cmd.GetDataTable();
            else
                return cmd.GetList<Organizacja>();
        }

        Organizacje IOrganizacjeDB.WczytajMagazyny(Guid? idOrganizacjiOddzialu, string kodMPZ)
        {
            // Unlike WczytajOrganizacjePotomne, kodMPZ is sent as given, so an empty string is not
            // turned into null here. The rows are mapped with MapRow.
            return db
                .StoredProc("dbo.www_S_ORGANIZACJI_MAGAZYNY_LISTA",
                new SqlParameter[]
                {
                    Parametr("@P_ID_FIRMY", ParametryST.IdFirmy),
                    Parametr("@P_ID_ORGANIZACJI_ODDZIALU", idOrganizacjiOddzialu),
                    Parametr("@P_KOD_MPZ", kodMPZ)
                })
                .GetList<Organizacja, Organizacje>(MapRow);
        }

        Organizacja IOrganizacjeDB.MagazynDlaPSD(Guid idOrganizacjiPSD)
        {
            // Reads a single row with GetItem. LokalizacjaUzytkownikaST below uses
            // GetItemOrDefault instead.
            return db.StoredProc("dbo.www_S_ORGANIZACJI_MAGAZYN_PSD",
                new SqlParameter[]
                {
                    Parametr("@P_ID_FIRMY", ParametryST.IdFirmy),
                    Parametr("@P_ID_ORGANIZACJI_PSD", idOrganizacjiPSD)
                })
                .GetItem<Organizacja>(MapRow);
        }

        int? IOrganizacjeDB.IdFirmyFK(out string blad)
        {
            // Takes the company id from ParametryST and reads that organisation's symbol. The
            // method reports problems through the out parameter blad and a null return rather than
            // an exception, except for the query below.
            Guid idFirmy = ParametryST.IdFirmy;
            string symbolFirmy;

            // AsNoTracking is used because the row is only read. Single throws an
            // InvalidOperationException when no organisation, or more than one, has the company
            // id.
            using (OrganizacjeDbContext ctx = Context<OrganizacjeDbContext>())
                symbolFirmy = ctx.Organizacje
                .AsNoTracking()
                .Where(org => org.IdOrganizacji == idFirmy)
                .Select(org => org.Symbol)
                .Single();

            // A null, empty or whitespace-only symbol counts as missing.
            if (string.IsNullOrWhiteSpace(symbolFirmy))
            {
                blad = "Brak symbolu firmy w słowniku organizacji.";
                return null;
            }

            // The fallback -1 is the value the check below treats as failure. Example: a symbol
            // "125" returns 125 with an empty blad, while a symbol that does not parse, or one
            // that parses to a negative number such as "-5", returns null with the message
            // "Niepoprawny symbol".
            int idFirmyFK = Uzytki.TryParseInt32(symbolFirmy, -1);

            if (idFirmyFK < 0)
            {
                blad = "Niepoprawny symbol firmy w słowniku organizacji.";
                return null;
            }
            else
            {
                blad = string.Empty;
                return idFirmyFK;
            }
        }

        Organizacja IOrganizacjeDB.LokalizacjaUzytkownikaST(Guid idUzytkownikaST)
        {
            // Only the user id is sent, with no company id. GetItemOrDefault is used rather than
            // GetItem.
            return db
                .StoredProc("dbo.www_S_UZYTKOWNICY_ST_PROPONOWANA_LOK",
                new SqlParameter[]
                {
                    Parametr("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST)                    
                })
                .GetItemOrDefault<Organizacja>(MapRow);
        }

        Organizacja IOrganizacjeDB.WczytajOrganizacje(Guid? idOrganizacji, string kod, bool? zamknieta)
        {
            // When zamknieta is null, the character '*' is sent; otherwise the flag is sent as its
            // T/N character. The id and code are passed as given, so a caller may search by either
            // one.
            Organizacje list = db.StoredProc("dbo.www_S_ORGANIZACJI_REKORD",
                new SqlParameter[] {
                    Parametr("@P_ID_FIRMY", ParametryST.IdFirmy), 
                    Parametr("@P_ID_ORGANIZACJI", idOrganizacji),
                    Parametr("@P_KOD", kod),
                    Parametr("@P_JEDNOSTKA_ZAMKNIETA", zamknieta.HasValue ? WyroznikTN.ToChar(zamknieta.Value) : '*')
                })
                .GetList<Organizacja, Organizacje>(MapRow);

            // Zero rows gives null and one row gives that row. More rows throw with the count and
            // the code; for example, two rows for code "X1" give "Odnaleziono 2 lokalizacji z
            // kodem "X1"". When searching by id with a null code, the quotes in the message are
            // empty.
            if (list.Count == 0)
                return null;
            else if (list.Count == 1)
                return list[0];
            else
                throw new ApplicationException(
                    string.Format("Odnaleziono {0} lokalizacji z kodem \"{1}\".", list.Count, kod));
        }

        void IOrganizacjeDB.AktualizujOrganizacje(string daneXML)
        {
            SqlCommandWrapper cmd = db
                .StoredProc("dbo.ws_ORGANIZACJE_AKTUALIZUJ",
                new SqlParameter[] {
                    Parametr("@P_ID_FIRMY", ParametryST.IdFirmy), 
                    Parametr("@P_ORGANIZACJE_XML", daneXML)
                });
            // The timeout is raised to 300, the same value DodajPSD and ZamknijPSD use.
            // AktualizujPunkty below keeps the wrapper's default.
            cmd.CommandTimeout = 300;
            cmd.ExecuteNonQuery();
        }

        void IOrganizacjeDB.AktualizujPunkty(string daneXML)
        {
            db.StoredProc("dbo.ws_PUNKTY_AKTUALIZUJ",
                new SqlParameter[] {
                    Parametr("@P_ID_FIRMY", ParametryST.IdFirmy), 
                    Parametr("@P_DANE", daneXML)
                })
                .ExecuteNonQuery();
        }

        void IOrganizacjeDB.DodajPSD(string daneXML)
        {
            // The three PSD methods send only the XML, typed as SqlDbType.Xml, and no company id.
            // This differs from the two Aktualizuj methods, which send the company id and pass the
            // XML through Parametr.
            SqlCommandWrapper cmd = db
                .StoredProc("dbo.ws_KOLD_PSD_DODAJ",
                new SqlParameter[] {
                    new SqlParameter("@P_DANE", daneXML) { SqlDbType = SqlDbType.Xml }
                });
            cmd.CommandTimeout = 300;
            cmd.ExecuteNonQuery();
        }

        void IOrganizacjeDB.ZamknijPSD(string daneXML)
        {
            SqlCommandWrapper cmd = db
                .StoredProc("dbo.ws_KOLD_PSD_ZAMKNIJ",
                new SqlParameter[] {
                    new SqlParameter("@P_DANE", daneXML) { SqlDbType = SqlDbType.Xml }
                });
            cmd.CommandTimeout = 300;
            cmd.ExecuteNonQuery();
        }

        void IOrganizacjeDB.ZmienSynorixDlaPsd(string daneXML)
        {
            SqlCommandWrapper cmd = db
                .StoredProc("dbo.ws_KOLD_PSD_ZMIEN_SYNORIX",
                new SqlParameter[] {
                    new SqlParameter("@P_DANE", daneXML) { SqlDbType = SqlDbType.Xml }
                });
            // Uses a shorter timeout of 60, compared with 300 for adding and closing PSD entries.
            cmd.CommandTimeout = 60;
            cmd.ExecuteNonQuery();
        }

        #endregion
    }
}
