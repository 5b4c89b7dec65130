/*
 * Builds the input parameters for the "StanKartoteki" report by storing both user ids and the
 * confirmation id as strings in the base parameter collection.
 */
using System;
using ixroRa.Common.Framework;
using System.Runtime.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class RaportStanKartotekiParametryWejsciowe : ParametryWejscioweRaportu
    {
        public RaportStanKartotekiParametryWejsciowe(Guid? idUzytkownikaST
                                                   , Guid? idUzytkownika
                                                   , long idPotwierdzeniaStanu = 0)
            : base("StanKartoteki")
        {
            // A null id is stored as the text of Guid.Empty rather than left out, so both id keys
            // are always added.
            this.Add(Stale.ID_UZYTKOWNIKA_ST, (idUzytkownikaST != null ? idUzytkownikaST.Value.ToString() : Guid.Empty.ToString()));
            this.Add(Stale.ID_UZYTKOWNIKA, (idUzytkownika != null ? idUzytkownika.Value.ToString() : Guid.Empty.ToString()));

            // With the default of 0, the key is still added as "0".
            this.Add("ID_POTWIERDZENIA_STANU", Convert.ToString(idPotwierdzeniaStanu));
        }

        /// <summary>
        /// The serialization constructor hands all restored state to the base and adds nothing of
        /// its own.
        /// </summary>
        protected RaportStanKartotekiParametryWejsciowe(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    } 
}
