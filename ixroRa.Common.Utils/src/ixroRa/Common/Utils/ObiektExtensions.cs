using System;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Konwersje wartości odczytanych z bazy (parametrów wyjściowych, parametrów sesji).
    /// </summary>
    public static class ObiektExtensions
    {
        public static int ToInt(this object wartosc)
        {
            return Convert.ToInt32(wartosc);
        }

        public static DateTime ToDateTime(this object wartosc)
        {
            return Convert.ToDateTime(wartosc);
        }

        /// <summary>
        /// DBNull i null dają null.
        /// </summary>
        public static T? AsNullable<T>(this object wartosc) where T : struct
        {
            return BaseDAL.AsNullable<T>(wartosc);
        }
    }
}
