/*
 * XML root for a batch of contractor changes: three string header values and a Kontrahenci list.
 * The constructor sets the three strings to empty. A new instance therefore writes them as empty
 * elements rather than leaving them out, and values missing from read XML stay empty instead of
 * null.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;


namespace SYNORIX.Klient.WebService.ObiektyXml
{
    [Serializable]
    [XmlRoot(ElementName="ZmianyDanychKth",IsNullable=false)]
    public class ZmianyDanychKth
    {
        [XmlElement(ElementName = "RozmiarPaczki", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __RozmiarPaczki;

        [XmlElement(ElementName="IloscElementow",IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IloscElementow;

        [XmlElement(ElementName = "NrOstZmianyDanych", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NrOstZmianyDanych;

        /// <summary>
        /// Typed as the Kontrahenci list, so Kontrahent items nest inside a single Kontrahenci
        /// element.
        /// </summary>
        [XmlElement(Type = typeof(SYNORIX.Klient.WebService.ObiektyXml.Kth.Kontrahenci), ElementName = "Kontrahenci", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public SYNORIX.Klient.WebService.ObiektyXml.Kth.Kontrahenci __Kontrahenci;

        [XmlIgnore]
        public string RozmiarPaczki { get => __RozmiarPaczki; set => __RozmiarPaczki = value; }

        [XmlIgnore]
        public string IloscElementow { get => __IloscElementow; set => __IloscElementow = value; }

        [XmlIgnore]
        public string NrOstZmianyDanych { get => __NrOstZmianyDanych; set => __NrOstZmianyDanych = value; }

        /// <summary>
        /// A read creates an empty list when the field is null. After any read, serialization
        /// writes an empty Kontrahenci element. If the property is never read, the field stays null
        /// and the element is left out.
        /// </summary>
        [XmlIgnore]
        public SYNORIX.Klient.WebService.ObiektyXml.Kth.Kontrahenci Kontrahenci { get => __Kontrahenci ?? (__Kontrahenci = new SYNORIX.Klient.WebService.ObiektyXml.Kth.Kontrahenci()); set => __Kontrahenci = value; }

        /// <summary>
        /// XmlSerializer runs this constructor before filling members, so header elements absent
        /// from the XML leave empty strings rather than null.
        /// </summary>
        public ZmianyDanychKth()
        {
            RozmiarPaczki = string.Empty;
            IloscElementow = string.Empty;
            NrOstZmianyDanych = string.Empty;
        }
    }
}
