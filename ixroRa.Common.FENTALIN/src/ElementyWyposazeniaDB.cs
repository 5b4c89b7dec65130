/*
 * Loads a filtered list of equipment items through one stored procedure, attaches each item's
 * purchase codes, and sorts the list before returning it. The procedure returns two result sets
 * that are read in a fixed order: item rows first, then code rows. Codes are matched to items in
 * memory by IdZakupu. Sorting happens last, through UstawSortowanie followed by Sortuj, both
 * inherited from ObiektDB. Callers reach the loader only through an IElementyWyposazeniaDB
 * reference, because it is implemented explicitly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using Microsoft.SqlServer.Server;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Holds no fields of its own; db, Parameter, UstawSortowanie and Sortuj all come from the
    /// ObiektDB base.
    /// </summary>
    public sealed class ElementyWyposazeniaDB : ObiektDB<ElementWyposazenia, ElementyWyposazenia>, IElementyWyposazeniaDB, IServiceBazowy
    {
        /// <summary>
        /// Only forwards the session to the base class.
        /// </summary>
        public ElementyWyposazeniaDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        #region IelementyWyposazeniaDB

        /// <summary>
        /// The filter e is dereferenced without a check, so it must not be null; sort is handed
        /// unchanged to UstawSortowanie.
        /// </summary>
        ElementyWyposazenia IElementyWyposazeniaDB.WczytajElementyWyposazenia(WyposazenieFiltrEventArgs e, SortowanePoleEventArgs sort)
        {
            // Both locals stay null until the reader callback assigns them, and the code after the
            // call relies on that callback having run.
            ElementyWyposazenia elementyWyposazenia = null;
            KodyZakupu kodyZakupu = null;

            // @P_PUSTA_LISTA is always false and @P_ID_KODU_ST is always ID_BRAK_LOOKUP.
            // @P_ID_KODU_ZT falls back to ID_BRAK_LOOKUP when e.Kod is null. @P_FILTRUJ_KODY is
            // true when NumerKodu is non-empty or NumeryKodow has an entry. For example, NumerKodu
            // null with NumeryKodow {"A"} gives true. A null NumeryKodow makes the ?. comparison
            // null > 0, which is false. The code list also goes in as a table-valued parameter.
            db.StoredProc("WYPOSAZENIE_PRZEGLAD", Parameter("@P_PUSTA_LISTA", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
                                                  Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                                                  Parameter("@P_ID_ORGANIZACJI_LOK", e.IdOrganizacjiLok, System.Data.SqlDbType.UniqueIdentifier),
                                                  Parameter("@P_ID_UZYTKOWNIKA_ST", e.IdUzytkownikaST, System.Data.SqlDbType.UniqueIdentifier),
                                                  Parameter("@P_ID_KODU_ST", StaleST.ID_BRAK_LOOKUP, System.Data.SqlDbType.UniqueIdentifier),
                                                  Parameter("@P_ID_KODU_ZT", e.Kod?.IdKodu ?? StaleST.ID_BRAK_LOOKUP, System.Data.SqlDbType.UniqueIdentifier),
                                                  Parameter("@P_KOD", e.NumerKodu, System.Data.SqlDbType.VarChar, 40),
                                                  Parameter("@P_FILTRUJ_KODY", WyroznikTN.ToChar(!string.IsNullOrEmpty(e.NumerKodu) || e.NumeryKodow?.Length > 0), System.Data.SqlDbType.Char, 1),
                                                  Parameter("@P_LOK_PODRZEDNE", WyroznikTN.ToChar(e.UwzgledniajPodrzedneLok), System.Data.SqlDbType.Char, 1),
                                                  Parameter("@P_POKAZ_ZLIKWIDOWANE", WyroznikTN.ToChar(e.PokazZlikwidowane), System.Data.SqlDbType.Char, 1),
                                                  Parameter("@P_NAZWA_WYPOSAZENIA", e.NazwaWyposazenia, System.Data.SqlDbType.VarChar, 70),
                                                  Parameter("@P_TAB_KODY", new KodyTVP(e.NumeryKodow), "dbo.KODY_LISTA_UDT")).ExecuteReader(reader =>
                                                  {
                                                      // Each column is cast directly, so a DBNull in any
                                                      // of them throws InvalidCastException. The exception
                                                      // is ZT_CHARAKTERYSTYKA, which goes through
                                                      // AsString. decimal.ToInt32 truncates FAK_ROK and
                                                      // FAK_MIESIAC toward zero and throws
                                                      // OverflowException outside the Int32 range.
                                                      // Zlikwidowane is true only for the exact string
                                                      // "T".
                                                      elementyWyposazenia = Framework.DataReaderExtensions.GetList<ElementWyposazenia, ElementyWyposazenia>(reader, record => new ElementWyposazenia()
                                                                                                                                            {
                                                                                                                                                IdZakupu = (Guid) record["ID_ZAKUPU"],
                                                                                                                                                Symbol = (string) record["SE_SYMBOL"],
                                                                                                                                                Nazwa = (string) record["NAZWA"],
                                                                                                                                                IdProtokolu = (Guid) record["ID_PROTOKOLU"],
                                                                                                                                                DataProtokolu = (DateTime) record["WMP_DATA_PROTOKOLU"],
                                                                                                                                                NumerProtokolu = (string) record["WMP_NUMER_PROTOKOLU"],
                                                                                                                                                StatusProtokolu = (string) record["WMP_STATUS"],
                                                                                                                                                AkceptacjaProtokolu = ZnacznikAkceptacjiProtokolu.ToEnum((string) record["WMP_AKCEPTACJA"]),
                                                                                                                                                NumerFaktury = (string) record["FAK_NUMER"],
                                                                                                                                                RokFaktury = decimal.ToInt32((decimal) record["FAK_ROK"]),
                                                                                                                                                MiesiacFaktury = decimal.ToInt32((decimal) record["FAK_MIESIAC"]),
                                                                                                                                                IdUzytkownikaST = (Guid) record["ID_UZYTKOWNIKA_ST"],
                                                                                                                                                UzytkownikSTWyposazeniaImie = (string) record["UST_IMIE"],
                                                                                                                                                UzytkownikSTWyposazeniaNazwisko = (string) record["UST_NAZWISKO"],
                                                                                                                                                IdOrganizacjiLok = (Guid) record["ID_ORGANIZACJI"],
                                                                                                                                                LokalizacjaWyposazeniaNazwaTree = (string) record["ORG_NAZWA_TREE"],
                                                                                                                                                Zlikwidowane = (string) record["WYP_ZLIKWIDOWANE"] == "T",
                                                                                                                                                Charakterystyka = ObiektDB.AsString(record["ZT_CHARAKTERYSTYKA"])
                                                                                                                                            });

                                                      // Moves to the second result set; the item set must
                                                      // be fully read first, or the codes would be parsed
                                                      // from the wrong rows.
                                                      reader.NextResult();
                                                      kodyZakupu = reader.GetList<KodZakupu, KodyZakupu>(new KodZakupuRowMapper(true));
                                                  });

            // An empty result skips the matching step, but the list is still sorted and returned.
            if (elementyWyposazenia.Count > 0)
            {
                // GroupJoin keeps every item, including those with no matching code, and drops
                // codes whose IdZakupu matches no item. For example, items A and B with codes A1,
                // A2 (for A) and C1 (for C) give A {A1, A2}, B an empty set, and C1 discarded.
                foreach (var ew in elementyWyposazenia.GroupJoin(kodyZakupu, ew => ew.IdZakupu, kod => kod.IdZakupu, (ew, kody) => new
                                                                                                                                   {
                                                                                                                                       ew,
                                                                                                                                       kody
                                                                                                                                   }))
                {
                    // Every item gets a new collection here, so earlier contents of
                    // KodyElementuWyposazenia are replaced rather than appended to.
                    ew.ew.KodyElementuWyposazenia = new KodyZakupu();
                    // Codes within one item are ordered by Symbol, whatever order the second
                    // result set had.
                    ew.ew.KodyElementuWyposazenia.AddRange(ew.kody.OrderBy(k => k.Symbol));
                }
            }

            // The sort settings must be applied before Sortuj, which uses them.
            UstawSortowanie(sort);
            Sortuj(elementyWyposazenia);

            return elementyWyposazenia;
        }

        #endregion
    }
}
