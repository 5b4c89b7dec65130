using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lista "bazowych" rekordów opisujących firmy.
    /// </summary>
    /// <remarks>
    /// Lista firm używana jako kolekcja parametryzowalna dla warstwy dostępu do danych.
    /// </remarks>
    public class FirmyBazowe
        : List<FirmaBazowa>
    {
    }

    /// <summary>
    /// Reprezentacja listy "bazowych" firm umożliwiająca szybkie wyszukiwanie definicji firmy dla podanego IdFirmy.
    /// </summary>
    [Serializable]
    public class FirmyBazoweSlownik
        : Dictionary<Guid, FirmaBazowa>
    {
        #region Konstruktory

        /// <summary>
        /// Builds the lookup from a list; a null list gives an empty dictionary, and a repeated
        /// IdFirmy throws ArgumentException from Add.
        /// </summary>
        public FirmyBazoweSlownik(FirmyBazowe firmyBazowe)
        {
            if (firmyBazowe != null)
            {
                foreach (var firma in firmyBazowe)
                {
                    this.Add(firma.IdFirmy, firma);
                }
            }
        }

        /// <summary>
        /// Needed so the dictionary, which implements ISerializable, can be rebuilt during binary
        /// deserialization.
        /// </summary>
        protected FirmyBazoweSlownik( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
            : base( info, context )
        {
        }

        #endregion Konstruktory
    }
}
