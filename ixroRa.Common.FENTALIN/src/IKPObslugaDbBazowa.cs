/*
 * Reads IKP data from SQL Server stored procedures in two ways: resolving the identifiers tied to
 * a pair of alternate contractor ids, and loading the state of a user's card file.
 * OdczytajStanKartotekiUzytkownika makes one pass over the first result set and sorts each row
 * into equipment, protocol elements, or elements grouped under their fixed asset. While doing so
 * it builds dictionaries that the optional code result sets use later to attach codes to those
 * same objects. The private helpers copy reader columns into the objects for the current row, and
 * each command runs on the connection the caller passes in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Has no fields, so each call depends only on the connection and arguments passed to it.
    /// </summary>
    public class IKPObslugaDbBazowa
    {
        /// <summary>
        /// Returns the procedure's status. On 0 the ids are copied from the output parameters. On
        /// any other value the ids are reset to Guid.Empty or DBNull. The message is read in both
        /// cases, and idKthAltUzytk is sent in and then overwritten.
        /// </summary>
        public Int32 OdczytajDane(SqlConnection conn, Guid idKthAltFirmy, ref Guid idKthAltUzytk,
            out Guid idFirmy, out Object idUzytkownikaST, out Object idUzytkownika, out String komunikat)
        {
            SqlCommand c = new SqlCommand();
            c.Connection = conn;
            c.CommandText = "ws_IKP_ODCZYTAJ_DANE";
            c.CommandType = CommandType.StoredProcedure;

            c.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
            c.Parameters.Add(new SqlParameter("@P_ID_KTH_ALT_FIRMY", SqlDbType.UniqueIdentifier));
            c.Parameters.Add(new SqlParameter("@P_ID_KTH_ALT_UZYTK", SqlDbType.UniqueIdentifier) { Direction = ParameterDirection.InputOutput });
            c.Parameters.Add(new SqlParameter("@P_ID_FIRMY", SqlDbType.UniqueIdentifier) { Direction = ParameterDirection.InputOutput });
            c.Parameters.Add(new SqlParameter("@P_ID_UZYTKOWNIKA_ST", SqlDbType.UniqueIdentifier) { Direction = ParameterDirection.InputOutput });
            c.Parameters.Add(new SqlParameter("@P_ID_UZYTKOWNIKA", SqlDbType.UniqueIdentifier) { Direction = ParameterDirection.InputOutput });
            c.Parameters.Add(new SqlParameter("@P_KOMUNIKAT", SqlDbType.VarChar, 256) { Direction = ParameterDirection.InputOutput });

            c.Parameters["@P_ID_KTH_ALT_FIRMY"].Value = idKthAltFirmy;
            c.Parameters["@P_ID_KTH_ALT_UZYTK"].Value = idKthAltUzytk;

            // out params
            c.Parameters["@P_ID_FIRMY"].Value = DBNull.Value;
            c.Parameters["@P_ID_UZYTKOWNIKA_ST"].Value = DBNull.Value;
            c.Parameters["@P_ID_UZYTKOWNIKA"].Value = DBNull.Value;
            c.Parameters["@P_KOMUNIKAT"].Value = DBNull.Value;

            // ADO.NET requires the connection to be open here, and no transaction is set on the
            // command.
            c.ExecuteNonQuery();

            Object oRet = c.Parameters["@RETURN_VALUE"].Value;
            Int32 ret = (Int32)oRet;
            if (ret == 0)
            {
                // On success the procedure must fill these two parameters, because a DBNull would
                // fail the direct Guid casts.
                idKthAltUzytk = (Guid)c.Parameters["@P_ID_KTH_ALT_UZYTK"].Value;
                idFirmy = (Guid)c.Parameters["@P_ID_FIRMY"].Value;
                // Kept as Object so that a DBNull passes through to the caller unchanged.
                idUzytkownikaST = c.Parameters["@P_ID_UZYTKOWNIKA_ST"].Value;
                idUzytkownika = c.Parameters["@P_ID_UZYTKOWNIKA"].Value;
            }
            else
            {
                idKthAltUzytk = Guid.Empty;
                idFirmy = Guid.Empty;
                idUzytkownikaST = DBNull.Value;
                idUzytkownika = DBNull.Value;
            }
            // Runs for every status, so the procedure must always set a message; a DBNull would
            // fail the string cast.
            komunikat = (String)c.Parameters["@P_KOMUNIKAT"].Value;
            return ret;
        }

        /// <summary>
        /// Takes the symbol from listaGSM entry whose IdSElementu matches ID_S_ELEMENTU. A null
        /// list or no match gives an empty symbol, and SingleOrDefault throws if two entries match.
        /// The name, location and user-name columns are cast directly, so they must not be NULL.
        /// </summary>
        private void PrzypiszDaneZakupuTrwalego(ElementBazowyIKP zt, SqlDataReader dr, IEnumerable<SElement> listaGSM)
        {
            SElement gsm = null;
            if (listaGSM != null)
            {
                Guid idSElementu = (Guid)dr["ID_S_ELEMENTU"];
                gsm = listaGSM.SingleOrDefault(el => el.IdSElementu == idSElementu);
            }

            zt.Symbol = gsm == null ? String.Empty : gsm.Symbol;
            zt.Nazwa = (String)dr["KE_NAZWA"];
            zt.Lokalizacja = (String)dr["ORG_ZT_NAZWA"];
            zt.LokalizacjaPelna = (String)dr["ORG_ZT_NAZWA_TREE"];
            zt.ImieUzytkownikaST = (String)dr["UZT_IMIE"];
            zt.NazwiskoUzytkownikaST = (String)dr["UZT_NAZWISKO"];
        }

        /// <summary>
        /// ObiektDB helpers read the nullable columns, while purchase id, element id, initial value
        /// and row version are cast directly and must be present.
        /// </summary>
        private void PrzypiszDaneElementuST(ElementStIKP zt, SqlDataReader dr)
        {
            zt.IdZakupu = (Guid)dr["ID_ZAKUPU"];
            zt.IdSElementu = (Guid)dr["ID_S_ELEMENTU"];
            zt.IdUzytkownikaST = ObiektDB.AsNullable<Guid>(dr["ID_UZYTKOWNIKA_ST_ELEM"]);
            zt.WartoscPoczatkowa = (Decimal)dr["ZTW_WARTOSC_POCZATKOWA"];
            zt.Charakterystyka = ObiektDB.AsString(dr["ZT_CHARAKTERYSTYKA"]);
            zt.IdProtokolu = ObiektDB.AsNullable<Guid>(dr["ID_PROTOKOLU"]);
            zt.IdUzytkownikaStPrzek = ObiektDB.AsNullable<Guid>(dr["ID_UZYTKOWNIKA_ST_PRZEKAZUJACY"]);
            zt.IdUzytkownikaStPrzyj = ObiektDB.AsNullable<Guid>(dr["ID_UZYTKOWNIKA_ST_PRZYJMUJACY"]);
            zt.DataProtokolu = ObiektDB.AsNullable<DateTime>(dr["WMP_DATA_PROTOKOLU"]);
            zt.NumerProtokolu = ObiektDB.AsString(dr["WMP_NUMER_PROTOKOLU"]);
            zt.KeWersjaWiersza = (Byte[])dr["KE_WERSJA_WIERSZA"];
        }

        /// <summary>
        /// Unlike the ST element helper, this one requires the element user, protocol id, date,
        /// number, status and acceptance columns to be non-NULL. It marks the element as selected
        /// and gives it an empty KodyIKP, which the caller registers for code loading.
        /// </summary>
        private void PrzypiszDaneBazowegoElementuProtokoluIKP(ElementProtokoluBazowyIKP elem, SqlDataReader dr)
        {
            elem.IdZakupu = (Guid)dr["ID_ZAKUPU"];
            elem.IdUzytkownikaST = (Guid)dr["ID_UZYTKOWNIKA_ST_ELEM"];
            elem.Charakterystyka = ObiektDB.AsString(dr["ZT_CHARAKTERYSTYKA"]);
            elem.IdProtokolu = (Guid)dr["ID_PROTOKOLU"];
            elem.IdUzytkownikaStPrzek = ObiektDB.AsNullable<Guid>(dr["ID_UZYTKOWNIKA_ST_PRZEKAZUJACY"]);
            elem.IdUzytkownikaStPrzyj = ObiektDB.AsNullable<Guid>(dr["ID_UZYTKOWNIKA_ST_PRZYJMUJACY"]);
            elem.DataProtokolu = (DateTime)dr["WMP_DATA_PROTOKOLU"];
            elem.NumerProtokolu = (String)dr["WMP_NUMER_PROTOKOLU"];
            elem.StatusProtokolu = (String)dr["WMP_STATUS"];
            elem.AkceptacjaProtokolu = ZnacznikAkceptacjiProtokolu.ToEnum((String)dr["WMP_AKCEPTACJA"]);
            elem.Wybrany = true;
            elem.Kody = new KodyIKP();
        }

        /// <summary>
        /// Runs the card-file procedure with the filter values from e. Reads the main rows, then
        /// the two code result sets when e.PokazKody is set, and finally applies the optional "only
        /// transferable" filter.
        /// </summary>
        public StanKartotekiUzytkownikaIKP OdczytajStanKartotekiUzytkownika(SqlConnection conn, Guid idFirmy, Guid idKthAltFirmy, StanKartotekiFiltrEventArgs e)
        {
            SrodkiTrwaleIKP srodki = new SrodkiTrwaleIKP();
            // Maps ID_SRODKA to its asset so that later rows and asset codes attach to the same
            // object.
            Dictionary<Guid, SrodekTrwalyIKP> indeksSrodkow = new Dictionary<Guid, SrodekTrwalyIKP>();
            ElementyProtokolowIKP elementyProtokolow = new ElementyProtokolowIKP();
            ElementyWyposazeniaIKP wyposazenieST = new ElementyWyposazeniaIKP();
            // Maps each element's ID_ZAKUPU to its code collection; Add throws if a purchase id
            // repeats in the first result set.
            Dictionary<Guid, KodyIKP> slownikKodow = new Dictionary<Guid, KodyIKP>();

            // The KSA symbol list is loaded only for that firm; for others it is null and every
            // symbol stays empty.
            IEnumerable<SElement> gsmKSA = (idFirmy == StaleST.ID_FIRMY_KSA) ? (new SElementy()).ListaKSA() : null;

            SqlCommand c = new SqlCommand()
            {
                Connection = conn,
                CommandText = "ws_IKP_STAN_KARTOTEKI_UZYTKOWNIKA",
                CommandType = CommandType.StoredProcedure,

                Parameters = {
                    new SqlParameter("@RETURN_VALUE", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue },
                    new SqlParameter("@P_ID_FIRMY", idFirmy),
                    new SqlParameter("@P_ID_UZYTKOWNIKA_ST", e.IdUzytkownikaST ?? (Object)DBNull.Value),
                    new SqlParameter("@P_ID_UZYTKOWNIKA", e.IdUzytkownika ?? (Object)DBNull.Value),
                    new SqlParameter("@P_POKAZ_KODY", WyroznikTN.ToChar(e.PokazKody)),
                    new SqlParameter("@P_SORTOWANIE_ST", (Int32)e.SortowanieST),
                    new SqlParameter("@P_ID_ORGANIZACJI_LOK", e.IdOrganizacjiLok ?? (Object)DBNull.Value),
                    new SqlParameter("@P_NUMER_INWENTARZOWY", e.NumerInwentarzowy),
                    new SqlParameter("@P_ID_S_TYPU_ELEMENTU", e.IdSTypuElementu),
                    new SqlParameter("@P_ID_S_GRUPY_ELEMENTOW", e.IdSGrupyElementow),
                    new SqlParameter("@P_NAZWA", e.Nazwa),
                    new SqlParameter("@P_ID_KODU", e.IdKodu),
                    new SqlParameter("@P_NUMER_KODU", e.NumerKodu),
                    new SqlParameter("@P_PSD", (Int32)e.FiltrPunktowZewnetrznych),
                    new SqlParameter("@P_ID_KTH_ALT_UZYTKOWNIKA", e.IdKthAltUzytkownika ?? (Object)DBNull.Value),
                    new SqlParameter("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", e.UwzgledniajPodrzedneLok) { SqlDbType = SqlDbType.Bit },
                }
            };

            using (SqlDataReader dr = c.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Guid.Empty marks rows that do not belong to any fixed asset.
                    Guid idSrodka = (Guid)dr["ID_SRODKA"];

                    // wyposażenie ST i elementy protokołów IKP - poza środkami trwałymi
                    if (idSrodka == Guid.Empty)
                    {
                        // Only "T" makes the row equipment; every other value becomes a protocol
                        // element.
                        if ((String)dr["ZT_WYPOSAZENIE"] == "T")
                        {
                            ElementWyposazeniaIKP el = new ElementWyposazeniaIKP();

                            PrzypiszDaneBazowegoElementuProtokoluIKP(el, dr);
                            PrzypiszDaneZakupuTrwalego(el, dr, gsmKSA);
                            // Only equipment rows carry the equipment protocol id.
                            el.IdProtokoluWyp = (Guid)dr["ID_PROTOKOLU_WYP"];

                            wyposazenieST.Add(el);
                            slownikKodow.Add(el.IdZakupu, el.Kody);
                        }
                        else // protokoły IKP
                        {
                            ElementProtokoluIKP el = new ElementProtokoluIKP();

                            PrzypiszDaneBazowegoElementuProtokoluIKP(el, dr);
                            PrzypiszDaneZakupuTrwalego(el, dr, gsmKSA);

                            elementyProtokolow.Add(el);
                            slownikKodow.Add(el.IdZakupu, el.Kody);
                        }
                        // Skips the asset grouping below for rows with no asset.
                        continue;
                    }

                    // elementy ST reprezentowane przez listy ElementyStIKP w SrodkuTrwalymIKP

                    SrodekTrwalyIKP st;
                    // Only the first row of an asset creates it, so the asset-level columns are
                    // read from that row alone.
                    if (!indeksSrodkow.ContainsKey(idSrodka)) // nowy środek trwały
                    {
                        st = new SrodekTrwalyIKP();
                        st.IdSrodka = idSrodka;
                        st.NumerInwentarzowy = (String)dr["ED_NUMER_EWIDENCYJNY"];
                        st.Nazwa = (String)dr["ST_NAZWA"];
                        st.Lokalizacja = (String)dr["ORG_ST_NAZWA"];
                        st.LokalizacjaPelna = (String)dr["ORG_ST_NAZWA_TREE"];
                        st.IdUzytkownikaST = ObiektDB.AsNullable<Guid>(dr["ID_UZYTKOWNIKA_ST"]);
                        st.ImieUzytkownikaST = ObiektDB.AsString(dr["UST_IMIE"]);
                        st.NazwiskoUzytkownikaST = ObiektDB.AsString(dr["UST_NAZWISKO"]);
                        st.CharakterystykaST = ObiektDB.AsString(dr["ED_OPIS"]);
                        st.IdGrupySr = (Guid)dr["ID_GRUPY_SR"];
                        // A lifted nullable comparison; if the filter user is null this is false.
                        // For example, an asset user X with filter X gives true.
                        st.Wybrany = st.IdUzytkownikaST != null && st.IdUzytkownikaST.Value == e.IdUzytkownikaST;
                        st.Kody = new KodyIKP();
                        srodki.Add(st);
                        indeksSrodkow.Add(idSrodka, st);
                    }

                    // element ST wchodzący w skład środka trwałego
                    ElementStIKP zt = new ElementStIKP();
                    // Back-reference to the owning asset, taken from the index.
                    zt.SrodekTrwalyIKP = indeksSrodkow[idSrodka];
                    PrzypiszDaneElementuST(zt, dr);
                    PrzypiszDaneZakupuTrwalego(zt, dr, gsmKSA);
                    zt.Wybrany = zt.IdUzytkownikaST != null && zt.IdUzytkownikaST.Value == e.IdUzytkownikaST;
                    zt.Kody = new KodyIKP();

                    // The list is created lazily. Because an asset is only created on a row that
                    // adds an element, every asset ends up with at least one element.
                    if (indeksSrodkow[idSrodka].ElementyST == null) { indeksSrodkow[idSrodka].ElementyST = new ElementyStIKP(); }
                    indeksSrodkow[idSrodka].ElementyST.Add(zt);
                    slownikKodow.Add(zt.IdZakupu, zt.Kody);
                }

                // The two code sets must follow in this order: asset codes, then element codes. A
                // missing set raises ApplicationException.
                if (e.PokazKody)
                {
                    if (dr.NextResult()) // kody środków trwałych
                    {
                        while (dr.Read())
                        {
                            KodIKP k = new KodIKP();
                            k.Symbol = (String)dr["SK_SYMBOL"];
                            k.Numer = (String)dr["KST_NUMER"];

                            // Throws KeyNotFoundException if a code refers to an asset that was
                            // absent from the first result set.
                            SrodekTrwalyIKP st = indeksSrodkow[(Guid)dr["ID_SRODKA"]];
                            st.Kody.Add(k);
                        }
                    }
                    else { throw new ApplicationException("Odczyt zbioru danych nie powiódł się (kody ST)."); }

                    if (dr.NextResult()) // kody elementów środków trwałych
                    {
                        while (dr.Read())
                        {
                            KodIKP k = new KodIKP();
                            k.Symbol = (String)dr["SK_SYMBOL"];
                            k.Numer = (String)dr["KZT_NUMER"];

                            // Adds to the same KodyIKP instance held by the element, so the code
                            // shows up on it directly.
                            slownikKodow[(Guid)dr["ID_ZAKUPU"]].Add(k);
                        }
                    }
                    else { throw new ApplicationException("Odczyt zbioru danych nie powiódł się (kody elementów)."); }
                }
            }

            // Keeps only elements for which DostepnyWyborElementu is true and drops assets left
            // with none. Protocol elements are not filtered.
            if (e.TylkoElementyDoPrzekazania)
            {
                SrodkiTrwaleIKP przkS = new SrodkiTrwaleIKP();
                foreach (SrodekTrwalyIKP el in srodki)
                {
                    el.ElementyST = new ElementyStIKP(el.ElementyST.Where(elST => elST.DostepnyWyborElementu()));
                    if (el.ElementyST.Any()) { przkS.Add(el); }
                }
                srodki = przkS;

                wyposazenieST = new ElementyWyposazeniaIKP(wyposazenieST.Where(ew => ew.DostepnyWyborElementu()));
            }

            // Assembles the result from the collections built above, including the firm's
            // alternate contractor id.
            StanKartotekiUzytkownikaIKP lista = new StanKartotekiUzytkownikaIKP();
            lista.IdKthAltFirmy = idKthAltFirmy;
            lista.SrodkiTrwaleIKP = srodki;
            lista.ElementyProtokolowIKP = elementyProtokolow;
            lista.ElementyWyposazeniaIKP = wyposazenieST;

            return lista;
        }
    }
}
