/*
 * Turns one row of a code result set into a KodZakupu. The flag given to the constructor is passed
 * on to every KodZakupu and also decides whether two extra columns are read. A result set without
 * ID_ZAKUPU and ID_ELEMENTU_DOK_ALT must therefore be mapped with false.
 */
using System;
using System.Data;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    public sealed class KodZakupuRowMapper : Utils.IRowMapper<KodZakupu>
    {
        private readonly Boolean _pelneDaneKodu;

        public KodZakupuRowMapper(Boolean pelneDaneKodu)
        {
            _pelneDaneKodu = pelneDaneKodu;
        }

        public KodZakupu MapRow(IDataRecord record)
        {
            KodZakupu kod = new KodZakupu(_pelneDaneKodu)
                            {
                                IdKoduZT = BaseDAL.AsNullable<Guid>(record["ID_KODU_ZT"]),
                                IdKodu = (Guid)record["ID_KODU"],
                                Symbol = (string)record["SK_SYMBOL"],
                                Nazwa = (string)record["SK_NAZWA"],
                                Numer = BaseDAL.AsString(record["KZT_NUMER"]),
                                Wymagany = ((string)record["WYMAGANY"]).ToBool()
                            };

            // NumerOld starts as a copy of the Numer just read from the row.
            kod.NumerOld = kod.Numer;
		
            if (_pelneDaneKodu)
            {
                // This is a direct cast, so a DBNull in ID_ZAKUPU fails here, while
                // ID_ELEMENTU_DOK_ALT is read through the nullable helper.
                kod.IdZakupu = (Guid)record["ID_ZAKUPU"];
                kod.IdElementuDokAlt = BaseDAL.AsNullable<Guid>(record["ID_ELEMENTU_DOK_ALT"]);
            }
            
            return kod;
        }
    }
}
