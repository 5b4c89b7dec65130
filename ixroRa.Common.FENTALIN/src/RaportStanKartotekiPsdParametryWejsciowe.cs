/*
 * Holds the inputs for the "StanKartotekiPsd" report by passing that report name to the base class
 * and storing the given confirmation id under the key "P0".
 */
using ixroRa.Common.Framework;
using System;
using System.Runtime.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable()]
    public class RaportStanKartotekiPsdParametryWejsciowe : ParametryWejscioweRaportu
    {
        public RaportStanKartotekiPsdParametryWejsciowe(string idPotwierdzeniaStanuPSD) : base("StanKartotekiPsd")
        {
            this.Add("P0", idPotwierdzeniaStanuPSD);
        }
        /// <summary>
        /// Deserialization constructor: the base class restores the stored state from the
        /// serialization info.
        /// </summary>
        protected RaportStanKartotekiPsdParametryWejsciowe(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
