/*
 * Reads and adds entries of a company-scoped element dictionary through stored procedures. The
 * list, XML and add calls pass the company id taken from the session parameters. One private
 * helper asks a record procedure for a single named column, and both the photo and the description
 * are read through it. The paged list maps each row to an SElement. The add call returns the id of
 * the found or created element through an InputOutput parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// All interface members are implemented explicitly, so callers reach them only through an
    /// ISElementowDB reference.
    /// </summary>
    public sealed class SElementowDB : ObiektDB, ISElementowDB
    {
        public SElementowDB(ISesjaBazowa sesja) : base(sesja)
        { }

        /// <summary>
        /// The column name is sent as a procedure parameter, not built into SQL text. Both SQL NULL
        /// (DBNull) and a missing row (null from ExecuteScalar) come back as null.
        /// </summary>
        private Object WczytajPoleSElem(Guid idSElementu, string nazwaPola)
        {
            var objectResult = db.StoredProc("dbo.www_SPIS_S_ELEMENTOW_REKORD",
                                             Parametr("@P_ZWRACANE_POLE", nazwaPola),
                                             Parametr("@P_ID_S_ELEMENTU", idSElementu)).ExecuteScalar();

            Object result;

            // Callers cast the result to byte[] or string, and casting DBNull.Value would throw,
            // while null casts through cleanly.
            if(objectResult == DBNull.Value)
            {
                result = null;
            }
            else
            {
                result = objectResult;
            }
            return result;
        }

        /// <summary>
        /// Filter values come from e, and startRowIndex and maximumRows go to the procedure
        /// unchanged for paging. ID_S_ELEMENTU, SE_SYMBOL and SE_NAZWA are cast directly and throw
        /// on NULL. ID_GRUPY_SR and SE_OPIS accept NULL through AsNullable and AsString. The two
        /// flag columns are true only for "T", so "N" gives false, and a NULL flag fails the string
        /// cast.
        /// </summary>
        SElementy ISElementowDB.WczytajSlownikElementow(SElementowFiltrEventArgs e, int startRowIndex, int maximumRows)
        {
            var sElementy = db.StoredProc("dbo.www_SPIS_S_ELEMENTOW_LISTA",
                                          Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                                          Parametr("@P_ID_S_GRUPY_ELEMENTOW_FILTR", e.IdSGrupyElementow),
                                          Parametr("@P_ID_S_TYPU_ELEMENTU_FILTR", e.IdSTypuElementu),
                                          Parametr("@P_SE_NAZWA_FILTR", e.NazwaElementu),
                                          Parametr("@P_CHARAKTERYSTYKA", e.Charakterystyka),
                                          Parametr("@P_START_ROW_INDEX", startRowIndex),
                                          Parametr("@P_MAXIMUM_ROWS", maximumRows)).GetList<SElement, SElementy>(record => new SElement
                                                                                                                                         {
                                                                                                                                             IdSElementu = (Guid) record["ID_S_ELEMENTU"],
                                                                                                                                             IdGrupySr = AsNullable<Guid>(record["ID_GRUPY_SR"]),
                                                                                                                                             Symbol = (string) record["SE_SYMBOL"],
                                                                                                                                             Nazwa = (string) record["SE_NAZWA"],
                                                                                                                                             Opis = AsString(record["SE_OPIS"]),
                                                                                                                                             JestOpisElementu = ((string) record["SE_JEST_OPIS_ELEMENTU"] == "T"),
                                                                                                                                             JestZdjecieElementu = ((string) record["SE_JEST_ZDJECIE_ELEMENTU"] == "T")
                                                                                                                                         });

            return sElementy;
        }

        /// <summary>
        /// Returns the XML text built by the procedure for the given symbol and name filters.
        /// </summary>
        string ISElementowDB.WczytajSlownikElementowXML(string symbol, string nazwa)
        {
            var xml = db.StoredProc("dbo.ws_S_ELEMENTOW_LISTA",
                                    Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                                    Parametr("@P_SYMBOL", symbol),
                                    Parametr("@P_NAZWA", nazwa))
                        .ExecuteScalar();

            // Maps SQL NULL to null; a null from an empty result also passes the cast as null.
            return (xml == DBNull.Value ? null : (string)xml);
        }

        /// <summary>
        /// Returns null when the element has no photo or no row is found.
        /// </summary>
        byte[] ISElementowDB.WczytajZdjecie(Guid idSElementu)
        {
            return (byte[]) WczytajPoleSElem(idSElementu, "SE_ZDJECIE_ELEMENTU");
        }

        string ISElementowDB.WczytajOpis(Guid idSElementu)
        {
            return (string) WczytajPoleSElem(idSElementu, "SE_OPIS_ELEMENTU");
        }

        /// <summary>
        /// The procedure looks the element up by the given data or creates it, together with its
        /// group, and reports the id back.
        /// </summary>
        Guid ISElementowDB.OdczytajLubDodajElementDoSlownika(string symbolElementu,
                                                      string nazwaElementu,
                                                      string opisElementu,
                                                      string numerGrupySrodkow,
                                                      string symbolGrupy,
                                                      string nazwaGrupy,
                                                      string opisGrupy)
        {
            // The parameter starts as DBNull with InputOutput direction so the procedure can fill
            // it in. Its value is read only after Wykonaj returns.
            var idSElementu = new SqlParameter("@P_ID_S_ELEMENTU", SqlDbType.UniqueIdentifier);
            idSElementu.Value = DBNull.Value;
            idSElementu.Direction = ParameterDirection.InputOutput;

            Wykonaj("dbo.ws_S_ELEMENTOW_AUTO_DODAJ",
                          Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                          Parametr("@P_SYMBOL_ELEM", symbolElementu),
                          Parametr("@P_NAZWA_ELEM", nazwaElementu),
                          Parametr("@P_OPIS_ELEM", opisElementu),
                          Parametr("@P_NUMER_GRUPY_SR", numerGrupySrodkow),
                          Parametr("@P_SYMBOL_GRUPY", symbolGrupy),
                          Parametr("@P_NAZWA_GRUPY", nazwaGrupy),
                          Parametr("@P_OPIS_GRUPY", opisGrupy),
                          idSElementu);

            // Unboxing throws if the procedure leaves the id NULL.
            return ((Guid)(idSElementu.Value));
        }
    }
}
