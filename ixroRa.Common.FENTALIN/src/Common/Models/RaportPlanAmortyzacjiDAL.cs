/*
 * Builds the depreciation plan report in three database steps. A first procedure returns SQL text
 * through an output parameter, and the code runs that text in a new database context. When
 * specific assets are chosen, they go to a second procedure as a table-valued parameter. The
 * report procedure then reads rows into RaportPlanAmortyzacjiExport objects, taking the firm and
 * branch from ParametryST and everything else from the caller.
 */
using System.Collections.Generic;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework.Narzedzia;
using ixroRa.Common.FENTALIN;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Klasa odpowiedzialna za połączenie z bazą danych i wczytanie raportu
    /// Plan amortyzacji.
    /// </summary>
    public class RaportPlanAmortyzacjiDAL : BaseDAL, IRaportPlanAmortyzacjiDAL
    {
        /// <summary>
        /// Zwraca rekordy windowsowego raopru : Raport plan amortyzacji
        /// </summary>
        /// <returns></returns>
        public List<RaportPlanAmortyzacjiExport> RaportPlanAmortyzacjiLista(Guid idRodzajuAmort, int odRoku,
            int odMiesiaca, int doRoku, int doMiesiaca, List<SrodekTrwaly> wybraneST, bool zwrocDodatkoweDane, 
            int poziomGrupowania)
        {
            // Declares an output parameter of type varchar(max) that starts as null; the out
            // variable SQL gives access to the value the procedure writes into it.
            var parameterSQL = Parameter("@P_SKLADNIA_SQL_TMP", null, SqlDbType.VarChar, -1, out var SQL);
            // This call must come first, because the steps below execute the text that it leaves
            // in SQL.Value.
            StoredProc("RAPORT_PLAN_AMORTYZACJI_SQL", parameterSQL).ExecuteNonQuery();

            // The text, the optional asset step and the report all run in order on this one
            // context, which is disposed after the list is read.
            using (var context = DatabaseContext())
            {
                // Executes the returned text as a query with no parameters.
                context.Query((string)SQL.Value, new SqlParameter[0]).ExecuteNonQuery();

                // A null list skips this step and sends P_UWZGLEDNIAJ_WYBRANE_ST as false; an
                // empty but non-null list still runs it and sends the flag as true.
                if (wybraneST != null)
                    context.StoredProc("RAPORT_PLAN_AMORTYZACJI_TMP",
                        Parameter("@P_TAB_SRODKI_TRWALE", new SrodkiTrwaleTVP(wybraneST), "dbo.SRODKI_TRWALE_LISTA_UDT")).ExecuteNonQuery();

                // Years go as decimal(4,0) and months as decimal(2,0), with decimal.One times the
                // int doing the conversion, so 2024 and 12 fit; a year must fit in four digits and
                // a month in two.
                return context
                    .StoredProc("RAPORT_PLAN_AMORTYZACJI", 
                        Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                        Parameter("@P_ID_ORGANIZACJI_MPZ", ParametryST.IdOrganizacjiOddzialu, SqlDbType.UniqueIdentifier),
                        Parameter("@P_ID_RODZAJU_AMORT", idRodzajuAmort, SqlDbType.UniqueIdentifier),
                        Parameter("@P_OD_ROKU", decimal.One*odRoku, SqlDbType.Decimal, 4, 0),
                        Parameter("@P_OD_MIESIACA", decimal.One* odMiesiaca, SqlDbType.Decimal, 2, 0),
                        Parameter("@P_DO_ROKU", decimal.One* doRoku, SqlDbType.Decimal, 4, 0),
                        Parameter("@P_DO_MIESIACA", decimal.One* doMiesiaca, SqlDbType.Decimal, 2, 0),
                        Parameter("@P_UWZGLEDNIAJ_WYBRANE_ST", wybraneST != null, SqlDbType.Bit),
                        Parameter("@P_ZWROC_DODATKOWE_DANE", zwrocDodatkoweDane, SqlDbType.Bit),
                        Parameter("@P_POZIOM_GRUPOWANIA", poziomGrupowania, SqlDbType.Int)
                    )
                    .GetList<RaportPlanAmortyzacjiExport>();
            }
        }
    }
}
