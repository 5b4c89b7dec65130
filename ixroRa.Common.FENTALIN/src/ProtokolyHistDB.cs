/*
 * Reads protocol unlock history and the purchase items of one history line through stored
 * procedures. One private query serves both history reads: the single-line read passes a line
 * number and the full history read passes null. Each row is mapped by hand onto a history entry.
 * Required columns are cast directly, and optional ones go through helpers that handle database
 * nulls.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Podstawowa obsługa protokołów w bazie danych
    /// </summary>
    public sealed class ProtokolyHistDB : ixroRa.Common.Framework.ObiektDB, IProtokolyHistDB
    {
        #region Konstruktory

        /// <summary>
        /// Konstruktor wywoływany przez komponenty
        /// </summary>
        /// <param name="sesja">Sesja aplikacji</param>
        public ProtokolyHistDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        #endregion

        /// <summary>
        /// Wykonywanie zapytania o protokoły
        /// </summary>
        /// <returns>Lista protokołów</returns>
        private ProtokolyHist ProtokolHistLista(Guid idProtokolu, int? lpOdblokowania)
        {
            // The protocol and line columns, ID_RODZAJU, the content, both dates and both flags
            // are cast directly, so a database null in any of them throws InvalidCastException
            // while the row is mapped. A flag becomes true only for the exact text "T"; any other
            // text, such as "N" or "t", gives false.
            return db.StoredProc("www_WM_PROTOKOLY_HISTORIA_LISTA",
                                 Parameter("@P_ID_PROTOKOLU", idProtokolu, SqlDbType.UniqueIdentifier),
                                 Parameter("@P_LP_ODBLOKOWANIA", lpOdblokowania, SqlDbType.Int))
                .GetList<ProtokolHist, ProtokolyHist>(record =>
                new ProtokolHist
                {
                    IdProtokolu = (Guid)record["ID_PROTOKOLU"],
                    LpOdblokowania = (int)record["LP_ODBLOKOWANIA"],
                    IdRodzaju = (Guid)record["ID_RODZAJU"],
                    Tresc = (string)record["WMK_TRESC_PROTOKOLU"],
                    DataZatwierdzenia = (DateTime)record["DATA_ZATWIERDZENIA"],
                    DataOdblokowania = (DateTime)record["DATA_ODBLOKOWANIA"],
                    Wydrukowany = (string)record["WMPH_WYDRUKOWANY"] == "T" ? true : false,
                    Zeskanowany = (string)record["WMPH_ZESKANOWANY"] == "T" ? true : false,
                    Opis = ObiektDB.AsString(record["WMPH_OPIS"]),
                    Uwagi = ObiektDB.AsString(record["WMPH_UWAGI"]),
                    IdOrganizacjiLokPrzek = ObiektDB.AsNullable<Guid>(record["ID_ORGANIZACJI_LOK_PRZEKAZUJACY"]),
                    IdOrganizacjiLokPrzyj = ObiektDB.AsNullable<Guid>(record["ID_ORGANIZACJI_LOK_PRZYJMUJACY"]),
                    LokalizacjaPrzek = ObiektDB.AsString(record["ORG_NAZWA_PRZEK"]),
                    LokalizacjaPrzyj = ObiektDB.AsString(record["ORG_NAZWA_PRZYJ"]),
                    LokalizacjaPrzekPelna = ObiektDB.AsString(record["ORG_NAZWA_PRZEK_TREE"]),
                    LokalizacjaPrzyjPelna = ObiektDB.AsString(record["ORG_NAZWA_PRZYJ_TREE"])
                });
        }

        /// <summary>
        /// Odczytywanie protokołu
        /// </summary>
        /// <param name="idProtokolu">Identyfikator protokołu</param>
        /// <param name="lpOdblokowania">Linia historii odblokowania</param>
        /// <returns>Protokół o podanym identyfikatorze i linii historii</returns>
        ProtokolHist IProtokolyHistDB.WczytajProtokol(Guid idProtokolu, int lpOdblokowania)
        {
            // Single throws InvalidOperationException when the procedure returns no row or more
            // than one, so a missing line gives an exception rather than null.
            return ProtokolHistLista(idProtokolu, lpOdblokowania).Single();
        }

        /// <summary>
        /// Odczytywanie historii odblokowania protokołu
        /// </summary>
        /// <param name="idProtokolu">Identyfikator protokołu</param>
        /// <returns>Historia odblokowania wybranego protokołu</returns>
        ProtokolyHist IProtokolyHistDB.WczytajHistorieProtokolu(Guid idProtokolu)
        {
            // Passing a null line number is the only difference from the single-line read. The
            // whole result list is returned as it is and may be empty.
            return ProtokolHistLista(idProtokolu, null);
        }

        /// <summary>
        /// Wczytanie elementów do PP wybranego protokołu
        /// </summary>
        /// <param name="idProtokolu">Identyfikator protokołu</param>
        /// <param name="lpOdblokowania">Linia historii odblokowania</param>
        /// <returns>Elementy protokołu do PP</returns>
        ElementyProtokolu IProtokolyHistDB.ElementyProtokoluDoPP(Guid idProtokolu, int lpOdblokowania)
        {
            // Only the purchase identifier is mapped, so every other field of each element keeps
            // its default value. A database null in ID_ZAKUPU throws while casting.
            return db.StoredProc("www_WM_ELEMENTY_PROTOKOLOW_HISTORIA_DO_PP_LISTA",
                                 Parameter("@P_ID_PROTOKOLU", idProtokolu, SqlDbType.UniqueIdentifier),
                                 Parameter("@P_LP_ODBLOKOWANIA", lpOdblokowania, SqlDbType.Int))
                .GetList<ElementProtokolu, ElementyProtokolu>(record =>
                    new ElementProtokolu
                    {
                        IdZakupu = (Guid)record["ID_ZAKUPU"]
                    });
        }
    }
}
