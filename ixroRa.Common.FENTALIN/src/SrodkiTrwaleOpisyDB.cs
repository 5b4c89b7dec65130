/*
 * Loads the description entries of one item as OpisyST by calling a stored procedure and mapping
 * each row to an OpisST.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class SrodkiTrwaleOpisyDB : ObiektDB, ISrodkiTrwaleOpisyDB
    {

        public SrodkiTrwaleOpisyDB(ISesjaBazowa sesja): base(sesja)
        {

        }

        /// <summary>
        /// Pobiera listę opisów środka trwłaego.
        /// </summary>
        /// <param name="idSrodka"></param>
        /// <returns></returns>
        OpisyST ISrodkiTrwaleOpisyDB.WczytajOpisy(Guid idSrodka)
        {
            return db.StoredProc("dbo.WWW_SRODKI_TRWALE_OPIS_LISTA", Parametr("@P_ID_SRODKA", idSrodka))
                .GetList<OpisST, OpisyST>(record => new OpisST()
                {
                    IdOpisu = (Guid)record["ID_OPISU"],
                    DataOpisu = (DateTime)record["DATA_OPISU"],
                    TypOpisu = (string)record["TYP_OPISU"],
                    NazwaTypuOpisu = (string)record["SST_TYP_OPISU"],
                    Opis = (string)record["OPIS"]
                });
        }
    }
}
