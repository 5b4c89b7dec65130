/*
 * Thin wrappers that pass XML serialization on to SYNORIX.Klient.WebService.Uzytki, plus a helper
 * that cuts the XML declaration from a string.
 */
using System.Xml.Serialization;

namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Serializacja obiektów do XML i z XML (bez przestrzeni nazw), przez SYNORIX.Klient.WebService.Uzytki.
    /// </summary>
    public static class ObslugaXml
    {
        public static T XmlDoObiekt<T>(this string dane, XmlSerializer serializer = null)
        {
            return (T)SYNORIX.Klient.WebService.Uzytki.XmlDoObiekt(typeof(T), dane, serializer);
        }

        /// <summary>
        /// Serializes as T, so an object held through a base type is written as that base type. The
        /// overload below instead uses the runtime type and needs a non-null object.
        /// </summary>
        public static string ObiektDoXml<T>(T obiekt, bool pominNaglowekXML = false, XmlSerializer serializer = null)
        {
            return SYNORIX.Klient.WebService.Uzytki.ObiektDoXml(typeof(T), obiekt, pominNaglowekXML, serializer);
        }

        public static string ObiektDoXml(object obiekt, bool pominNaglowekXML = false, XmlSerializer serializer = null)
        {
            return SYNORIX.Klient.WebService.Uzytki.ObiektDoXml(obiekt.GetType(), obiekt, pominNaglowekXML, serializer);
        }

        /// <summary>
        /// XML bez deklaracji (nagłówka &lt;?xml ... ?&gt;).
        /// </summary>
        public static string XmlBezNaglowka(string xml)
        {
            if (xml == null || !xml.StartsWith("<?xml"))
                return xml;
            // Example: <?xml version="1.0"?> followed by a line break and <A/> becomes <A/>, since
            // the whitespace after the declaration is trimmed too.
            return xml.Substring(xml.IndexOf("?>") + 2).TrimStart();
        }

        public static XmlSerializer Serializer<T>(XmlAttributeOverrides overrides)
        {
            return new XmlSerializer(typeof(T), overrides);
        }
    }
}
