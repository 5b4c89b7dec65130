/*
 * Builds one Protokol object from a single data record by reading named columns and converting
 * each to its property type. The work happens in MapRow, which the caller runs once per record and
 * which keeps no state between calls. Columns are handled in two ways: some are cast directly, so
 * they must hold a non-null value of the exact type, and the rest go through the ObiektDB helpers.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Data;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implements the framework's row-mapper contract for Protokol, so generic query code can turn
    /// each result row into an object without knowing its columns.
    /// </summary>
    public sealed class ProtokolRowMapper : Framework.IRowMapper<Protokol>
    {
        /// <summary>
        /// Expects every listed column name to be present in the record, since indexing by name is
        /// how each value is found. Each direct cast such as (Guid), (int), (Int64) or (string)
        /// unboxes the stored value as is. A DBNull there throws InvalidCastException, and so does
        /// a value of another numeric type, for example an Int32 stored in WMP_NUMER_SYSTEMOWY read
        /// with (Int64).
        /// </summary>
        public Protokol MapRow(IDataRecord record)
        {
            // Wydrukowany and Zeskanowany become true only for the exact string "T". Any other
            // text, such as "N", "t" or an empty string, gives false.
            return new Protokol
            {
                IdProtokolu = (Guid)record["ID_PROTOKOLU"],
                IdRodzaju = (Guid)record["ID_RODZAJU"],
                IdKomisji = (int)record["ID_KOMISJI"],
                NumerProtokolu = (string)record["WMP_NUMER_PROTOKOLU"],
                DataProtokolu = (DateTime)record["WMP_DATA_PROTOKOLU"],
                Status = (string)record["WMP_STATUS"],
                AkceptacjaProtokolu = ZnacznikAkceptacjiProtokolu.ToEnum((string)record["WMP_AKCEPTACJA"]),
                IdUzytkownikaStPrzek = ObiektDB.AsNullable<Guid>(record["ID_UZYTKOWNIKA_ST_PRZEKAZUJACY"]),
                IdUzytkownikaStPrzyj = ObiektDB.AsNullable<Guid>(record["ID_UZYTKOWNIKA_ST_PRZYJMUJACY"]),
                Opis = ObiektDB.AsString(record["WMP_OPIS"]),
                Uwagi = ObiektDB.AsString(record["WMP_UWAGI"]),
                LpModyfikacji = (int)record["LP_MODYFIKACJI"],
                SymbolGrupy = (string)record["DGR_SYMBOL"],
                NazwaGrupy = (string)record["DGR_NAZWA"],
                SymbolRodzaju = (string)record["SRD_SYMBOL"],
                NazwaRodzaju = (string)record["SRD_NAZWA"],
                IdUtworzyl = (Guid)record["ID_UTWORZYL"],
                Utworzyl = (string)record["UTWORZYL"],
                Tresc = (string)record["WMK_TRESC_PROTOKOLU"],
                NumerSystemowy = (Int64)record["WMP_NUMER_SYSTEMOWY"],
                Wydrukowany = (string)record["WMP_WYDRUKOWANY"] == "T" ? true : false,
                Zeskanowany = (string)record["WMP_ZESKANOWANY"] == "T" ? true : false,
                System = SystemDravodor.System((string)record["WMP_SYSTEM"]),
                IdWirtualnegoMagazynuPrzek = ObiektDB.AsNullable<Guid>(record["ID_WIRTUALNEGO_MAGAZYNU_PRZEKAZUJACY"]),
                IdWirtualnegoMagazynuPrzyj = ObiektDB.AsNullable<Guid>(record["ID_WIRTUALNEGO_MAGAZYNU_PRZYJMUJACY"]),
                NazwaMagazynuPrzek = ObiektDB.AsString(record["WM_NAZWA_MAGAZYNU_PRZEK"]),
                NazwaMagazynuPrzyj = ObiektDB.AsString(record["WM_NAZWA_MAGAZYNU_PRZYJ"]),
                ImieUzytkownikaPrzekUST = ObiektDB.AsString(record["UST_IMIE_PRZEK"]),
                NazwiskoUzytkownikaPrzekUST = ObiektDB.AsString(record["UST_NAZWISKO_PRZEK"]),
                ImieUzytkownikaPrzek = ObiektDB.AsString(record["WMP_PRZEKAZUJACY_IMIE"]),
                NazwiskoUzytkownikaPrzek = ObiektDB.AsString(record["WMP_PRZEKAZUJACY_NAZWISKO"]),
                SYNORIXUzytkownikaPrzek = ObiektDB.AsString(record["WMP_PRZEKAZUJACY_SYNORIX"]),
                ImieUzytkownikaPrzyjUST = ObiektDB.AsString(record["UST_IMIE_PRZYJ"]),
                NazwiskoUzytkownikaPrzyjUST = ObiektDB.AsString(record["UST_NAZWISKO_PRZYJ"]),
                ImieUzytkownikaPrzyj = ObiektDB.AsString(record["WMP_PRZYJMUJACY_IMIE"]),
                NazwiskoUzytkownikaPrzyj = ObiektDB.AsString(record["WMP_PRZYJMUJACY_NAZWISKO"]),
                SYNORIXUzytkownikaPrzyj = ObiektDB.AsString(record["WMP_PRZYJMUJACY_SYNORIX"]),
                IdOrganizacjiLokPrzek = ObiektDB.AsNullable<Guid>(record["ID_ORGANIZACJI_LOK_PRZEKAZUJACY"]),
                IdOrganizacjiLokPrzyj = ObiektDB.AsNullable<Guid>(record["ID_ORGANIZACJI_LOK_PRZYJMUJACY"]),
                LokalizacjaPrzek = ObiektDB.AsString(record["ORG_NAZWA_PRZEK"]),
                LokalizacjaPrzyj = ObiektDB.AsString(record["ORG_NAZWA_PRZYJ"]),
                LokalizacjaPrzekPelna = ObiektDB.AsString(record["ORG_NAZWA_PRZEK_TREE"]),
                LokalizacjaPrzyjPelna = ObiektDB.AsString(record["ORG_NAZWA_PRZYJ_TREE"])
            };
        }
    }
}
