/*
 * Converts objects to XML text and back with XmlSerializer. When no serializer is supplied, one is
 * built for the given type with an empty default namespace. Output is written indented through an
 * XmlNoNamespaceWriter into a StringBuilder, with an empty namespace set.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using SYNORIX.Klient.WebService;

namespace Dravodor.Wspolne.Uzytki.Xml
{
    public class Uzytki
    {
        public static String ObiektDoXml(Type typ, Object obiekt, Boolean pominNaglowekXML = false, XmlSerializer serializer = null)
        {
            XmlSerializer SerializerToUse = serializer;

            // A supplied serializer is used as is, and typ is then ignored.
            if (serializer == null)
            {
                SerializerToUse = new XmlSerializer(typ, String.Empty);
            }

            StringBuilder outputString = new StringBuilder();
            XmlTextWriter xmlTextWriter = new XmlNoNamespaceWriter(new StringWriter(outputString), pominNaglowekXML);
            xmlTextWriter.Formatting = Formatting.Indented;
            SerializerToUse.Serialize(xmlTextWriter, obiekt, new XmlSerializerNamespaces());
            // Closing flushes the writer so the StringBuilder holds the complete text before it is
            // read.
            xmlTextWriter.Close();
            return outputString.ToString();
        }

        public static Object XmlDoObiekt(Type typ, String dane, XmlSerializer serializer = null)
        {
            XmlSerializer SerializerToUse = serializer;

            if (serializer == null)
            {
                SerializerToUse = new XmlSerializer(typ, String.Empty);
            }

            // Deserialize throws InvalidOperationException when dane is malformed or does not
            // match the serializer's type.
            using (StringReader sr = new StringReader(dane))
            {
                return SerializerToUse.Deserialize(sr);
            }
        }

    }
}
