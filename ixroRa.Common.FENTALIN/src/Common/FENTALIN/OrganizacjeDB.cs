/*
 * Loads and updates organization records for the current firm through stored procedures and, in
 * IdFirmyFK, a database context. Most read methods build a SqlParameter array starting with
 * ParametryST.IdFirmy and turn the rows into Organizacja objects through the shared MapRow, so
 * their results follow MapRow's column rules. The update methods pass an XML document in one Xml
 * parameter and read no results. The public operations are explicit interface implementations,
 * reachable only through IOrganizacjeDB, and ParametryST must be set through ISupportAppParameters
 * before any method that reads IdFirmy.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
    public sealed class OrganizacjeDB : BaseDAL, IOrganizacjeDB, ISupportAppParameters
    {
        #region Implementacja IOrganizacjeDB

        /// <summary>
        /// Columns read with direct casts must be non-null in the row, or the cast throws; nullable
        /// columns go through AsNullable or AsString. Flag columns become true only for the exact
        /// value "T", so any other value, lowercase "t" included, gives false.
        /// </summary>
        private Organizacja MapRow(IDataRecord rekord)
        {
            var organizacja = new Organizacja
                              {
                                  IdOrganizacji = (System.Guid)rekord["ID_ORGANIZACJI"],
                                  IdOrganizacjiPrzodka = (System.Guid)rekord["ID_ORGANIZACJI_PRZODKA"],
                                  IdOrganizacjiOddzialu = AsNullable<System.Guid>(rekord["ID_ORGANIZACJI_ODDZIALU"]),
                                  IdKontrahenta = AsString(rekord["ID_KONTRAHENTA"]),
                                  Nazwa = (string)rekord["ORG_NAZWA"],
                                  NazwaPelna = (string)rekord["ORG_NAZWA_TREE"],
                                  NazwaSkr = AsString(rekord["KTH_NAZWA_SKR"]),
                                  Kod = AsString(rekord["ORG_KOD"]),
                                  Magazyn = ((string)rekord["ORG_MAGAZYN"] == "T"),
                                  MaPotomkow = ((string)rekord["MA_POTOMKOW"] == "T")
                              };

            // Any other ORG_ZEWNETRZNY_PSD value, a different letter case included, throws
            // ApplicationException instead of leaving ZewnetrznyPSD unset.
            switch ((string)rekord["ORG_ZEWNETRZNY_PSD"])
            {
            case "RPSD":
                organizacja.ZewnetrznyPSD = EnumPSD.ZawieraPSD;
                break;
            case "PPSD":
                organizacja.ZewnetrznyPSD = EnumPSD.PunktPSD;
                break;
            case "NPSD":
                organizacja.ZewnetrznyPSD = EnumPSD.NiePSD;
                break;
            default:
                throw new ApplicationException("Nieobsługiwany wyróżnik PSD.");
            }
            organizacja.NrTrasy = AsNullable<int>(rekord["ORG_NR_TRASY"]);
            organizacja.NrPolki = AsNullable<int>(rekord["ORG_NR_POLKI"]);
            organizacja.SalonikMarket = ((string)rekord["SALONIK_MARKET"] == "T");
            return organizacja;
        }

        /// <summary>
        /// Both interface overloads share this method. Empty string filters are sent as null, the
        /// same value the short overload sends, so an empty filter and an omitted one reach the
        /// procedure alike; idOrganizacjiPrzodka and nrTrasy are passed as given, null included.
        /// </summary>
        private Organizacje WczytajOrganizacjePotomne(System.Guid? idOrganizacjiPrzodka, string nazwa, string psd,
                                                      string idKontrahenta, string nazwaSkr, int? nrTrasy) {
            SqlParameter[] spc = { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ID_ORGANIZACJI_PRZODKA", idOrganizacjiPrzodka, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_NAZWA", string.IsNullOrEmpty(nazwa) ? null : nazwa,
                                             SqlDbType.VarChar, 70),
                                   Parameter("@P_ZEWNETRZNY_PSD",
                                             string.IsNullOrEmpty(psd) ? null : psd, SqlDbType.VarChar, 5),
                                   Parameter("@P_ID_KONTRAHENTA",
                                             string.IsNullOrEmpty(idKontrahenta) ? null : idKontrahenta,
                                             SqlDbType.VarChar, 100),
                                   Parameter("@P_KTH_NAZWA_SKR",
                                             string.IsNullOrEmpty(nazwaSkr) ? null : nazwaSkr, SqlDbType.VarChar, 30),
                                   Parameter("@P_NR_TRASY", nrTrasy, SqlDbType.Int)
                                 };
            return StoredProc("www_S_ORGANIZACJI_LISTA", spc).GetList<Organizacja,Organizacje>(MapRow);
        }

        Organizacje IOrganizacjeDB.WczytajOrganizacjePotomne(System.Guid? idOrganizacjiPrzodka, string nazwa, string psd,
                                                             string idKontrahenta, string nazwaSkr, int? nrTrasy)
        {
            return WczytajOrganizacjePotomne(idOrganizacjiPrzodka, nazwa, psd, idKontrahenta, nazwaSkr, nrTrasy);
        }

        /// <summary>
        /// Sends null for every filter except the parent id.
        /// </summary>
        Organizacje IOrganizacjeDB.WczytajOrganizacjePotomne(System.Guid? idOrganizacjiPrzodka)
        {
            return WczytajOrganizacjePotomne(idOrganizacjiPrzodka, null, null, null, null, null);
        }

        /// <summary>
        /// Returns object: a DataTable when export is true, otherwise the list that
        /// GetList&lt;Organizacja&gt;() builds without MapRow, so callers must check the runtime
        /// type. The flags go as single chars through ToChar, and jednostkaZamknieta through
        /// ToNullableChar, so it may be null.
        /// </summary>
        object IOrganizacjeDB.RaportOrganizacje(bool export, System.Guid idOrganizacji, bool podrzedneLok,
                                                System.Guid? idDokumentuInwentRoot, System.Guid? idDokumentuInwent,
                                                int zakres, bool analizaKodowLok, bool? jednostkaZamknieta)
        {
            SqlParameter[] spc = { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ID_ORGANIZACJI", idOrganizacji, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", podrzedneLok.ToChar(),SqlDbType.Char, 1),
                                   Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", idDokumentuInwentRoot, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ID_DOKUMENTU_INWENT", idDokumentuInwent, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ZAKRES_RAPORTU", zakres, SqlDbType.Int),
                                   Parameter("@P_ANALIZA_KODOW_LOK", analizaKodowLok.ToChar(), SqlDbType.Char, 1),
                                   Parameter("@P_JEDNOSTKA_ZAMKNIETA", jednostkaZamknieta.ToNullableChar(), SqlDbType.Char, 1)
                                 };
            var command = StoredProc("RAPORT_ORGANIZACJE", spc);
            if (export)
                return command.GetDataTable();
            return command.GetList<Organizacja>();
        }

        /// <summary>
        /// Uses the same MapRow as the child list, so its column rules apply to this procedure's
        /// rows too.
        /// </summary>
        Organizacje IOrganizacjeDB.WczytajMagazyny(System.Guid? idOrganizacjiOddzialu, string kodMPZ)
        {
            SqlParameter[] spc = { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ID_ORGANIZACJI_ODDZIALU", idOrganizacjiOddzialu,
                                             SqlDbType.UniqueIdentifier),
                                   Parameter("@P_KOD_MPZ", kodMPZ, SqlDbType.VarChar, 10)
                                 };
            return StoredProc("www_S_ORGANIZACJI_MAGAZYNY_LISTA", spc).GetList<Organizacja,Organizacje>(MapRow);
        }

        Organizacja IOrganizacjeDB.MagazynDlaPSD(System.Guid idOrganizacjiPSD)
        {
            SqlParameter[] spc = { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ID_ORGANIZACJI_PSD", idOrganizacjiPSD, SqlDbType.UniqueIdentifier)
                                 };
            return StoredProc("www_S_ORGANIZACJI_MAGAZYN_PSD", spc).GetItem<Organizacja>(MapRow);
        }

        /// <summary>
        /// Reads the Symbol of the organization whose id equals the firm id and returns it as a
        /// number. blad is set on every path: a message when null is returned, string.Empty on
        /// success. Example: symbol "12" returns 12, while a blank symbol or one that does not
        /// parse returns null with a message.
        /// </summary>
        int? IOrganizacjeDB.IdFirmyFK(out string blad) {
            System.Guid idFirmy = ParametryST.IdFirmy;
            string symbol;
            using (var entities = DatabaseContext<OrganizacjeDbContext>()) {
                // Single throws if no organization or more than one has this id; the context is
                // disposed right after the read.
                symbol = entities.Organizacje.AsNoTracking().Where(org => org.IdOrganizacji == idFirmy).Select(org => org.Symbol).Single();
            }
            if (string.IsNullOrWhiteSpace(symbol)) {
                blad = "Brak symbolu firmy w słowniku organizacji.";
                return null;
            }
            // -1 is the fallback, so any negative result, whether a parse failure or a symbol such
            // as "-5", gives the second error.
            int numer = symbol.TryParseInt32(-1);
            if (numer < 0) {
                blad = "Niepoprawny symbol firmy w słowniku organizacji.";
                return null;
            }
            blad = string.Empty;
            return numer;
        }

        /// <summary>
        /// Unlike the other readers, this sends no firm id and reads through GetItemOrDefault
        /// rather than GetItem.
        /// </summary>
        Organizacja IOrganizacjeDB.LokalizacjaUzytkownikaST(System.Guid idUzytkownikaST)
        {
            SqlParameter[] spc = { Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier)
                                 };
            return StoredProc("www_S_UZYTKOWNICY_ST_PROPONOWANA_LOK", spc).GetItemOrDefault<Organizacja>(MapRow);
        }

        /// <summary>
        /// A null zamknieta is sent as '*' instead of NULL, while true or false goes through
        /// ToChar.
        /// </summary>
        Organizacja IOrganizacjeDB.WczytajOrganizacje(System.Guid? idOrganizacji, string kod, bool? zamknieta)
        {
            SqlParameter[] spc = { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ID_ORGANIZACJI", idOrganizacji, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_KOD", kod, SqlDbType.VarChar, 10),
                                   Parameter("@P_JEDNOSTKA_ZAMKNIETA", zamknieta.HasValue ? zamknieta.Value.ToChar() : '*',
                                             SqlDbType.Char, 1)
                                 };
            Organizacje organizacje = StoredProc("www_S_ORGANIZACJI_REKORD", spc).GetList<Organizacja, Organizacje>(MapRow);
            // Zero rows give null and one row gives that item. More rows throw, naming the count
            // and kod: two matches for kod "A1" produce a message containing 2 and "A1".
            if (organizacje.Count == 0)
                return null;
            if (organizacje.Count == 1)
                return organizacje[0];
            throw new ApplicationException(string.Format("Odnaleziono {0} lokalizacji z kodem \"{1}\".", organizacje.Count, kod));
        }

        /// <summary>
        /// Runs with CommandTimeout 300, while AktualizujPunkty keeps the wrapper's default
        /// timeout.
        /// </summary>
        void IOrganizacjeDB.AktualizujOrganizacje(string daneXML)
        {
            SqlParameter[] spc = { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_ORGANIZACJE_XML", daneXML, System.Data.SqlDbType.Xml)
                                 };
            SqlCommandWrapper cmd = StoredProc("ws_ORGANIZACJE_AKTUALIZUJ", spc);
            cmd.CommandTimeout = 300;
            cmd.ExecuteNonQuery();
        }

        void IOrganizacjeDB.AktualizujPunkty(string daneXML)
        {
            SqlParameter[] spc = { Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   Parameter("@P_DANE", daneXML, System.Data.SqlDbType.Xml)
                                 };
            SqlCommandWrapper cmd = StoredProc("ws_PUNKTY_AKTUALIZUJ", spc);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// DodajPSD, ZamknijPSD and ZmienSynorixDlaPsd send no firm id, only the XML in a plain
        /// SqlParameter typed Xml; the first two set a timeout of 300, the last 60.
        /// </summary>
        void IOrganizacjeDB.DodajPSD(string daneXML)
        {
            SqlParameter[] spc = { new SqlParameter("@P_DANE", daneXML) { SqlDbType = System.Data.SqlDbType.Xml } };
            SqlCommandWrapper cmd = StoredProc("dbo.ws_KOLD_PSD_DODAJ", spc);
            cmd.CommandTimeout = 300;
            cmd.ExecuteNonQuery();
        }

        void IOrganizacjeDB.ZamknijPSD(string daneXML)
        {
            SqlParameter[] spc = { new SqlParameter("@P_DANE", daneXML) { SqlDbType = System.Data.SqlDbType.Xml } };
            SqlCommandWrapper cmd = StoredProc("dbo.ws_KOLD_PSD_ZAMKNIJ", spc);
            cmd.CommandTimeout = 300;
            cmd.ExecuteNonQuery();
        }

        void IOrganizacjeDB.ZmienSynorixDlaPsd(string daneXML)
        {
            SqlParameter[] spc = { new SqlParameter("@P_DANE", daneXML) { SqlDbType = System.Data.SqlDbType.Xml } };
            SqlCommandWrapper cmd = StoredProc("dbo.ws_KOLD_PSD_ZMIEN_SYNORIX", spc);
            cmd.CommandTimeout = 60;
            cmd.ExecuteNonQuery();
        }

        #endregion

        /// <summary>
        /// Stores the parameters whose IdFirmy most methods send; nothing here checks for null, so
        /// it must be assigned before those calls.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { ParametryST = value; }
        }
    }
}
