/*
 * Builds the input parameters for the "ArkuszSpisowy" report, holding one boolean flag converted
 * through WyroznikTN.ToString under the KOD_GLOWNY_ZTNEW key.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Runtime.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class RaportArkuszSpisowyParametryWejsciowe : ParametryWejscioweRaportu
    {
        public RaportArkuszSpisowyParametryWejsciowe(bool kodGlownyDlaNadwyzek) : base("ArkuszSpisowy")
        {
            this.Add(ArkuszSpisowyStale.KOD_GLOWNY_ZTNEW, WyroznikTN.ToString(kodGlownyDlaNadwyzek));
        }

        /// <summary>
        /// Deserialization constructor; this type adds no fields, so it only passes the serialized
        /// data to the base class.
        /// </summary>
        protected RaportArkuszSpisowyParametryWejsciowe(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
