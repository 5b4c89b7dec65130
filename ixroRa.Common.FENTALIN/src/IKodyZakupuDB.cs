/*
 * DB service contract for purchase codes: loaders keyed by ids, by an id set, or by protocol
 * filters, two update overloads with and without a SqlTransaction, and an XML export.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodyZakupuDB : IServiceBazowy, ISupportAppParameters
    {
        KodyZakupu WczytajKodyZakupu(Guid? idZakupu, Guid? idGrupySr, Guid idSElementu, bool wyposazenie, bool aktualizacjaElementowST);

        /// <summary>
        /// Shares its name with the loader above but takes one Guid and returns KodyIKP; overload
        /// resolution picks it by parameter list.
        /// </summary>
        KodyIKP WczytajKodyZakupu(Guid idZakupu);

        KodyZakupu WczytajKodyElementowST(ITableValuedParameter identyfikatoryElementowST);

        /// <summary>
        /// Here wyposazenie is a char, not a bool as in the first WczytajKodyZakupu.
        /// </summary>
        KodyZakupu WczytajKodyElementowProtokolu(Guid? idProtokolu, Guid? idWirtualnegoMagazynu, Guid? idZakupu, char wyposazenie, int? lpOdblokowania);

        void AktualizujKodyZakupu(SqlTransaction transakcja, Guid idZakupu, KodyZakupu kodyZakupu);

        void AktualizujKodyZakupu(Guid idZakupu, KodyZakupu kodyZakupu);

        string ZwrocKodyElementowStXML(Guid idKthAlt, string format);
    }
}
