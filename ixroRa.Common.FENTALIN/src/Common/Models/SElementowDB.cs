/*
 * Stored-procedure data access for the element dictionary. It lists elements with filters and
 * paging, fetches the list as XML, reads a photo or description field, and finds or adds an
 * element. The list, XML and add calls pass the company id from ParametryST, which this class sets
 * only through the ISupportAppParameters setter. The photo and description reads take just the
 * element id and both go through WczytajPoleSElem.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using IOutParameter = ixroRa.Common.Utils.DB.IOutParameter;

namespace ixroRa.Common.Models
{
    public sealed class SElementowDB : BaseDAL, ISElementowDB, IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Shared single-field reader. The procedure is told by name which column to return, and
        /// the scalar result is handed back for the caller to cast.
        /// </summary>
        private Object WczytajPoleSElem(Guid idSElementu, String nazwaPola)
        {
            var wynik = this.StoredProc("www_SPIS_S_ELEMENTOW_REKORD",
                                this.Parameter("@P_ZWRACANE_POLE", nazwaPola, SqlDbType.NVarChar, 128),
                                this.Parameter("@P_ID_S_ELEMENTU", idSElementu, SqlDbType.UniqueIdentifier)
                            ).ExecuteScalar();
            // DBNull becomes null so the callers' casts to byte[] and String yield null instead of
            // throwing. An empty result from ExecuteScalar is already null and passes through
            // unchanged.
            return wynik == DBNull.Value ? null : wynik;
        }

        #region ISElementowDB Members

        /// <summary>
        /// Returns one page of elements. startRowIndex and maximumRows are passed to the procedure,
        /// which does the paging, together with the group, type, name and characteristic filters
        /// taken from e.
        /// </summary>
        SElementy ISElementowDB.WczytajSlownikElementow(SElementowFiltrEventArgs e, int startRowIndex, int maximumRows)
        {
            return this.StoredProc("www_SPIS_S_ELEMENTOW_LISTA",
                                    this.Parameter("@P_ID_FIRMY", this.ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                    this.Parameter("@P_ID_S_GRUPY_ELEMENTOW_FILTR", e.IdSGrupyElementow, SqlDbType.UniqueIdentifier),
                                    this.Parameter("@P_ID_S_TYPU_ELEMENTU_FILTR", e.IdSTypuElementu, SqlDbType.UniqueIdentifier),
                                    this.Parameter("@P_SE_NAZWA_FILTR", e.NazwaElementu, SqlDbType.VarChar, 70),
                                    this.Parameter("@P_CHARAKTERYSTYKA", e.Charakterystyka, SqlDbType.VarChar, 256),
                                    this.Parameter("@P_START_ROW_INDEX", startRowIndex, SqlDbType.Int),
                                    this.Parameter("@P_MAXIMUM_ROWS", maximumRows, SqlDbType.Int)
                                ).GetList<SElement, SElementy>(record => new SElement
                                {
                                    IdSElementu = (Guid)record["ID_S_ELEMENTU"],
                                    IdGrupySr = AsNullable<Guid>(record["ID_GRUPY_SR"]),
                                    Symbol = (String)record["SE_SYMBOL"],
                                    Nazwa = (String)record["SE_NAZWA"],
                                    Opis = AsString(record["SE_OPIS"]),
                                    JestOpisElementu = (String)record["SE_JEST_OPIS_ELEMENTU"] == "T" ? true : false,
                                    JestZdjecieElementu = (String)record["SE_JEST_ZDJECIE_ELEMENTU"] == "T" ? true : false
                                });
        }

        /// <summary>
        /// Returns the whole list as one XML string from a scalar result, or null when the
        /// procedure returns no row or a NULL.
        /// </summary>
        String ISElementowDB.WczytajSlownikElementowXML(String symbol, String nazwa)
        {
            return this.StoredProc("ws_S_ELEMENTOW_LISTA",
                                    this.Parameter("@P_ID_FIRMY", this.ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                    this.Parameter("@P_SYMBOL", symbol, SqlDbType.VarChar, 10),
                                    this.Parameter("@P_NAZWA", nazwa, SqlDbType.VarChar, 70)).ExecuteScalar() as String;
        }

        
        /// <summary>
        /// The column name is fixed here, so a missing photo comes back as null.
        /// </summary>
        Byte[] ISElementowDB.WczytajZdjecie(Guid idSElementu)
        {
            return (Byte[])this.WczytajPoleSElem(idSElementu, "SE_ZDJECIE_ELEMENTU");
        }

        /// <summary>
        /// The column name is fixed here, so a missing description comes back as null.
        /// </summary>
        String ISElementowDB.WczytajOpis(Guid idSElementu)
        {
            return (String)this.WczytajPoleSElem(idSElementu, "SE_OPIS_ELEMENTU");
        }

        /// <summary>
        /// Finds or adds an element, with its group data, through one procedure call. The element
        /// id comes back in an output parameter.
        /// </summary>
        Guid ISElementowDB.OdczytajLubDodajElementDoSlownika(String symbolElementu, String nazwaElementu, String opisElementu, String numerGrupySrodkow, String symbolGrupy, String nazwaGrupy, String opisGrupy)
        {
            IOutParameter idSElementu_OUT;
            // ExecuteNonQuery must run before idSElementu_OUT is read, because the output value is
            // only filled by the procedure call.
            this.StoredProc("ws_S_ELEMENTOW_AUTO_DODAJ",
                                this.Parameter("@P_ID_FIRMY", this.ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                this.Parameter("@P_SYMBOL_ELEM", symbolElementu, SqlDbType.VarChar, 10),
                                this.Parameter("@P_NAZWA_ELEM", nazwaElementu, SqlDbType.VarChar, 70),
                                this.Parameter("@P_OPIS_ELEM", opisElementu, SqlDbType.VarChar, 256),
                                this.Parameter("@P_NUMER_GRUPY_SR", numerGrupySrodkow, SqlDbType.VarChar, 20),
                                this.Parameter("@P_SYMBOL_GRUPY", symbolGrupy, SqlDbType.VarChar, 10),
                                this.Parameter("@P_NAZWA_GRUPY", nazwaGrupy, SqlDbType.VarChar, 70),
                                this.Parameter("@P_OPIS_GRUPY", opisGrupy, SqlDbType.VarChar, 256),
                                this.Parameter("@P_ID_S_ELEMENTU", null, SqlDbType.UniqueIdentifier, out idSElementu_OUT)
                                ).ExecuteNonQuery();
            // Unboxing to Guid throws if the procedure leaves the output parameter NULL.
            return (Guid)idSElementu_OUT.Value;
        }

        #endregion

        /// <summary>
        /// The interface exposes only a setter, which stores the parameters in the base class. The
        /// methods above read IdFirmy from there.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }
    }
}
