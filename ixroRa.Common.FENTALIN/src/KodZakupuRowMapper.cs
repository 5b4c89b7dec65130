/*
 * Turns one database row into a KodZakupu, reading the purchase-related columns only when the
 * mapper was built with the full-data flag.
 */
using System;
using System.Data;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class KodZakupuRowMapper : Framework.IRowMapper<KodZakupu>
    {
        private readonly bool _PelneDaneKodu;

        public KodZakupuRowMapper(bool pelneDaneKodu)
        {
            _PelneDaneKodu = pelneDaneKodu;
        }

        public KodZakupu MapRow(IDataRecord record)
        {
            // The direct casts on ID_KODU, SK_SYMBOL, SK_NAZWA and WYMAGANY throw
            // InvalidCastException if the column holds DBNull. The flag is also passed on to the
            // KodZakupu constructor.
            var kod = new KodZakupu(_PelneDaneKodu)
            {
                IdKodu = (Guid)record["ID_KODU"],
                Symbol = (string)record["SK_SYMBOL"],
                Nazwa = (string)record["SK_NAZWA"],
                IdKoduZT = ObiektDB.AsNullable<Guid>(record["ID_KODU_ZT"]),
                Numer = ObiektDB.AsString(record["KZT_NUMER"]),
                Wymagany = WyroznikTN.ToBool((string)record["WYMAGANY"])
            };
            // Copies the number just read, so NumerOld keeps the loaded value even if Numer is
            // edited later.
            kod.NumerOld = kod.Numer;
            // ID_ZAKUPU and ID_ELEMENTU_DOK_ALT are read only in this branch, so a query feeding a
            // mapper built with false does not need to return them.
            if (_PelneDaneKodu)
            {
                kod.IdZakupu = (Guid)record["ID_ZAKUPU"];
                kod.IdElementuDokAlt = ObiektDB.AsNullable<Guid>(record["ID_ELEMENTU_DOK_ALT"]);
            }
            return kod;
        }
    }
}
