/*
 * XML-serializable list of users written under the root element UzytkownicyST; its static strings
 * name user properties.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    [XmlRoot(ElementName = "UzytkownicyST")]
    public class UzytkownicyST : List<UzytkownikST>
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor.
        /// </summary>
        public UzytkownicyST()
        { }

        /// <summary>
        /// Each string matches a property name on UzytkownikST or its base class.
        /// </summary>
        public static readonly string ID_UZYTKOWNIKA_ST = "IdUzytkownikaST";

        public static readonly string ID_KTH_ALT = "IdKthAlt";

        public static readonly string UST_IMIE = "Imie";

        public static readonly string UST_NAZWISKO = "Nazwisko";

        public static readonly string UST_EMAIL = "Email";
    }
}
