/*
 * Builds the depreciation execution report in the same three steps as the plan report. A procedure
 * hands back SQL text through an output parameter, and that text runs on a new context. The chosen
 * assets, if any, are passed as a table-valued parameter. The report procedure then fills
 * RaportPlanAmortyzacjiDane rows. Unlike the plan report, no branch id is sent, and the caller's
 * uwzgledniajStAmortUmorz flag is passed instead.
 */
using ixroRa.Common.Framework.Narzedzia;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Klasa odpowiedzialna za połączenie z bazą danych i wczytanie raportu
    /// Wykonanie amortyzacji.
    /// </summary>
    public class RaportWykonanieAmortyzacjiDAL : BaseDAL, IRaportWykonanieAmortyzacjiDAL
    {


        /// <summary>
        /// Zwraca rekordy windowsowego raopru : Raport wykonanie amortyzacji
        /// </summary>
        /// <returns></returns>
        public List<RaportPlanAmortyzacjiDane> RaportWykonanieAmortyzacjiLista(Guid idRodzajuAmort, int odRoku,
            int odMiesiaca, int doRoku, int doMiesiaca, List<SrodekTrwaly> wybraneST, bool uwzgledniajStAmortUmorz,
            int poziomGrupowania)
        {
            // The output varchar(max) parameter starts as null; after the next call, SQL.Value
            // holds the text that is executed further down.
            var parameterSQL = Parameter("@P_SKLADNIA_SQL_TMP", null, SqlDbType.VarChar, -1, out var SQL);
            // Must run before the context work below, which depends on the text it returns.
            StoredProc("RAPORT_WYKONANIE_AMORTYZACJI_SQL", parameterSQL).ExecuteNonQuery();

            // All later calls share this context, and the rows are read before it is disposed.
            using (var context = DatabaseContext())
            {
                // Runs the returned text without parameters.
                context.Query((string)SQL.Value, new SqlParameter[0]).ExecuteNonQuery();

                // The step is skipped only when the list is null; in that case the report receives
                // P_UWZGLEDNIAJ_WYBRANE_ST as false.
                if (wybraneST != null)
                    context.StoredProc("RAPORT_WYKONANIE_AMORTYZACJI_TMP",
                        Parameter("@P_TAB_SRODKI_TRWALE", new SrodkiTrwaleTVP(wybraneST), "dbo.SRODKI_TRWALE_LISTA_UDT")).ExecuteNonQuery();

                // The period bounds go as decimals with scale 0, for example odRoku 2023 becomes
                // 2023m as decimal(4,0) and odMiesiaca 1 becomes decimal(2,0); both flags are sent
                // as bits.
                return context
                    .StoredProc("RAPORT_WYKONANIE_AMORTYZACJI", 
                        Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                        Parameter("@P_ID_RODZAJU_AMORT", idRodzajuAmort, SqlDbType.UniqueIdentifier),
                        Parameter("@P_OD_ROKU", decimal.One * odRoku, SqlDbType.Decimal, 4, 0),
                        Parameter("@P_OD_MIESIACA", decimal.One * odMiesiaca, SqlDbType.Decimal, 2, 0),
                        Parameter("@P_DO_ROKU", decimal.One * doRoku, SqlDbType.Decimal, 4, 0),
                        Parameter("@P_DO_MIESIACA", decimal.One * doMiesiaca, SqlDbType.Decimal, 2, 0),
                        Parameter("@P_UWZGLEDNIAJ_WYBRANE_ST", wybraneST != null, SqlDbType.Bit),
                        Parameter("@P_UWZGLEDNIAJ_ST_AMORT_UMORZ", uwzgledniajStAmortUmorz, SqlDbType.Bit),
                        Parameter("@P_POZIOM_GRUPOWANIA", poziomGrupowania, SqlDbType.Int)
                    )
                    .GetList<RaportPlanAmortyzacjiDane>();
            }
        }
    }
}
