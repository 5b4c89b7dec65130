/*
 * Reads and writes user records, mostly through stored procedures built with StoredProc and
 * Parameter, and in two members through UzytkownicyStDbContext. The interface members are
 * implemented explicitly, so they can only be reached through IUzytkownicyStDB. Every
 * stored-procedure read turns rows into UzytkownikST with the shared MapRow. Most procedures are
 * sent ParametryST.IdFirmy, so ParametryST must be set through ISupportAppParameters before any
 * call.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Utils.SqlExtensions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using IOutParameter = ixroRa.Common.Utils.DB.IOutParameter;
using SqlCommandWrapper = ixroRa.Common.Utils.DB.SqlCommandWrapper;

namespace ixroRa.Common.FENTALIN
{
    public sealed class UzytkownicyStDB : BaseDAL, IUzytkownicyStDB, IServiceBazowy, ISupportAppParameters
    {
        public UzytkownicyStDB()
        {
        }

        #region SQLowe

        //<<[maj 2016]:
        private UzytkownikST MapRow(IDataRecord rekord)
        {
            // Each column is cast directly, so a DBNull in any of them throws
            // InvalidCastException. Every procedure read through MapRow must return all eleven
            // columns under these names, including the STA_ and DST_ ones. Aktywny and
            // DataZakonczenia are not filled here.
            UzytkownikST uzytkownikST = new UzytkownikST
            {
                IdUzytkownikaST = (Guid)rekord["ID_UZYTKOWNIKA_ST"],
                IdUzytkownikaStPrzodka = (Guid)rekord["ID_UZYTKOWNIKA_ST_PRZODKA"],
                IdKthAlt = (Guid)rekord["ID_KTH_ALT"],
                FirmaPracownik = (String)rekord["UST_FIRMA_PRACOWNIK"],
                Imie = (String)rekord["UST_IMIE"],
                Nazwisko = (String)rekord["UST_NAZWISKO"],
                Email = (String)rekord["UST_ADRES_EMAIL"],
                IdStanowiska = (Guid)rekord["ID_STANOWISKA"],
                Stanowisko = (String)rekord["STA_NAZWA"],
                StanowiskoUST = new Stanowisko()
                {
                    IdStanowiska = (Guid)rekord["ID_STANOWISKA"],
                    Nazwa = (String)rekord["STA_NAZWA"],
                }
                ,
                ImieDysponenta = (string)rekord["DST_IMIE"],
                NazwiskoDysponenta = (string)rekord["DST_NAZWISKO"]
            };

            return uzytkownikST;
        }
        #endregion

        #region ISupportAppParameters Members

        /// <summary>
        /// This is a setter-only explicit implementation that forwards to base.ParametryST. The
        /// methods below read the inherited getter.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }
        #endregion

        #region IUzytkownicyStDB Members

        //<<[maj 2016]:
        UzytkownicyST IUzytkownicyStDB.WczytajUzytkownikowST(
          Guid? idStanowiska, bool? aktywny, bool? obiegowka,
          string imie, string nazwisko, string email, string podwladniXML, 
          bool podwladniIXRORA, bool zespolOpiekunowPSD,
		  bool zalogowanyUST, int startRowIndex, int maximumRows)
		{
			// The check is needed because IdKthAltUzytkownika.Value is passed below. Without a
			// value, the call stops with an ApplicationException before reaching the database.
			if (!ParametryST.IdKthAltUzytkownika.HasValue)
			{
				throw new ApplicationException(Komunikaty.ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX);
			}

			// The text filters are sized 20, 30 and 70, matching the sizes used for names in the
			// insert procedure and the Email mapping. startRowIndex and maximumRows page the
			// result.
			return StoredProc("www_S_UZYTKOWNICY_ST_PRZEGLAD",
				Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
				Parameter("@P_ID_KTH_ALT_UZYTKOWNIKA", ParametryST.IdKthAltUzytkownika.Value, SqlDbType.UniqueIdentifier),
				Parameter("@P_ID_STANOWISKA", idStanowiska, SqlDbType.UniqueIdentifier),
				Parameter("@P_AKTYWNY", aktywny, SqlDbType.Bit),
				Parameter("@P_OBIEGOWKA", obiegowka, SqlDbType.Bit),
				Parameter("@P_IMIE", imie, SqlDbType.VarChar, 20),
				Parameter("@P_NAZWISKO", nazwisko, SqlDbType.VarChar, 30),
				Parameter("@P_ADRES_EMAIL", email, SqlDbType.VarChar, 70),
				Parameter("@P_ILOSC_UST", null, SqlDbType.Int),  //<<badana przez oracle, nie używany przez serwis
				Parameter("@P_PODWLADNI_XML", podwladniXML, SqlDbType.Xml),
				Parameter("@P_PODWLADNI_IXRORA", podwladniIXRORA, SqlDbType.Bit),
				Parameter("@P_ZESPOL_OPIEKUNOW_PSD", zespolOpiekunowPSD, SqlDbType.Bit),
				Parameter("@P_FILTR_ZALOGOWANY_UST", zalogowanyUST, SqlDbType.Bit),
				Parameter("@P_START_ROW_INDEX", startRowIndex, SqlDbType.Int),
				Parameter("@P_MAXIMUM_ROWS", maximumRows, SqlDbType.Int)
				).
			GetList<UzytkownikST, UzytkownicyST>(MapRow);
		}

        //<<[październik 2016]:
        UzytkownicyST IUzytkownicyStDB.WczytajKierownikowJednostki(Guid idOrganizacji)
        {
            // Unlike most procedures here, this one gets no company id and is built from
            // SqlParameter objects directly. @P_LOK_NADRZEDNE is a one-character value from
            // WyroznikTN.ToChar(true).
            return StoredProc("KIEROWNICY_JEDNOSTEK_LISTA",
                new SqlParameter("@P_TRYB_PRACY", 0) { SqlDbType = SqlDbType.Int },
                new SqlParameter("@P_ID_ORGANIZACJI", idOrganizacji) { SqlDbType = SqlDbType.UniqueIdentifier },
                new SqlParameter("@P_LOK_NADRZEDNE", WyroznikTN.ToChar(true)) { SqlDbType = SqlDbType.Char, Size=1 }
                ).GetList<UzytkownikST, UzytkownicyST>(MapRow);
        }

        /// <summary>
        /// idKomisji is an int, matching Komisja.IdKomisji.
        /// </summary>
        UzytkownicyST IUzytkownicyStDB.WczytajSkladKomisji(int idKomisji)
        {
            return StoredProc("KOMISJE_SKLAD_LISTA",
                Parameter("@P_ID_KOMISJI", idKomisji, SqlDbType.Int)
                ).GetList<UzytkownikST, UzytkownicyST>(MapRow);
        }

        UzytkownikST IUzytkownicyStDB.WczytajUzytkownikaST(Guid idUzytkownikaST)
        {
            return WczytajUzytkownikaST(idUzytkownikaST, null, true);
        }
        //<<[maj 2016]:
        UzytkownikST IUzytkownicyStDB.WczytajUzytkownikaStKth(Guid idKthAlt)
        {
            return WczytajUzytkownikaST(null, idKthAlt, false);
        }
        //<<[maj 2016]:
        private UzytkownikST WczytajUzytkownikaST(Guid? idUzytkownikaST, Guid? idKthAlt, bool wyjatekJesliBrakObiektu)
        {
            // Both id parameters are always sent, and the two interface wrappers set exactly one
            // and pass null for the other. The id lookup goes through GetItem and the IdKthAlt
            // lookup through GetItemOrDefault, as chosen by wyjatekJesliBrakObiektu.
            SqlCommandWrapper sqlCommand = StoredProc("www_S_UZYTKOWNICY_ST_REKORD",
                   Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                  Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier),
                  Parameter("@P_ID_KTH_ALT", idKthAlt, SqlDbType.UniqueIdentifier)
                  );

            if (!wyjatekJesliBrakObiektu)
            {
                return sqlCommand.GetItemOrDefault(MapRow);
            }

            return sqlCommand.GetItem(MapRow);
        }

        //<<[maj 2016]:
        Guid IUzytkownicyStDB.OdczytajLubDodajUzytkownikaST(string idKontrahenta, string imie, string nazwisko, string dysponenciXML, Guid? idStanowiska)
        {
            return OdczytajLubDodajUzytkownikaST(idKontrahenta, null,  imie,  nazwisko,  dysponenciXML,  idStanowiska);
        }
        
        //<<[maj 2016]:
        Guid IUzytkownicyStDB.OdczytajLubDodajUzytkownikaST(Guid idKthAlt, string imie, string nazwisko, string dysponenciXML, Guid? idStanowiska)
        {
            // This overload passes String.Empty as idKontrahenta, while the other overload passes
            // null for idKthAlt.
            return OdczytajLubDodajUzytkownikaST(String.Empty, idKthAlt, imie, nazwisko, dysponenciXML, idStanowiska);
        }
        
        //<<[dodany maj 2016]:
        private Guid OdczytajLubDodajUzytkownikaST(string idKontrahenta, Guid? idKthAlt, string imie, string nazwisko, string dysponenciXML, Guid? idStanowiska)
        {
            IOutParameter outIdUzytkownikaST = null;

            StoredProc("ws_UZYTKOWNICY_ST_AUTO_DODAJ",
               Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
               Parameter("@P_ID_KONTRAHENTA", idKontrahenta, SqlDbType.VarChar, 100),
               Parameter("@P_ID_KTH_ALT", idKthAlt, SqlDbType.UniqueIdentifier),
               Parameter("@P_ID_STANOWISKA", idStanowiska, SqlDbType.UniqueIdentifier),
               Parameter("@P_IMIE", imie, SqlDbType.VarChar, 20),
               Parameter("@P_NAZWISKO", nazwisko, SqlDbType.VarChar, 30),
               //<XML_DYSPONENCI
               //   <Dysponenci>
               //     <Dysponent>
               //      <Id>C67EE685-4EAA-4221-9697-E3F61D03E71E</Id>
               //    </Dysponent>
               //  </Dysponenci>
               Parameter("@P_DYSPONENCI_XML", dysponenciXML, SqlDbType.VarChar, 8000),
               Parameter("@P_ID_UZYTKOWNIKA_ST", null, SqlDbType.UniqueIdentifier, out outIdUzytkownikaST)
               ).ExecuteNonQuery();

            // The out value is read only after ExecuteNonQuery has run. The cast to Guid requires
            // the procedure to leave a non-null value in @P_ID_UZYTKOWNIKA_ST.
            return (Guid)outIdUzytkownikaST.Value;
        }

        //<<[maj 2016]:
        bool IUzytkownicyStDB.DysponentST(Guid idUzytkownikaST)
        {
            using (UzytkownicyStDbContext uzytkownicyStDbContext = DatabaseContext<UzytkownicyStDbContext>())
            {
                // Returns true when any user row has this id as its IdUzytkownikaStPrzodka. Any
                // becomes an existence query, so no rows are loaded, and the context lives only
                // for this call.
                return uzytkownicyStDbContext.UzytkownicyST.Any(ust => (ust.IdUzytkownikaStPrzodka == idUzytkownikaST));
            }
        }
        
        //<<[maj 2016]:
        bool IUzytkownicyStDB.PustyStanKartotekiUzytkownika(Guid idUzytkownikaST)
        {
            IOutParameter outDaneOk = null;

            SqlCommandWrapper SqlCommandWrapper = StoredProc("S_UZYTKOWNICY_ST_SPRAWDZ_STAN",
               Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
               Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier),
               Parameter("@P_PUSTY_STAN", null, SqlDbType.Bit, out outDaneOk)
               );

            // The timeout is set to 60 before execution. The result is the @P_PUSTY_STAN output
            // cast to bool, so the procedure must set it. DeaktywujUzytkST runs this once per
            // user.
            SqlCommandWrapper.CommandTimeout = 60;
            SqlCommandWrapper.ExecuteNonQuery();
            return (bool)outDaneOk.Value;
        }
        
        //<<[maj 2016]:
        void IUzytkownicyStDB.DodajWspolpracownikow(string daneXML)
        {
            SqlCommandWrapper sqlCommandWrapper = StoredProc("ws_UZYTKOWNICY_ST_WSPOLPRACOWNICY_DODAJ",
               Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
               Parameter("@P_WSPOLPRACOWNICY_XML", daneXML, SqlDbType.Xml)
               );

            // The two bulk XML procedures get a timeout of 300. AktualizujKierownikowJednostek
            // leaves the wrapper's timeout unchanged.
            sqlCommandWrapper.CommandTimeout = 300;
            sqlCommandWrapper.ExecuteNonQuery();
        }

        //<<[maj 2016]:
        void IUzytkownicyStDB.AktualizujUzytkownikowST(string daneXML)
        {
            SqlCommandWrapper sqlCommandWrapper = StoredProc("ws_UZYTKOWNICY_ST_AKTUALIZUJ",
              Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
              Parameter("@P_PRACOWNICY_XML", daneXML, SqlDbType.Xml)
              );

            sqlCommandWrapper.CommandTimeout = 300;
            sqlCommandWrapper.ExecuteNonQuery();
        }
        
        //<<[październik 2016]:
        void IUzytkownicyStDB.AktualizujKierownikowJednostek(string daneXML)
        {
            SqlCommandWrapper sqlCommandWrapper = StoredProc("ws_KIEROWNICY_JEDNOSTEK_AKTUALIZUJ",
              Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
              Parameter("@P_KIEROWNICY_JEDNOSTEK_XML", daneXML, SqlDbType.Xml)
              );

            sqlCommandWrapper.ExecuteNonQuery();
        }
        
        //<<[maj 2016]:
        void IUzytkownicyStDB.DeaktywujUzytkownikaST(UzytkownikST uzytkownikST)
        {
            // The caller's object is changed before saving, so it stays changed even if
            // SaveChanges throws. DataZakonczenia takes the local date with the time part dropped.
            uzytkownikST.Aktywny = false;
            uzytkownikST.DataZakonczenia = DateTime.Now.Date;

            using (UzytkownicyStDbContext uzytkownicyStDbContext = DatabaseContext<UzytkownicyStDbContext>())
            {
                // A fresh context tracks nothing yet, so Attach adds the object as unchanged,
                // together with the StanowiskoUST that MapRow built. Marking only these two
                // properties makes SaveChanges update just AKTYWNY and DATA_ZAKONCZENIA for this
                // IdUzytkownikaST. Aktywny is unmapped, so its change reaches the table only
                // through AktywnyStr.
                uzytkownicyStDbContext.UzytkownicyST.Attach(uzytkownikST);

                uzytkownicyStDbContext.Entry(uzytkownikST).
                                        Property(ust => ust.AktywnyStr).IsModified = true;
                uzytkownicyStDbContext.Entry(uzytkownikST).
                                        Property(ust => ust.DataZakonczenia).IsModified = true;

                uzytkownicyStDbContext.SaveChanges();
            }
        }
        #endregion
    }
}
