/*
 * Reads commissions for the current firm through two stored procedures, one by id and one as a
 * filtered list. Both are mapped by the same row mapper.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.FENTALIN;
using System.Data;
using System.Data.SqlClient;

namespace ixroRa.Common.Models {
    /// <summary>
    /// Both procedures must return ID_KOMISJI as int and KMS_NAZWA as a non-null string, because
    /// both are cast directly.
    /// </summary>
    public sealed class KomisjaRowMapper : Utils.DB.IRowMapper<Komisja> {

        public Komisja MapRow(IDataRecord record) {
            return new Komisja {
                IdKomisji = (int)record["ID_KOMISJI"],
                Nazwa = (string)record["KMS_NAZWA"]
            };
        }
    }

    public sealed class KomisjeDB : BaseDAL, IKomisjeDB {

        Komisja IKomisjeDB.WczytajKomisje(int idKomisji) {
            return this.StoredProc("KOMISJE_REKORD",
                                   this.Parameter("@P_ID_KOMISJI", idKomisji, SqlDbType.Int)
                                  ).GetItem<Komisja>(new KomisjaRowMapper());
        }

        /// <summary>
        /// The nullable flags go through WyroznikTN.ToDbChar, not the plain ToChar used for
        /// non-nullable flags elsewhere. The firm id comes from ParametryST, not from the caller.
        /// </summary>
        Komisje IKomisjeDB.WczytajKomisje(bool? spisowe, bool? likwidacyjne) {
            return this.StoredProc("KOMISJE_LISTA",
                                   this.Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                   this.Parameter("@P_KMS_SPISOWA", WyroznikTN.ToDbChar(spisowe), SqlDbType.Char, 1),
                                   this.Parameter("@P_KMS_LIKWIDACYJNA", WyroznikTN.ToDbChar(likwidacyjne), SqlDbType.Char, 1)
                                  ).GetList<Komisja, Komisje>(new KomisjaRowMapper());
        }
    }
}
