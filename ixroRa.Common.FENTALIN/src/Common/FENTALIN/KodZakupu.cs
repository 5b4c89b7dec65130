/*
 * Purchase code whose XML form depends on a flag fixed at construction: the ShouldSerialize
 * methods drop IdZakupu and IdElementuDokAlt unless the object was built with pelneDaneKodu true,
 * and Wymagany is written and read as text converted through WyroznikTN.
 */
using System;
using System.Xml.Serialization;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class KodZakupu : KodBazowy
    {
        /// <summary>
        /// Read-only after construction; the parameterless constructor that XmlSerializer calls
        /// sets it false, so a deserialized object never writes the two gated ids back.
        /// </summary>
        private readonly bool _PelneDaneKodu;

        /// <summary>
        /// Konstuktor dodany dla potrzeb deserializacji
        /// </summary>
        public KodZakupu()
        {
            _PelneDaneKodu = false;
        }

        public KodZakupu(bool pelneDaneKodu)
        {
            _PelneDaneKodu = pelneDaneKodu;
        }
        
        public Guid? IdKoduZT { get; set; }
        public Guid IdZakupu { get; set; }
        public bool ShouldSerializeIdZakupu()
        {
            return _PelneDaneKodu;
        }
        public Guid? IdElementuDokAlt { get; set; }
        public bool ShouldSerializeIdElementuDokAlt()
        {
            return _PelneDaneKodu;
        }
        public string NumerOld { get; set; }
        [XmlIgnore]
        public bool Wymagany { get; set; }
        /// <summary>
        /// Carries Wymagany in XML under the element name Wymagany, because the bool property
        /// itself is ignored by the serializer.
        /// </summary>
        [XmlElement(ElementName = "Wymagany")]
        public string WymaganyAsString
        {
            get { return WyroznikTN.ToString(Wymagany); }
            set { Wymagany = WyroznikTN.ToBool(value); }
        }
    }
}
