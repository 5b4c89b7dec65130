/*
 * Loads equipment elements for the filter in the event args with one stored procedure call that
 * returns two result sets: elements first, purchase codes second. Each element then receives the
 * codes of its own purchase. The list is optionally narrowed to elements available for selection
 * and is finally sorted by the given sort parameters. Joining, narrowing and sorting all happen in
 * memory after the reader has finished.
 */
using System.Linq;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using System.Data;
using System.Data.SqlClient;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;

namespace ixroRa.Common.Models {

    public sealed class ElementyWyposazeniaDB : BaseDAL, IElementyWyposazeniaDB {

        ElementyWyposazenia IElementyWyposazeniaDB.WczytajElementyWyposazenia(WyposazenieFiltrEventArgs e, SortowanePoleEventArgs parametrySortowania) {
            ElementyWyposazenia elementyWyposazenia = null;
            KodyZakupu kodyZakupu = null;
            // P_PUSTA_LISTA is always sent as false and P_ID_KODU_ST is always ID_BRAK_LOOKUP.
            // P_ID_KODU_ZT falls back to ID_BRAK_LOOKUP when e.Kod is null. P_FILTRUJ_KODY is T
            // when a single code is given or when NumeryKodow has at least one entry; a null array
            // counts as empty through the null-conditional.
            this.StoredProc("WYPOSAZENIE_PRZEGLAD",
                            this.Parameter("@P_PUSTA_LISTA", WyroznikTN.ToChar(false), SqlDbType.Char, 1), // MA WARTOŚĆ: T | N
                            this.Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                            this.Parameter("@P_ID_ORGANIZACJI_LOK", e.IdOrganizacjiLok, SqlDbType.UniqueIdentifier),
                            this.Parameter("@P_ID_UZYTKOWNIKA_ST", e.IdUzytkownikaST, SqlDbType.UniqueIdentifier),
                            this.Parameter("@P_ID_KODU_ST", StaleST.ID_BRAK_LOOKUP, SqlDbType.UniqueIdentifier),
                            this.Parameter("@P_ID_KODU_ZT", e.Kod?.IdKodu ?? StaleST.ID_BRAK_LOOKUP, SqlDbType.UniqueIdentifier),
                            this.Parameter("@P_KOD", e.NumerKodu, SqlDbType.VarChar, 40),
                            this.Parameter("@P_FILTRUJ_KODY", WyroznikTN.ToChar(!string.IsNullOrEmpty(e.NumerKodu) || e.NumeryKodow?.Length > 0), SqlDbType.Char, 1),
                            this.Parameter("@P_LOK_PODRZEDNE", WyroznikTN.ToChar(e.UwzgledniajPodrzedneLok), SqlDbType.Char, 1),
                            this.Parameter("@P_POKAZ_ZLIKWIDOWANE", WyroznikTN.ToChar(e.PokazZlikwidowane), SqlDbType.Char, 1),
                            this.Parameter("@P_NAZWA_WYPOSAZENIA", e.NazwaWyposazenia, SqlDbType.VarChar, 70),
                            this.Parameter("@P_TAB_KODY", new KodyTVP(e.NumeryKodow), "dbo.KODY_LISTA_UDT")
                           ).ExecuteReader(delegate (IDataReader reader) {
                               // Every column read by a direct cast must not be DB null, or the
                               // cast throws. Only ZT_CHARAKTERYSTYKA goes through AsString.
                               // FAK_ROK and FAK_MIESIAC arrive as decimal and are truncated to
                               // int. Zlikwidowane is true only for the exact value T.
                               elementyWyposazenia = Utils.DataReaderExtensions.GetList<ElementWyposazenia, ElementyWyposazenia>(reader, delegate (IDataRecord record) {
                                   return new ElementWyposazenia {
                                       // zakup:
                                       IdZakupu = (System.Guid)record["ID_ZAKUPU"],
                                       Symbol = (string)record["SE_SYMBOL"],
                                       Nazwa = (string)record["NAZWA"],
                                       // protokół do materiałów i wyposażenia:
                                       IdProtokolu = (System.Guid)record["ID_PROTOKOLU"],
                                       DataProtokolu = (System.DateTime)record["WMP_DATA_PROTOKOLU"],
                                       NumerProtokolu = (string)record["WMP_NUMER_PROTOKOLU"],
                                       StatusProtokolu = (string)record["WMP_STATUS"],
                                       AkceptacjaProtokolu = ZnacznikAkceptacjiProtokolu.ToEnum((string)record["WMP_AKCEPTACJA"]),
                                       // dokument zakupu:
                                       NumerFaktury = (string)record["FAK_NUMER"],
                                       RokFaktury = decimal.ToInt32((decimal)record["FAK_ROK"]),
                                       MiesiacFaktury = decimal.ToInt32((decimal)record["FAK_MIESIAC"]),
                                       // użytkownik STwP:
                                       IdUzytkownikaST = (System.Guid)record["ID_UZYTKOWNIKA_ST"],
                                       UzytkownikSTWyposazeniaImie = (string)record["UST_IMIE"],
                                       UzytkownikSTWyposazeniaNazwisko = (string)record["UST_NAZWISKO"],
                                       // wyposażenie:
                                       IdOrganizacjiLok = (System.Guid)record["ID_ORGANIZACJI"],
                                       LokalizacjaWyposazeniaNazwaTree = (string)record["ORG_NAZWA_TREE"],
                                       Zlikwidowane = (string)record["WYP_ZLIKWIDOWANE"] == "T",
                                       Charakterystyka = AsString(record["ZT_CHARAKTERYSTYKA"])
                                   };
                               });
                               // Moves the reader to the second result set. Without this step the
                               // code mapper would read the element rows again.
                               reader.NextResult();
                               kodyZakupu = reader.GetList<KodZakupu, KodyZakupu>(new KodZakupuRowMapper(pelneDaneKodu: true));
                           });

            // The group join gives every element a new list, which stays empty when no code shares
            // its IdZakupu, and orders its codes by Symbol. For example, an element whose purchase
            // has codes B and A gets A, B.
            if (elementyWyposazenia.Count > 0) {
                var q = from ew in elementyWyposazenia
                        join kod in kodyZakupu
                        on ew.IdZakupu equals kod.IdZakupu
                        into kody
                        select new { ew, kody };
                foreach (var o in q) {
                    o.ew.KodyElementuWyposazenia = new KodyZakupu();
                    o.ew.KodyElementuWyposazenia.AddRange(o.kody.OrderBy(k => k.Symbol));
                }
            }
            // Narrowing runs after the codes are attached. It builds a new collection holding only
            // the elements whose DostepnyWyborElementuWyposazenia returns true.
            if (e.TylkoElementyDoPrzekazania) {
                elementyWyposazenia = new ElementyWyposazenia(elementyWyposazenia.Where(ew => ew.DostepnyWyborElementuWyposazenia()));
            }
            // Sorting comes last, so it orders the final, possibly narrowed, list.
            elementyWyposazenia.Sort(parametrySortowania);
            return elementyWyposazenia;
        }
    }
}
