/*
 * Converts objects to and from XML text with XmlSerializer. Each method builds a serializer for
 * the given type when none is supplied.
 */
namespace SYNORIX.Klient.WebService
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    public class Uzytki
    {
        public static string ObiektDoXml(Type typ, object obiekt, bool pominNaglowekXML = false, XmlSerializer serializer = null)
        {
            XmlSerializer xmlSerializer = serializer;
            // When a serializer is supplied, typ is not used.
            if (serializer == null)
                xmlSerializer = new XmlSerializer(typ, string.Empty);

            StringBuilder sb = new StringBuilder();
            XmlNoNamespaceWriter writer = new XmlNoNamespaceWriter(new StringWriter(sb), pominNaglowekXML);
            // Produces indented, multi-line XML.
            writer.Formatting = Formatting.Indented;
            xmlSerializer.Serialize(writer, obiekt, new XmlSerializerNamespaces());
            // Closing flushes the writer, so sb holds the complete text only after this step.
            writer.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Returns object, so the caller casts it to the expected type. A supplied serializer makes
        /// typ unused, and text that does not match the type's XML shape makes Deserialize throw.
        /// </summary>
        public static object XmlDoObiekt(Type typ, string dane, XmlSerializer serializer = null)
        {
            XmlSerializer xmlSerializer = serializer;
            if (serializer == null)
                xmlSerializer = new XmlSerializer(typ, string.Empty);

            StringReader reader = new StringReader(dane);
            return xmlSerializer.Deserialize(reader);
        }
    }
}
