/*
 * Reads the element groups for the session's company through a stored procedure, optionally
 * narrowed to one element type, and maps each result row into a GrupaElementow held in a
 * GrupyElementow collection.
 */
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Właściwości i metody zarządzające bazą danych tabeli Grup elementów dokumentów archiwum.
    /// </summary>
    public sealed class GrupyElementowDB : ObiektDB, IGrupyElementowDB
    {
        public GrupyElementowDB(ISesjaBazowa sesja) :
            base(sesja)
        {
        }

        #region IGrupyElementowDB Members

        GrupyElementow IGrupyElementowDB.WczytajGrupyElementow(System.Guid idSTypuElementu)
        {
            // The company id comes from the session passed to the constructor. Each of the four
            // columns is cast directly, so a database null in any of them raises an
            // InvalidCastException while the rows are being mapped.
            GrupyElementow listaGrup = db.StoredProc("dbo.www_SPIS_S_GRUP_ELEMENTOW_LISTA",
                new SqlParameter[] {
                    Parametr("@P_ID_FIRMY", ParametryBazoweExtensions.IdFirmy(_Sesja.Parametry)),
                    Parametr("@P_ID_S_TYPU_ELEMENTU_FILTR", idSTypuElementu)
                })
                .GetList<GrupaElementow, GrupyElementow>(
                record => new GrupaElementow
                {
                    IdSGrupyElementow = (System.Guid)record["ID_S_GRUPY_ELEMENTOW"],
                    OpisGrupy = (string)record["OPIS_GRUPY"],
                    Symbol = (string)record["SYMBOL"],
                    Nazwa = (string)record["NAZWA"]
                });
            return listaGrup;
        }

        #endregion
    }
}
