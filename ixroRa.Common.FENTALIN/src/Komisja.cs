/*
 * Defines a commission with a numeric id and a name, a list type for commissions, and the row
 * mapper KomisjeDB uses to build them from KOMISJE result columns.
 */
using ixroRa.Common.Utils;
using System.Collections.Generic;
using System.Data;

namespace ixroRa.Common.FENTALIN
{
    public class Komisja
    {
        public Komisja()
        {
        }

        public int IdKomisji { get; set; }

        /// <summary>
        /// Nazwa komisji (KMS_NAZWA)
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Utwórz obiekt reprezentujący "Nie wybrano"
        /// </summary>
        public static Komisja Empty()
        {
            // An id of 0 with the label "nie wybrano" marks the entry that stands for no
            // selection.
            return new Komisja
            {
                IdKomisji = 0,
                Nazwa = "nie wybrano"
            };
        }
    }

    #region Kolekcja komisji

    public class Komisje : List<Komisja>
    {
        public Komisje()
        { }

        /// <summary>
        /// These strings equal the property names, for code that refers to members by name.
        /// </summary>
        public static readonly string ID_KOMISJI = "IdKomisji";
        public static readonly string NAZWA = "Nazwa";
    }

    #endregion

    #region Mapowanie schematu tabeli KOMISJE na obiekt trwały Komisja

    public sealed class KomisjaRowMapper : Framework.IRowMapper<Komisja>
    {
        public Komisja MapRow(IDataRecord record)
        {
            // Both columns are cast directly, so a DBNull in ID_KOMISJI or KMS_NAZWA throws
            // InvalidCastException.
            return new Komisja
            {
                IdKomisji = (int)record["ID_KOMISJI"],
                Nazwa = (string)record["KMS_NAZWA"]
            };
        }
    }

    #endregion
}
