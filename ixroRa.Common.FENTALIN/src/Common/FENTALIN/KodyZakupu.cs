/*
 * Serializable list of KodZakupu written under the root element KodyZakupu, plus string constants
 * whose values match the names of KodZakupu and KodBazowy properties, for code that refers to
 * those properties by name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    [XmlRoot(ElementName = "KodyZakupu", IsNullable = false)]
    public class KodyZakupu: List<KodZakupu>
    {
        public static readonly string ID_KODU_ZT = "IdKoduZT";
        public static readonly string ID_KODU = "IdKodu";
        public static readonly string SK_SYMBOL = "Symbol";
        public static readonly string SK_NAZWA = "Nazwa";
        public static readonly string KZT_NUMER = "Numer";
        public static readonly string KZT_NUMER_OLD = "NumerOld";
        public static readonly string WYMAGANY = "Wymagany";
    }
}
