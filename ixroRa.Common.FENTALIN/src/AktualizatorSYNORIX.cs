/*
 * Pulls contractor changes from the SYNORIX web service in batches and writes them into the local
 * database through stored procedures. AktualizujDaneKontrahentow opens one connection, takes an
 * application lock and then runs PobierzZapisz twice: once for newly added contractors and once
 * for modified ones, each with its own change counter kept in configuration. PobierzZapisz keeps
 * calling SYNORIXPobierzZmiany from the saved counter until a batch comes back empty, hands each
 * contractor to ZapiszZmiany and stores the new counter after each whole batch. ZapiszZmiany
 * writes one contractor and its addresses inside a single transaction on the shared connection.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using SYNORIX.Klient.WebService.ObiektyXml;
using SYNORIX.Klient.WebService.ObiektyXml.Metoda;
using SYNORIX.Klient.WebService.ObiektyXml.Bledy;
using SYNORIX.Klient.WebService.ObiektyXml.Kth;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Runs a single synchronisation pass. It holds a log that may be null, a flag that decides
    /// whether the contractor equal to StaleST.SYNORIX_KONTRAHENT_ZBIORCZY is written, and a
    /// serializer built once for the SYNORIX response format.
    /// </summary>
    public class AktualizatorSYNORIX
    {
        #region Pola wewnętrzne

        /// <summary>
        /// Optional log. When it is null, ZapiszDoLogu writes nothing and returns false, and
        /// AktualizujDaneKontrahentow then rethrows instead of swallowing the error.
        /// </summary>
        private ILogOperacji _log;
        /// <summary>
        /// When false, PobierzZapisz skips any contractor whose IdKontrahenta equals
        /// StaleST.SYNORIX_KONTRAHENT_ZBIORCZY. When true, that contractor is written like any
        /// other.
        /// </summary>
        private bool _AktualizacjaKontrahentaZbiorczego;
        /// <summary>
        /// Reused by SYNORIXPobierzZmiany for every batch to turn the Dane part of the response
        /// into ZmianyDanychKth.
        /// </summary>
        private XmlSerializer _ZmianyDanychKthSerializer;

        #endregion Pola wewnętrzne

        #region Metody publiczne

        /// <summary>
        /// Only stores its arguments, so nothing is checked here. A null serializer surfaces as a
        /// wrapped ApplicationException the first time a batch is parsed.
        /// </summary>
        public AktualizatorSYNORIX(ILogOperacji log, bool aktualizacjaKontrahentaZbiorczego, XmlSerializer zmianyDanychKthSerializer)
        {
            _log = log;
            _AktualizacjaKontrahentaZbiorczego = aktualizacjaKontrahentaZbiorczego;
            _ZmianyDanychKthSerializer = zmianyDanychKthSerializer;
        }

        /// <summary>
        /// Builds a serializer whose XML attribute mapping depends on the SYNORIX version. The caller
        /// passes it to the constructor so that it is built once and reused for every batch.
        /// </summary>
        public static XmlSerializer ZmianyDanychKthSerializer(int wersjaSYNORIX)
        {
            SynorixAttributeOverrides synorixAttributeOverrides = new SynorixAttributeOverrides(wersjaSYNORIX);
            // The overrides are made from the version number, so two serializers built for
            // different versions can map the same ZmianyDanychKth to different XML.
            return ObslugaXml.Serializer<ZmianyDanychKth>(synorixAttributeOverrides.XmlAttributeOverrides());
        }

        /// <summary>
        /// Entry point for one pass. The order is: open the connection, take the lock, read the
        /// program id and service URL from the WAPP_SYNORIX section, fetch new contractors, fetch
        /// modified contractors, release the lock. Errors from any step come out of the outer
        /// catch.
        /// </summary>
        public void AktualizujDaneKontrahentow(string serwer, string baza, string uzytkownik, string haslo)
        {
            try
            {
                // One connection serves the configuration reads and writes, the lock and every
                // stored procedure call. Each contractor transaction is started on it later, so it
                // must stay open for the whole pass.
                using (SqlConnection conn = new SqlConnection(SqlConnectionHelper.ConnectionString(serwer, baza, uzytkownik, haslo, "U:sadmin")))
                {
                    KonfigST konfigST = new KonfigST(conn);
                    conn.Open();

                    // The lock is taken under the name ixroRa_SYNORIX_AKTUALIZACJA and released in
                    // the finally block under the same name. If you change one of these strings,
                    // change both.
                    ObslugaBlokadAplikacji obslugaBlokadAplikacji = new ObslugaBlokadAplikacji(false, enumWlascicielBlokady.Aplikacja);
                    obslugaBlokadAplikacji.UtworzBlokadeAplikacji(conn, "ixroRa_SYNORIX_AKTUALIZACJA", enumTrybBlokady.Logiczna, 20000);
                    try
                    {
                        // Both values are read once per pass and passed unchanged to every web
                        // service call in both PobierzZapisz runs.
                        string iuProgramu = konfigST.Odczyt("ID_PROGRAMU_SYNORIX", "WAPP_SYNORIX");
                        string synorixWebServiceUrl = konfigST.Odczyt("WEB_SERVICE_SYNORIX", "WAPP_SYNORIX");
                        // New contractors are processed before modifications. Each kind advances
                        // its own counter key (SYNORIX_NUMER_NOWO_DODANI or
                        // SYNORIX_NUMER_MODYFIKACJI), so progress on one never moves the other.
                        PobierzZapisz(conn, konfigST, "SYNORIX_NUMER_NOWO_DODANI", iuProgramu, synorixWebServiceUrl, "Kontrahenci.PobierzNowoDodanych", "nowych");
                        // The method name passed here must be exactly Kontrahenci.PobierzZmiany,
                        // because SYNORIXPobierzZmiany compares against that string to add the
                        // CzyZmianyPrac parameter.
                        PobierzZapisz(conn, konfigST, "SYNORIX_NUMER_MODYFIKACJI", iuProgramu, synorixWebServiceUrl, "Kontrahenci.PobierzZmiany", "zmian");
                    }
                    finally
                    {
                        // Runs even when fetching or saving throws, so the lock is released before
                        // the outer catch sees the exception.
                        obslugaBlokadAplikacji.ZwolnijBlokadeAplikacji(conn, "ixroRa_SYNORIX_AKTUALIZACJA");
                    }
                }
            }
            catch (Exception err)
            {
                // With a log, only the exception message is written and the method returns
                // normally, so the caller cannot tell that the pass failed. Without a log, the
                // original exception is rethrown with its stack intact.
                if (!ZapiszDoLogu(err.Message))
                {
                    throw;
                }
            }
        }

        #endregion Metody publiczne

        #region Metody prywatne

        /// <summary>
        /// Returns whether a log was present. AktualizujDaneKontrahentow uses that result to decide
        /// whether to rethrow.
        /// </summary>
        private bool ZapiszDoLogu(string komunikat)
        {
            if (_log == null)
            {
                return false;
            }
            _log.ZapiszDoLogu(komunikat);
            return true;
        }

        /// <summary>
        /// Reads the stored counter, then loops over batches. Each batch is fetched from that
        /// counter, its contractors are saved one by one, and the counter is set to the batch's
        /// NrOstZmianyDanych and saved. The loop ends on the first batch that reports zero or fewer
        /// elements.
        /// </summary>
        private void PobierzZapisz(SqlConnection conn, KonfigST konfigST, string nazwaKonfigNrZmianyDanych, string iuProgramu, string synorixWebServiceUrl, string nazwaMetodyWebService, string opis)
        {
            int nrZmianyDanychWystawcy = Convert.ToInt32(konfigST.Odczyt(nazwaKonfigNrZmianyDanych, "SYNORIX"));
            ZapiszDoLogu($"  Odczytano {nazwaKonfigNrZmianyDanych}: {nrZmianyDanychWystawcy}");

            int iloscElementow;

            do
            {
                ZmianyDanychKth zmianyDanychKth = SYNORIXPobierzZmiany(nrZmianyDanychWystawcy, iuProgramu, synorixWebServiceUrl, nazwaMetodyWebService);
                // The reported element count, not the length of Kontrahenci, drives the loop
                // below. Each index up to that count is read from Kontrahenci.
                iloscElementow = Convert.ToInt32(zmianyDanychKth.IloscElementow);
                // An empty batch writes a log line and leaves the stored counter as it is. The
                // while condition then ends the loop.
                if (iloscElementow <= 0)
                {
                    ZapiszDoLogu($"  Brak {opis} kontrahentów.");
                }
                else
                {
                    ZapiszDoLogu($"  Ilość {opis} kontrahentów: {iloscElementow}");

                    for (int i = 0; i < iloscElementow; i++)
                    {
                        try
                        {
                            // A contractor is written when the flag is set or when its id differs
                            // from the StaleST constant. Otherwise it is skipped but still counts
                            // toward the batch, and the counter still moves past it.
                            if (_AktualizacjaKontrahentaZbiorczego || zmianyDanychKth.Kontrahenci[i].IdKontrahenta != StaleST.SYNORIX_KONTRAHENT_ZBIORCZY)
                            {
                                ZapiszZmiany(conn, zmianyDanychKth.Kontrahenci[i]);
                            }
                        }
                        catch
                        {
                            ZapiszDoLogu("-------------------------------------------");
                            ZapiszDoLogu("Dane kontrahenta dla którego wystąpił błąd:");
                            ZapiszDoLogu(@"@P_ID_KONTRAHENTA = " + zmianyDanychKth.Kontrahenci[i].IdKontrahenta);
                            ZapiszDoLogu(@"@P_ID_KTH_ALT = " + zmianyDanychKth.Kontrahenci[i].IuKthAlt);
                            ZapiszDoLogu("-------------------------------------------");
                            throw;
                        }
                    }

                    // Contractors earlier in a failed batch were already committed in their own
                    // transactions. A later pass refetches the same batch from the old counter and
                    // sends those contractors to the procedures again.
                    ZapiszDoLogu($"  Zakonczono zapis {opis} kontrahentów");

                    // The next request starts from the last change number the service reported.
                    // For example, if the counter was 500 and the batch reports NrOstZmianyDanych
                    // 612, the next call asks from 612, and 612 is saved.
                    nrZmianyDanychWystawcy = Convert.ToInt32(zmianyDanychKth.NrOstZmianyDanych);
                    // Saving after every batch, not once at the end, means a failure in batch
                    // three does not lose the progress of batches one and two.
                    konfigST.Zapis(nazwaKonfigNrZmianyDanych, "SYNORIX", nrZmianyDanychWystawcy);
                    ZapiszDoLogu($"  Zapisano {nazwaKonfigNrZmianyDanych}: {nrZmianyDanychWystawcy}");
                }
            }
            while (iloscElementow > 0);
        }

        /// <summary>
        /// Builds a Metoda request, serializes it to XML, calls Wykonaj on the web service and
        /// turns the result into ZmianyDanychKth. It throws an ApplicationException on a transport
        /// failure, on an error the service reports, or on an unreadable payload.
        /// </summary>
        private ZmianyDanychKth SYNORIXPobierzZmiany(int nrZmiany, string iuProgramu, string synorixWebServiceUrl, string nazwaMetodyWebService)
        {
            Parametr paramNrZmianyDanych = new Parametr();
            paramNrZmianyDanych.Nazwa = "NrZmianyDanych";
            // The counter is sent as a decimal string. A counter of 612 becomes "612".
            paramNrZmianyDanych.Wartosc = nrZmiany.ToString();
            Parametr paramRozmiarPaczki = new Parametr();
            paramRozmiarPaczki.Nazwa = "RozmiarPaczki";
            // RozmiarPaczki is always sent as the fixed string "100", whichever method is called.
            paramRozmiarPaczki.Wartosc = "100";
            Parametr paramCzyZmianyPrac = null;
            // CzyZmianyPrac set to "T" is added only for the modifications method. The
            // new-contractors request carries two parameters, the modifications request three.
            if (nazwaMetodyWebService == "Kontrahenci.PobierzZmiany")
            {
                paramCzyZmianyPrac = new Parametr();
                paramCzyZmianyPrac.Nazwa = "CzyZmianyPrac";
                paramCzyZmianyPrac.Wartosc = "T";
            }

            Metoda metodaObj = new Metoda();
            metodaObj.Nazwa = nazwaMetodyWebService;
            metodaObj.IuProgramu = iuProgramu;
            metodaObj.Parametry.Add(paramNrZmianyDanych);
            metodaObj.Parametry.Add(paramRozmiarPaczki);
            if (paramCzyZmianyPrac != null)
            {
                metodaObj.Parametry.Add(paramCzyZmianyPrac);
            }

            // The Metoda object, with its name, program id and parameters, is turned into the XML
            // string that Wykonaj receives as its first argument.
            string metoda = ObslugaXml.ObiektDoXml<Metoda>(metodaObj, false);

            synorixWebService.RezultatMetody rezultatMetody = null;

            // A new proxy is created for each batch and disposed right after the call. Its Url is
            // set from configuration, so the address built into the proxy is not used.
            using (synorixWebService.Uslugi uslugiWebService = new synorixWebService.Uslugi())
            {
                uslugiWebService.Url = synorixWebServiceUrl;
                try
                {
                    rezultatMetody = uslugiWebService.Wykonaj(metoda, string.Empty);
                }
                catch (Exception errSYNORIX)
                {
                    // Only the message of the transport exception is carried into the new
                    // ApplicationException, prefixed with a line that names the fetch step.
                    throw new ApplicationException(string.Format("Błąd podczas pobierania zmian:\n{0}", errSYNORIX.Message));
                }
            }

            // A call can succeed at the transport level and still report Blad. In that case, Bledy
            // holds an XML error list that is parsed here instead of reading Dane.
            if (rezultatMetody.Blad)
            {
                Bledy bledyList = ObslugaXml.XmlDoObiekt<Bledy>(rezultatMetody.Bledy);
                string bledyMsg = string.Empty;
                for (int i = 0; i < bledyList.Count; i++)
                {
                    // The entries are joined with newlines, and each one reads "Błąd SYNORIX:"
                    // then its komunikat and numer. For example, two errors give two such blocks
                    // separated by one newline. An empty list leaves the message as an empty
                    // string.
                    bledyMsg += (i == 0 ? string.Empty : "\n") + string.Format("Błąd SYNORIX:\n{0} {1}", bledyList[i].komunikat, bledyList[i].numer);
                }
                throw new ApplicationException(bledyMsg);
            }

            try
            {
                // This uses the serializer built for the SYNORIX version given to
                // ZmianyDanychKthSerializer. A response that does not match that shape fails here.
                return ObslugaXml.XmlDoObiekt<ZmianyDanychKth>(rezultatMetody.Dane, _ZmianyDanychKthSerializer);
            }
            catch (Exception errObiekt)
            {
                // Any parse failure is wrapped so the message shows the failing step. Only the
                // original message is kept.
                throw new ApplicationException(string.Format("Błąd podczas zwracania obiektu ZmianyDanychPrac:\n{0}", errObiekt.Message));
            }
        }

        /// <summary>
        /// Writes one contractor in a fixed order: the contractor itself first, then for each
        /// address its city, post office, address type and the address row. All five commands are
        /// created per call and enlisted in one transaction, so a failure in any step rolls back
        /// everything for this contractor.
        /// </summary>
        private void ZapiszZmiany(SqlConnection conn, SYNORIX.Klient.WebService.ObiektyXml.Kth.Kontrahent kontrahent)
        {
            // ws_KTH_KONTRAHENCI_BATCH
            SqlCommand sqlCommandKth = new SqlCommand();
            sqlCommandKth.Connection = conn;
            sqlCommandKth.CommandText = "dbo.ws_KTH_KONTRAHENCI_BATCH";
            sqlCommandKth.CommandType = CommandType.StoredProcedure;
            // Each parameter is declared with its SQL type, size, direction, precision and scale,
            // and its value is filled in by name inside the transaction. The names and sizes must
            // match the stored procedure definitions.
            sqlCommandKth.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_ID_KONTRAHENTA", SqlDbType.VarChar, 100, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_ID_KTH_ALT", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_PRZODEK_ID_KTH_ALT", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_TYP", SqlDbType.Char, 1, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_RODZAJ", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_NAZWA_SKR", SqlDbType.VarChar, 20, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_NAZWA_PELNA_1", SqlDbType.VarChar, 70, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_NAZWA_PELNA_2", SqlDbType.VarChar, 70, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_REGON", SqlDbType.VarChar, 9, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_NIP", SqlDbType.VarChar, 13, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_CNIP", SqlDbType.VarChar, 10, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_EURONIP", SqlDbType.VarChar, 30, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            // DateTime with precision 23 and scale 3 matches the SQL datetime type, which stores
            // milliseconds.
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_DATA_MODYFIKACJI", SqlDbType.DateTime, 8, ParameterDirection.Input, 23, 3, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_IMIE", SqlDbType.VarChar, 20, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_NAZWISKO", SqlDbType.VarChar, 30, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKth.Parameters.Add(new SqlParameter("@P_PESEL", SqlDbType.VarChar, 11, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));

            // ws_KTH_SYNORIX_MIASTA_BATCH
            SqlCommand sqlCommandSYNORIXMiasta = new SqlCommand();
            sqlCommandSYNORIXMiasta.Connection = conn;
            sqlCommandSYNORIXMiasta.CommandText = "dbo.ws_KTH_SYNORIX_MIASTA_BATCH";
            sqlCommandSYNORIXMiasta.CommandType = CommandType.StoredProcedure;
            // The city, post office, type and address commands are each reused for every address
            // in the loop. Every parameter is reassigned before each execution, so no value
            // carries over from the previous address.
            sqlCommandSYNORIXMiasta.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandSYNORIXMiasta.Parameters.Add(new SqlParameter("@P_IU_MIASTA", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandSYNORIXMiasta.Parameters.Add(new SqlParameter("@P_NAZWA", SqlDbType.VarChar, 40, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandSYNORIXMiasta.Parameters.Add(new SqlParameter("@P_DATA_UTWORZENIA", SqlDbType.DateTime, 8, ParameterDirection.Input, 23, 3, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));

            // ws_KTH_SYNORIX_POCZTY_BATCH
            SqlCommand sqlCommandSYNORIXPoczty = new SqlCommand();
            sqlCommandSYNORIXPoczty.Connection = conn;
            sqlCommandSYNORIXPoczty.CommandText = "dbo.ws_KTH_SYNORIX_POCZTY_BATCH";
            sqlCommandSYNORIXPoczty.CommandType = CommandType.StoredProcedure;
            sqlCommandSYNORIXPoczty.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandSYNORIXPoczty.Parameters.Add(new SqlParameter("@P_IU_POCZTY", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandSYNORIXPoczty.Parameters.Add(new SqlParameter("@P_KOD_POCZTOWY", SqlDbType.VarChar, 20, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandSYNORIXPoczty.Parameters.Add(new SqlParameter("@P_NAZWA", SqlDbType.VarChar, 40, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandSYNORIXPoczty.Parameters.Add(new SqlParameter("@P_DATA_UTWORZENIA", SqlDbType.DateTime, 8, ParameterDirection.Input, 23, 3, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));

            // ws_KTH_S_TYPOW_ADRESU_BATCH
            SqlCommand sqlCommandKTHTyp = new SqlCommand();
            sqlCommandKTHTyp.Connection = conn;
            sqlCommandKTHTyp.CommandText = "dbo.ws_KTH_S_TYPOW_ADRESU_BATCH";
            sqlCommandKTHTyp.CommandType = CommandType.StoredProcedure;
            sqlCommandKTHTyp.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHTyp.Parameters.Add(new SqlParameter("@P_ID_TYP_ADRESU", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHTyp.Parameters.Add(new SqlParameter("@P_NAZWA", SqlDbType.VarChar, 40, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));

            // ws_KTH_ADRESY_BATCH
            SqlCommand sqlCommandKTHAdresy = new SqlCommand();
            sqlCommandKTHAdresy.Connection = conn;
            sqlCommandKTHAdresy.CommandText = "dbo.ws_KTH_ADRESY_BATCH";
            sqlCommandKTHAdresy.CommandType = CommandType.StoredProcedure;
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_ID_ADRESU", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_ID_TYP_ADRESU", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_ID_KTH_ALT", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_CZY_ADRES_WOLNY", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_ULICA", SqlDbType.VarChar, 50, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_NR_DOMU", SqlDbType.VarChar, 10, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_NR_LOKALU", SqlDbType.VarChar, 10, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_ADRES_2", SqlDbType.VarChar, 50, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_IU_MIASTA", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_IU_POCZTY", SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_ADRES_TEKST", SqlDbType.VarChar, 255, ParameterDirection.Input, 0, 0, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));
            sqlCommandKTHAdresy.Parameters.Add(new SqlParameter("@P_DATA_MODYFIKACJI", SqlDbType.DateTime, 8, ParameterDirection.Input, 23, 3, null, DataRowVersion.Current, false, null, string.Empty, string.Empty, string.Empty));

            // Commands on a connection with an open transaction must have that transaction
            // assigned. That is why all five commands get tr before any of them runs.
            using (SqlTransaction tr = conn.BeginTransaction())
            {
                sqlCommandKth.Transaction = tr;
                sqlCommandSYNORIXMiasta.Transaction = tr;
                sqlCommandSYNORIXPoczty.Transaction = tr;
                sqlCommandKTHTyp.Transaction = tr;
                sqlCommandKTHAdresy.Transaction = tr;
                try
                {
                    // ws_KTH_KONTRAHENCI_BATCH
                    try
                    {
                        // Each procedure call has its own try/catch that logs the procedure name
                        // and rethrows, so the log shows which step failed before the outer catch
                        // rolls back.
                        sqlCommandKth.Parameters["@P_ID_KONTRAHENTA"].Value = kontrahent.IdKontrahenta;
                        // IuKthAlt must be a valid GUID string. new Guid throws on null or on a
                        // badly formed value, and the contractor's transaction rolls back.
                        sqlCommandKth.Parameters["@P_ID_KTH_ALT"].Value = new Guid(kontrahent.IuKthAlt);
                        // An empty or null ancestor id is sent as DBNull. Any other value must
                        // parse as a GUID.
                        sqlCommandKth.Parameters["@P_PRZODEK_ID_KTH_ALT"].Value = string.IsNullOrEmpty(kontrahent.PrzodekIuKthAlt) ? DBNull.Value : (object)new Guid(kontrahent.PrzodekIuKthAlt);
                        sqlCommandKth.Parameters["@P_TYP"].Value = kontrahent.Typ;
                        // Each "T" flag sets one bit: Odbiorca 1, Dostawca 2, Wydawca 4, Pracownik
                        // 16, Wspolpracownik 32. Bit 8 is never set here. For example, a
                        // contractor that is Odbiorca and Pracownik gets 1 | 16 = 17. Any value
                        // other than exactly "T", such as "t", counts as not set.
                        sqlCommandKth.Parameters["@P_RODZAJ"].Value = (kontrahent.CzyOdbiorca == "T" ? 1 : 0)
                            | (kontrahent.CzyDostawca == "T" ? 2 : 0)
                            | (kontrahent.CzyWydawca == "T" ? 4 : 0)
                            | (kontrahent.CzyPracownik == "T" ? 16 : 0)
                            | (kontrahent.CzyWspolpracownik == "T" ? 32 : 0);
                        sqlCommandKth.Parameters["@P_NAZWA_SKR"].Value = kontrahent.NazwaSkrocona;
                        sqlCommandKth.Parameters["@P_NAZWA_PELNA_1"].Value = kontrahent.NazwaPelna;
                        // Optional text fields use the same rule: a null or empty string is sent
                        // as DBNull, never as an empty string.
                        sqlCommandKth.Parameters["@P_NAZWA_PELNA_2"].Value = !string.IsNullOrEmpty(kontrahent.NazwaPelna2) ? (object)kontrahent.NazwaPelna2 : DBNull.Value;
                        sqlCommandKth.Parameters["@P_REGON"].Value = !string.IsNullOrEmpty(kontrahent.Regon) ? (object)kontrahent.Regon : DBNull.Value;
                        sqlCommandKth.Parameters["@P_NIP"].Value = !string.IsNullOrEmpty(kontrahent.Nip) ? (object)kontrahent.Nip : DBNull.Value;
                        // CNIP is the NIP with hyphens and spaces removed. For example,
                        // "123-456-78 90" becomes "1234567890", which fits the VarChar(10)
                        // parameter.
                        sqlCommandKth.Parameters["@P_CNIP"].Value = !string.IsNullOrEmpty(kontrahent.Nip) ? (object)kontrahent.Nip.Replace(@"-", string.Empty).Replace(@" ", string.Empty) : DBNull.Value;
                        sqlCommandKth.Parameters["@P_EURONIP"].Value = !string.IsNullOrEmpty(kontrahent.Enip) ? (object)kontrahent.Enip : DBNull.Value;
                        // Unlike the optional fields, the modification date is always converted.
                        // Convert.ToDateTime throws on text it cannot parse, which fails the whole
                        // contractor.
                        sqlCommandKth.Parameters["@P_DATA_MODYFIKACJI"].Value = Convert.ToDateTime(kontrahent.DataModyfikacji);
                        sqlCommandKth.Parameters["@P_IMIE"].Value = !string.IsNullOrEmpty(kontrahent.Imie) ? (object)kontrahent.Imie : DBNull.Value;
                        sqlCommandKth.Parameters["@P_NAZWISKO"].Value = !string.IsNullOrEmpty(kontrahent.Nazwisko) ? (object)kontrahent.Nazwisko : DBNull.Value;
                        sqlCommandKth.Parameters["@P_PESEL"].Value = !string.IsNullOrEmpty(kontrahent.Pesel) ? (object)kontrahent.Pesel : DBNull.Value;

                        // The contractor row is written before any address, so every address call
                        // below runs after it in the same transaction.
                        sqlCommandKth.ExecuteNonQuery();
                    }
                    catch
                    {
                        ZapiszDoLogu($"Błąd wywołania procedury {sqlCommandKth.CommandText}.");
                        throw;
                    }

                    // The address loop runs over Adresy.Count. No other limit applies, so a
                    // contractor with no addresses is committed right after its contractor row.
                    for (int i = 0; i < kontrahent.Adresy.Count; i++)
                    {
                        // ws_KTH_SYNORIX_MIASTA_BATCH
                        try
                        {
                            // A city is written only when its id is non-empty. Otherwise the step
                            // is skipped, and the address later gets DBNull for @P_IU_MIASTA.
                            if (!string.IsNullOrEmpty(kontrahent.Adresy[i].Miasto.IuMiasta))
                            {
                                sqlCommandSYNORIXMiasta.Parameters["@P_IU_MIASTA"].Value = new Guid(kontrahent.Adresy[i].Miasto.IuMiasta);
                                sqlCommandSYNORIXMiasta.Parameters["@P_NAZWA"].Value = kontrahent.Adresy[i].Miasto.Nazwa;
                                // The creation date is always sent as DBNull for both cities and
                                // post offices.
                                sqlCommandSYNORIXMiasta.Parameters["@P_DATA_UTWORZENIA"].Value = DBNull.Value;

                                sqlCommandSYNORIXMiasta.ExecuteNonQuery();
                            }
                        }
                        catch
                        {
                            ZapiszDoLogu($"Błąd wywołania procedury {sqlCommandSYNORIXMiasta.CommandText}.");
                            throw;
                        }

                        // ws_KTH_SYNORIX_POCZTY_BATCH
                        try
                        {
                            // Same rule as the city: an empty post office id skips this step, and
                            // the address gets DBNull for @P_IU_POCZTY.
                            if (!string.IsNullOrEmpty(kontrahent.Adresy[i].Poczta.IuPoczty))
                            {
                                sqlCommandSYNORIXPoczty.Parameters["@P_IU_POCZTY"].Value = new Guid(kontrahent.Adresy[i].Poczta.IuPoczty);
                                sqlCommandSYNORIXPoczty.Parameters["@P_KOD_POCZTOWY"].Value = kontrahent.Adresy[i].Poczta.KodPocztowy;
                                sqlCommandSYNORIXPoczty.Parameters["@P_NAZWA"].Value = kontrahent.Adresy[i].Poczta.Nazwa;
                                sqlCommandSYNORIXPoczty.Parameters["@P_DATA_UTWORZENIA"].Value = DBNull.Value;

                                sqlCommandSYNORIXPoczty.ExecuteNonQuery();
                            }
                        }
                        catch
                        {
                            ZapiszDoLogu($"Błąd wywołania procedury {sqlCommandSYNORIXPoczty.CommandText}.");
                            throw;
                        }

                        // ws_KTH_S_TYPOW_ADRESU_BATCH
                        try
                        {
                            // The address type has no empty check. Its id must always be a valid
                            // GUID, or the contractor rolls back.
                            sqlCommandKTHTyp.Parameters["@P_ID_TYP_ADRESU"].Value = new Guid(kontrahent.Adresy[i].TypAdresu.IuTypuAdresu);
                            sqlCommandKTHTyp.Parameters["@P_NAZWA"].Value = kontrahent.Adresy[i].TypAdresu.Nazwa;

                            sqlCommandKTHTyp.ExecuteNonQuery();
                        }
                        catch
                        {
                            ZapiszDoLogu($"Błąd wywołania procedury {sqlCommandKTHTyp.CommandText}.");
                            throw;
                        }

                        // ws_KTH_ADRESY_BATCH
                        try
                        {
                            // The address row reuses the ids written just before it: the type id,
                            // the contractor's IuKthAlt, and the city and post office ids when
                            // present.
                            sqlCommandKTHAdresy.Parameters["@P_ID_ADRESU"].Value = new Guid(kontrahent.Adresy[i].IuAdresu);
                            sqlCommandKTHAdresy.Parameters["@P_ID_TYP_ADRESU"].Value = new Guid(kontrahent.Adresy[i].TypAdresu.IuTypuAdresu);
                            sqlCommandKTHAdresy.Parameters["@P_ID_KTH_ALT"].Value = new Guid(kontrahent.IuKthAlt);
                            // Only "T" maps to true. Any other value, including null, is sent as
                            // false.
                            sqlCommandKTHAdresy.Parameters["@P_CZY_ADRES_WOLNY"].Value = kontrahent.Adresy[i].CzyAdresWolny == "T";
                            // Ulica can hold an Ulica object, in which case its NazwaUlicy is
                            // sent. Any other non-null value is sent as it is, and null becomes
                            // DBNull.
                            sqlCommandKTHAdresy.Parameters["@P_ULICA"].Value = kontrahent.Adresy[i].Ulica is Ulica ? (kontrahent.Adresy[i].Ulica as Ulica).NazwaUlicy : kontrahent.Adresy[i].Ulica ?? DBNull.Value;
                            sqlCommandKTHAdresy.Parameters["@P_NR_DOMU"].Value = kontrahent.Adresy[i].NrDomu;
                            sqlCommandKTHAdresy.Parameters["@P_NR_LOKALU"].Value = kontrahent.Adresy[i].NrLokalu;
                            // NrDomu, NrLokalu, Adres2 and AdresTekst are passed without the
                            // empty-to-DBNull conversion that the contractor fields use.
                            sqlCommandKTHAdresy.Parameters["@P_ADRES_2"].Value = kontrahent.Adresy[i].Adres2;
                            sqlCommandKTHAdresy.Parameters["@P_IU_MIASTA"].Value = string.IsNullOrEmpty(kontrahent.Adresy[i].Miasto.IuMiasta) ? DBNull.Value : (object)new Guid(kontrahent.Adresy[i].Miasto.IuMiasta);
                            sqlCommandKTHAdresy.Parameters["@P_IU_POCZTY"].Value = string.IsNullOrEmpty(kontrahent.Adresy[i].Poczta.IuPoczty) ? DBNull.Value : (object)new Guid(kontrahent.Adresy[i].Poczta.IuPoczty);
                            sqlCommandKTHAdresy.Parameters["@P_ADRES_TEKST"].Value = kontrahent.Adresy[i].AdresTekst;
                            // The address modification date is always sent as DBNull, unlike the
                            // contractor's, which comes from the response.
                            sqlCommandKTHAdresy.Parameters["@P_DATA_MODYFIKACJI"].Value = DBNull.Value;

                            sqlCommandKTHAdresy.ExecuteNonQuery();
                        }
                        catch
                        {
                            ZapiszDoLogu($"Błąd wywołania procedury {sqlCommandKTHAdresy.CommandText}.");
                            throw;
                        }
                    }

                    // The commit happens only after the contractor row and all its addresses
                    // succeed, so a contractor is never left half written.
                    tr.Commit();
                }
                catch
                {
                    // Rollback undoes every procedure call for this contractor. The exception is
                    // rethrown to PobierzZapisz, which logs the contractor ids and rethrows it
                    // again.
                    tr.Rollback();
                    throw;
                }
            }
        }

        #endregion Metody prywatne
    }
}
