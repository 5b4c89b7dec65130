using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lista firm.
    /// </summary>
    /// <remarks>
    /// Lista firmy używana jako kolekcja parametryzowalna dla warstwy dostępu do danych.
    /// </remarks>
    public class Firmy
        : List<Firma>
    {
        #region Nazwy kolumn

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.Firma.IdFirmy"/>.
        /// </summary>
        public static readonly string ID_FIRMY = "IdFirmy";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.Firma.IdKontrahenta"/>.
        /// </summary>
        public static readonly string ID_KONTRAHENTA = "IdKontrahenta";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.Firma.IdKthAlt"/>.
        /// </summary>
        public static readonly string ID_KTH_ALT = "IdKthAlt";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.Firma.Nazwa"/>.
        /// </summary>
        public static readonly string NAZWA = "Nazwa";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.Firma.Adres"/>.
        /// </summary>
        public static readonly string ADRES = "Adres";
        
        #endregion Nazwy kolumn
    }

    /// <summary>
    /// Reprezentacja listy firm umożliwiająca szybkie wyszukiwanie definicji firmy dla podanego IdFirmy.
    /// </summary>
    [Serializable]
    public class FirmySlownik
        : Dictionary<Guid, Firma>
    {
        #region Konstruktory

        /// <summary>
        /// A null list gives an empty dictionary; two companies with the same IdFirmy make Add
        /// throw ArgumentException.
        /// </summary>
        public FirmySlownik(Firmy firmy)
        {
            if (firmy != null)
            {
                foreach (var firma in firmy)
                {
                    this.Add(firma.IdFirmy, firma);
                }    
            }
        }

        /// <summary>
        /// Required for binary deserialization of a Dictionary subclass marked Serializable.
        /// </summary>
        protected FirmySlownik( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
            : base( info, context )
        {
        }

        #endregion Konstruktory
    }
}
