/*
 * Sends caller-supplied XML together with the current company id to one stored procedure through
 * the base Wykonaj.
 */
using System.Data.SqlClient;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanowiskaDB : ObiektDB, IStanowiskaDB
    {
        public StanowiskaDB(ISesjaBazowa sesja) : base(sesja) { }

        void IStanowiskaDB.AktualizujStanowiska(string daneXML)
        {
            // Neither SqlParameter sets a type, so ADO.NET infers it from the values; the company
            // id is read through the session parameter indexer.
            Wykonaj("dbo.ws_STANOWISKA_AKTUALIZUJ", false,
                            new SqlParameter("@P_ID_FIRMY", _Sesja.Parametry[Stale.ID_FIRMY]),
                            new SqlParameter("@P_STANOWISKA_XML", daneXML));
        }
    }
}
