/*
 * Loads fixed-asset elements and their purchase codes through stored procedures, and returns two
 * gateway exports as strings. The filtered overload reads elements and codes in one call with two
 * result sets. The TVP-based overload reads elements first, then fetches codes through the
 * injected IKodyZakupuDB. Both overloads then use WczytajKodyElementowST, which joins codes to
 * elements by IdZakupu. Reads go through the inherited db helper, and the company id comes from
 * ParametryST.
 */
using System;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implementacja <see cref="IElementySTDB"/>.
    /// </summary>
    public sealed class ElementySTDB : ObiektDB, IElementySTDB
    {
        #region Zależności (wstrzykiwanie)
        /// <summary>
        /// Injected service; only the overload that takes a table-valued parameter uses it, to
        /// fetch codes for the selected elements.
        /// </summary>
        [Framework.ServiceDependency]
        public IKodyZakupuDB _KodyZakupuDB { get; set; }

        #endregion Zależności (wstrzykiwanie)

        #region konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="sesja">Sesja</param>
        public ElementySTDB(ISesjaBazowa sesja) : base(sesja)
        { }
        #endregion konstruktor

        #region prywatne metody wspierające realizację poleceń zdefiniowanych w <see cref="IElementySTDB"/>.       


        /// <summary>
        /// Metoda wczytująca identyfikatory elementów ST na podstawie funkcji dostarczonej
        /// przez wywołującego.
        /// </summary>
        /// <param name="elementyST">Utworzony wcześniej ze standardową listą z procedury</param>
        /// <param name="fnWczytajKody">Funkcja dostarczona przez wywołującego pozwalająca na wczytanie
        /// wszelkich identyfikatorów ST</param>
        private void WczytajKodyElementowST(ElementyST elementyST, Func<KodyZakupu> fnWczytajKody)
        {
            // On an empty list the loader delegate is never invoked, so the TVP overload makes no
            // extra database call for codes.
            if (elementyST.Count > 0)
            {
                // Every code returned by the delegate is loaded at once; each element then takes
                // its own codes from this set in memory, avoiding one query per element.
                var wszystkieIdentyfikatoryST = fnWczytajKody();

                // This is a group join, so every element appears exactly once, even when no code
                // matches. Its kzt group is then empty and the element gets an empty collection,
                // never null.
                foreach (var elst in
                         from elst in elementyST
                         join kod in wszystkieIdentyfikatoryST
                             on elst.IdZakupu equals kod.IdZakupu into kzt
                         select new { elst, kzt })
                {
                    // A fresh collection replaces whatever codes the element held before, so
                    // repeated loads do not accumulate duplicates.
                    elst.elst.KodyElementuST = new KodyZakupu();
                    // Codes are sorted by Symbol; for example, codes with symbols "B" and "A" on
                    // the same IdZakupu end up as "A", "B".
                    elst.elst.KodyElementuST.AddRange(elst.kzt.OrderBy(k => k.Symbol));
                }
            }
        }

        ///<inheritdoc/>
        ElementyST IElementySTDB.WczytajListeElementowST(Guid? idSrodka,
                                                         SrodkiTrwale srodkiTrwale,
                                                         Guid? idOrganizacjiLok,
                                                         Guid? idUzytkownikaST,
                                                         FiltrPunktowZewnetrznych filtrPunktowZewnetrznych,
                                                         bool tylkoElementyDoPrzekazania,
                                                         bool wczytajKody)
        {
            // Both locals are captured by the reader callback and assigned inside it; they keep
            // their null defaults until the callback runs.
            ElementyST odp = null;
            KodyZakupu kodyZakupu = null;

            /* wczytaj listę elementów ST związanych z danym środkiem trwałym lub lokalizacją. 
             * jeżeli ani środek, ani lokalizacja nie są podane to zwróć wszystkie elementy ST
             * Powyższe zachowanie jest możliwe uzyskane dzięki użyciu prawostronnego join 
             * (procedura składowa www_ELEMENTY_ST_LISTA). 
             * Lewa tabela jest pusta - zwracane są zatem wszystkie wiersze z prawej tabeli 
             * w połączeniu z pasującymi wierszami z lewej tabeli (w zależności od warunku wyszukiwania)
             */

            db.StoredProc("www_ELEMENTY_ST_LISTA",
                                 Parameter("@P_ID_FIRMY", ParametryST.IdFirmy,System.Data.SqlDbType.UniqueIdentifier),
                                 Parameter("@P_ID_SRODKA", idSrodka, System.Data.SqlDbType.UniqueIdentifier),
                                 Parameter("@P_ID_ORGANIZACJI_LOK", idOrganizacjiLok, System.Data.SqlDbType.UniqueIdentifier),
                                 Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, System.Data.SqlDbType.UniqueIdentifier),
                                 Parameter("@P_PSD", (int)filtrPunktowZewnetrznych, System.Data.SqlDbType.Int),
                                 Parameter("@P_ZWROC_KODY", wczytajKody, System.Data.SqlDbType.Bit),
                                 Parameter("@P_TAB_SRODKI_TRWALE", new SrodkiTrwaleTVP(srodkiTrwale), "dbo.SRODKI_TRWALE_LISTA_UDT"))
                        .ExecuteReader((reader) =>
                        {
                            // Maps the first result set. Nullable columns go through AsString or
                            // AsNullable, and a null ID_UZYTKOWNIKA_ST becomes Guid.Empty. The
                            // other columns use direct casts, so a DBNull in any of them throws
                            // InvalidCastException.
                            odp = Framework.DataReaderExtensions.GetList<ElementST, ElementyST>(reader, record => new ElementST()
                            {
                                IdSrodka = (Guid)record["ID_SRODKA"],
                                IdZakupu = (Guid)record["ID_ZAKUPU"],
                                IdSElementu = (Guid)record["ID_S_ELEMENTU"],
                                Symbol = (string)record["SE_SYMBOL"],
                                Nazwa = (string)record["KE_NAZWA"],
                                Charakterystyka = ObiektDB.AsString(record["KE_CHARAKTERYSTYKA"]),
                                IdOrganizacjiLok = (Guid)record["ID_ORGANIZACJI"],
                                Lokalizacja = (string)record["ORG_NAZWA"],
                                LokalizacjaPelna = (string)record["ORG_NAZWA_TREE"],
                                IdUzytkownikaST = ObiektDB.AsNullable<Guid>(record["ID_UZYTKOWNIKA_ST"]) ?? Guid.Empty,
                                ImieUzytkownikaElementuST = ObiektDB.AsString(record["UST_IMIE"]),
                                NazwiskoUzytkownikaElementuST = ObiektDB.AsString(record["UST_NAZWISKO"]),
                                IdProtokolu = ObiektDB.AsNullable<Guid>(record["ID_PROTOKOLU"]),
                                IdUzytkownikaStPrzek = ObiektDB.AsNullable<Guid>(record["ID_UZYTKOWNIKA_ST_PRZEKAZUJACY"]),
                                IdUzytkownikaStPrzyj = ObiektDB.AsNullable<Guid>(record["ID_UZYTKOWNIKA_ST_PRZYJMUJACY"]),
                                IdOrganizacjiLokPrzyj = ObiektDB.AsNullable<Guid>(record["ID_ORGANIZACJI_LOK_PRZYJMUJACY"]),
                                DataProtokolu = ObiektDB.AsNullable<DateTime>(record["WMP_DATA_PROTOKOLU"]),
                                NumerProtokolu = ObiektDB.AsString(record["WMP_NUMER_PROTOKOLU"]),
                                IdProtokoluBufor = ObiektDB.AsNullable<Guid>(record["ID_PROTOKOLU_BUFOR"]),
                                DataProtokoluBufor = ObiektDB.AsNullable<DateTime>(record["WMP_DATA_PROTOKOLU_BUFOR"]),
                                NumerProtokoluBufor = ObiektDB.AsString(record["WMP_NUMER_PROTOKOLU_BUFOR"]),
                                KeWersjaWiersza = (byte[])record["KE_WERSJA_WIERSZA"]
                            });
                            // The procedure's result sets are read in order: elements first, codes
                            // second. Skipping this call would map the code reader against element
                            // columns.
                            reader.NextResult();

                            // The second result set is read unconditionally, with the mapper set
                            // for full code data; it is used only when wczytajKody is true.
                            kodyZakupu = reader.GetList<KodZakupu, KodyZakupu>(new KodZakupuRowMapper(pelneDaneKodu: true));

                        });

            // Pobierz wszystkie kody dla większej ilości elementów jednym zapytaniem
            if (wczytajKody)
            {
                // The delegate just returns the codes already read from the same call, so no
                // second query is issued here.
                WczytajKodyElementowST(odp, () => kodyZakupu);
            }

            // Jeżeli nie mają być zwracane wszystkie ale tylko te dostępne do przekazania,
            // to odfiltruj nieprzekażalne
            if (tylkoElementyDoPrzekazania) odp = new ElementyST(odp.Where(el => el.DostepnyWyborElementuST()));

            // When tylkoElementyDoPrzekazania is true, this is a new list holding only elements
            // whose DostepnyWyborElementuST() returns true, and the codes already attached stay on
            // them.
            return odp;
        }

        ///<inheritdoc/>
        ElementyST IElementySTDB.WczytajListeElementowST(ITableValuedParameter identyfikatoryElementowST, bool wczytajKody)
        {
            // Elements are chosen by the identifiers in the table-valued parameter and mapped by
            // the default GetList mapping, not by the explicit one above.
            var elementyST = db.StoredProc("www_ELEMENTY_ST_WYBRANE_LISTA",
                                        Parameter("@P_TAB_ZAKUPY_TRWALE", identyfikatoryElementowST, "dbo.ZAKUPY_TRWALE_LISTA_UDT"))
                               .GetList<ElementST, ElementyST>();

            if (wczytajKody)
            {
                // Codes come from a separate call that receives the same TVP, so only codes for
                // the listed elements are fetched.
                WczytajKodyElementowST(elementyST, () =>
                {
                    // Pobierz wszystkie identyfikatory ST dla w/w zwartych w TVP (ograniczonych zbiorów elementów ST)
                    // Uwaga! lista elementów ST może być duża (np. przy spisach) tutaj podajemy Ograniczony
                    // identyfikator ST
                    return _KodyZakupuDB.WczytajKodyElementowST(identyfikatoryElementowST);
                });
            }

            // Without wczytajKody, the elements are returned exactly as the procedure mapped them.
            return elementyST;
        }

        ///<inheritdoc/>
        ElementSTExt IElementySTDB.WczytajElementST(Guid idZakupu)
        {
            // Single() throws InvalidOperationException when the procedure returns no row or more
            // than one row for the id.
            return db.StoredProc("www_ELEMENTY_ST_REKORD",
                                Parameter("@P_ID_ZAKUPU", idZakupu, System.Data.SqlDbType.UniqueIdentifier))
                        .GetList<ElementSTExt>().Single();
        }

        /// <summary>
        /// Returns the first column of the first row as a string, scoped to the current company and
        /// the given idKthAlt.
        /// </summary>
        string IElementySTDB.ZwrocElementyStXML(Guid idKthAlt, string format)
        {
            // The format is sent as VarChar(5). If the procedure returns no rows, ExecuteScalar
            // yields null and the method returns null.
            string odp = (string)db.StoredProc("BRAMKA_ZAKUPY_TRWALE_LISTA",
                                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                                Parameter("@P_ID_KTH_ALT", idKthAlt, System.Data.SqlDbType.UniqueIdentifier),
                                Parameter("@P_FORMAT", format, System.Data.SqlDbType.VarChar, 5)).ExecuteScalar();
            return odp;
        }

        #endregion prywatne metody wspierające realizację poleceń zdefiniowanych w <see cref="IElementySTDB"/>
    }

}
