/*
 * Builds a KodSrodka from one IDataRecord by reading six named columns; implementing both
 * IRowMapper interfaces lets either mapping API accept it, and KodySrodkaDB passes it to GetList.
 */
using System.Data;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    #region Mappery

    public sealed class KodSrodkaRowMapper : Utils.DB.IRowMapper<KodSrodka>, Utils.IRowMapper<KodSrodka>
    {
        public KodSrodka MapRow(IDataRecord record)
        {
            // These are all direct casts, so a DBNull in any of these columns makes the cast
            // throw.
            return new KodSrodka
                    {
                        IdKoduST = (System.Guid)record["ID_KODU_ST"],
                        IdSrodka = (System.Guid)record["ID_SRODKA"],
                        IdKodu = (System.Guid)record["ID_KODU"],
                        Symbol = (string)record["SK_SYMBOL"],
                        Nazwa = (string)record["SK_NAZWA"],
                        Numer = (string)record["KST_NUMER"]
                    };
        }
    }

    #endregion
}
