/*
 * Reads, creates and updates ST user records, mostly through stored procedures and, for two
 * operations, through a context used with LINQ. The read procedures map rows with the private
 * MapRow, which also builds a nested Stanowisko from the same columns. Two private helpers sit
 * behind pairs of interface overloads. One loads a single user, by user id through GetItem or by
 * alternate contractor id through GetItemOrDefault. The other finds or creates a user and returns
 * its id from an output parameter. The bulk updates pass XML to procedures through the inherited
 * Wykonaj.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Właściwości i metody zarządzające bazą danych tabeli pracowników st_UZYTKOWNICY_ST.
    /// </summary>
    public sealed class UzytkownicyStDB : ObiektDB, IUzytkownicyStDB
    {
        public UzytkownicyStDB(ISesjaBazowa sesja) :
            base(sesja)
        {
        }

        #region Metody prywatne

        /// <summary>
        /// Every column is cast directly, including the manager (DST) names, so every procedure
        /// whose rows reach this method must return all of these columns with non-null values.
        /// </summary>
        UzytkownikST MapRow(IDataRecord rekord)
        {
            var ust = new UzytkownikST();

            ust.IdUzytkownikaST = (Guid)rekord["ID_UZYTKOWNIKA_ST"];
            ust.IdUzytkownikaStPrzodka = (Guid)rekord["ID_UZYTKOWNIKA_ST_PRZODKA"];
            ust.IdKthAlt = (Guid)rekord["ID_KTH_ALT"];
            ust.FirmaPracownik = (string)rekord["UST_FIRMA_PRACOWNIK"];
            ust.Imie = (string)rekord["UST_IMIE"];
            ust.Nazwisko = (string)rekord["UST_NAZWISKO"];
            ust.Email = (string)rekord["UST_ADRES_EMAIL"];
            ust.IdStanowiska = (Guid)rekord["ID_STANOWISKA"];
            ust.Stanowisko = (string)rekord["STA_NAZWA"];

            // StanowiskoUST receives copies of the id and name read above. Assigning IdStanowiska
            // or Stanowisko on the user later does not change this nested object.
            ust.StanowiskoUST = new Stanowisko
            {
                IdStanowiska = ust.IdStanowiska,
                Nazwa = ust.Stanowisko
            };

            ust.ImieDysponenta = (string)rekord["DST_IMIE"];
            ust.NazwiskoDysponenta = (string)rekord["DST_NAZWISKO"];

            return ust;
        }

        /// <summary>
        /// Either id may be null; the public overloads each pass exactly one of them. The boolean
        /// only chooses between GetItem and GetItemOrDefault on the same command.
        /// </summary>
        UzytkownikST WczytajUzytkownikaST(Guid? idUzytkownikaST, Guid? idKthAlt, bool wyjatekJesliBrakObiektu)
        {
            SqlCommandWrapper cmd = db.StoredProc("dbo.www_S_UZYTKOWNICY_ST_REKORD",
                new SqlParameter[]
                {
                    Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                    Parametr("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST),
                    Parametr("@P_ID_KTH_ALT", idKthAlt)
                });

            if (wyjatekJesliBrakObiektu)
                return cmd.GetItem<UzytkownikST>(MapRow);
            else
                return cmd.GetItemOrDefault<UzytkownikST>(MapRow);
        }

        Guid OdczytajLubDodajUzytkownikaST(string idKontrahenta, Guid? idKthAlt, string imie, string nazwisko, string dysponenciXML, Guid? idStanowiska)
        {
            // Receives the output parameter that the procedure fills with the id of the found or
            // created user.
            IOutParameter param;

            db.StoredProc("dbo.ws_UZYTKOWNICY_ST_AUTO_DODAJ",
                Parameter("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry), SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KONTRAHENTA", idKontrahenta, SqlDbType.VarChar, 100),
                Parameter("@P_ID_KTH_ALT", idKthAlt, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_STANOWISKA", idStanowiska, SqlDbType.UniqueIdentifier),
                Parameter("@P_IMIE", imie, SqlDbType.VarChar, 20),
                Parameter("@P_NAZWISKO", nazwisko, SqlDbType.VarChar, 30),
                Parameter("@P_DYSPONENCI_XML", dysponenciXML, SqlDbType.VarChar, 8000),
                Parameter("@P_ID_UZYTKOWNIKA_ST", null, SqlDbType.UniqueIdentifier, out param)
                ).ExecuteNonQuery();

            // The output value is cast straight to Guid, so if the procedure leaves it null the
            // cast throws instead of returning Guid.Empty.
            return (Guid)param.Value;
        }

        #endregion

        #region IUzytkownicyStDB Members

        UzytkownicyST IUzytkownicyStDB.WczytajUzytkownikowST(Guid? idStanowiska, bool? aktywny, bool? obiegowka, string imie, string nazwisko, string email, string podwladniXML, bool podwladniIXRORA, bool zespolOpiekunowPSD, bool sprawdzeniePrawaWM, int startRowIndex, int maximumRows)
        {
            // startRowIndex and maximumRows are passed for paging. The virtual warehouse id is
            // sent only when sprawdzeniePrawaWM is true and is null otherwise. @P_ILOSC_UST is
            // always sent as null.
            return db
                .StoredProc("dbo.www_S_UZYTKOWNICY_ST_PRZEGLAD",
                new SqlParameter[]
                {
                    Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                    Parametr("@P_ID_KTH_ALT_UZYTKOWNIKA", ParametryBazoweExtensions.IdKthAltUzytkownika(_Sesja.Parametry)),
                    Parametr("@P_ID_WIRTUALNEGO_MAGAZYNU", sprawdzeniePrawaWM ? ParametryBazoweExtensions.IdWirtualnegoMagazynu(_Sesja.Parametry) : (Guid?)null),
                    Parametr("@P_ID_STANOWISKA", idStanowiska),
                    Parametr("@P_AKTYWNY", aktywny),
                    Parametr("@P_OBIEGOWKA", obiegowka),
                    Parametr("@P_IMIE", imie),
                    Parametr("@P_NAZWISKO", nazwisko),
                    Parametr("@P_ADRES_EMAIL", email),
                    Parametr("@P_ILOSC_UST", null),
                    Parametr("@P_PODWLADNI_XML", podwladniXML),
                    Parametr("@P_PODWLADNI_IXRORA", podwladniIXRORA),
                    Parametr("@P_ZESPOL_OPIEKUNOW_PSD", zespolOpiekunowPSD),
                    Parametr("@P_START_ROW_INDEX", startRowIndex),
                    Parametr("@P_MAXIMUM_ROWS", maximumRows)
                })
                .GetList<UzytkownikST, UzytkownicyST>(MapRow);
        }

        /// <summary>
        /// Wczytuje listę kierownikow nadrzędnej jednostki oraz (gdy jest) kierownika bieżącej jednostki
        /// </summary>
        UzytkownicyST IUzytkownicyStDB.WczytajKierownikowJednostki(Guid idOrganizacji)
        {
            // The work mode is fixed to OkreslonaSTPrzeazorgLok, and @P_LOK_NADRZEDNE is always
            // the "true" character from WyroznikTN. Callers therefore only choose the
            // organisation.
            return db
                .StoredProc("KIEROWNICY_JEDNOSTEK_LISTA",
                new SqlParameter[]
                {
                    new SqlParameter("@P_TRYB_PRACY", (int)KierownicyTrybPracy.OkreslonaSTPrzeazorgLok) { SqlDbType = SqlDbType.Int },
                    new SqlParameter("@P_ID_ORGANIZACJI", idOrganizacji) { SqlDbType = SqlDbType.UniqueIdentifier },
                    new SqlParameter("@P_LOK_NADRZEDNE", WyroznikTN.ToChar(true)) { SqlDbType = SqlDbType.Char, Size = 1 }
                })
                .GetList<UzytkownikST, UzytkownicyST>(MapRow);
        }

        UzytkownicyST IUzytkownicyStDB.WczytajSkladKomisji(int idKomisji)
        {
            return db
                .StoredProc("KOMISJE_SKLAD_LISTA",
                Parameter("@P_ID_KOMISJI", idKomisji, SqlDbType.Int)
                )
                .GetList<UzytkownikST, UzytkownicyST>(MapRow);
        }

        UzytkownikST IUzytkownicyStDB.WczytajUzytkownikaST(Guid idUzytkownikaST)
        {
            // Looks up by user id and uses the GetItem path.
            return WczytajUzytkownikaST(idUzytkownikaST, null, true);
        }

        UzytkownikST IUzytkownicyStDB.WczytajUzytkownikaStKth(Guid idKthAlt)
        {
            // Looks up by alternate contractor id and uses the GetItemOrDefault path.
            return WczytajUzytkownikaST(null, idKthAlt, false);
        }

        Guid IUzytkownicyStDB.OdczytajLubDodajUzytkownikaST(string idKontrahenta, string imie, string nazwisko, string dysponenciXML, Guid? idStanowiska)
        {
            return OdczytajLubDodajUzytkownikaST(idKontrahenta, null, imie, nazwisko, dysponenciXML, idStanowiska);
        }

        Guid IUzytkownicyStDB.OdczytajLubDodajUzytkownikaST(Guid idKthAlt, string imie, string nazwisko, string dysponenciXML, Guid? idStanowiska)
        {
            // This overload sends an empty contractor id together with the alternate id. The other
            // overload sends a null alternate id with the contractor id.
            return OdczytajLubDodajUzytkownikaST(string.Empty, idKthAlt, imie, nazwisko, dysponenciXML, idStanowiska);
        }
        
        bool IUzytkownicyStDB.DysponentST(Guid idUzytkownikaST)
        {
            // Returns true when at least one ST user has this user as its ancestor.
            using (var ctx = Context<UzytkownicyStDbContext>())
                return ctx.UzytkownicyST.Any(ust => ust.IdUzytkownikaStPrzodka == idUzytkownikaST);
        }

        bool IUzytkownicyStDB.PustyStanKartotekiUzytkownika(Guid idUzytkownikaST)
        {
            IOutParameter result;
            var cmd = db.StoredProc("S_UZYTKOWNICY_ST_SPRAWDZ_STAN",
                Parameter("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry), SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier),
                Parameter("@P_PUSTY_STAN", null, SqlDbType.Bit, out result)
                );
            cmd.CommandTimeout = 60;
            cmd.ExecuteNonQuery();

            // The bit output is cast straight to bool, so a null left by the procedure throws
            // here.
            return (bool)result.Value;
        }

        void IUzytkownicyStDB.DodajWspolpracownikow(string daneXML)
        {
            // Runs through Wykonaj with an explicit 300 timeout, as AktualizujUzytkownikowST does.
            // AktualizujKierownikowJednostek passes no timeout.
            Wykonaj("dbo.ws_UZYTKOWNICY_ST_WSPOLPRACOWNICY_DODAJ", false, 300,
                Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                Parametr("@P_WSPOLPRACOWNICY_XML", daneXML)
                );
        }

        void IUzytkownicyStDB.AktualizujUzytkownikowST(string daneXML)
        {
            Wykonaj("dbo.ws_UZYTKOWNICY_ST_AKTUALIZUJ", false, 300,
                Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                Parametr("@P_PRACOWNICY_XML", daneXML)
                );
        }

        void IUzytkownicyStDB.AktualizujKierownikowJednostek(string daneXML)
        {
            Wykonaj("dbo.ws_KIEROWNICY_JEDNOSTEK_AKTUALIZUJ", false,
                Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                Parametr("@P_KIEROWNICY_JEDNOSTEK_XML", daneXML)
                );
        }

        void IUzytkownicyStDB.DeaktywujUzytkownikaST(UzytkownikST uzytkownikST)
        {
            // The caller's object is changed before saving, so it stays marked inactive, with
            // today's local date and no time part, even if SaveChanges fails.
            uzytkownikST.Aktywny = false;
            uzytkownikST.DataZakonczenia = DateTime.Now.Date;

            using (var ctx = Context<UzytkownicyStDbContext>())
            {
                // Attach starts the entity as unchanged. Only AktywnyStr and DataZakonczenia are
                // then marked modified, so the save writes just those two columns and leaves the
                // other loaded values alone.
                ctx.UzytkownicyST.Attach(uzytkownikST);
                ctx.Entry(uzytkownikST).Property(ust => ust.AktywnyStr).IsModified = true;
                ctx.Entry(uzytkownikST).Property(ust => ust.DataZakonczenia).IsModified = true;
                ctx.SaveChanges();
            }
        }

        #endregion
    }
}
