/*
 * Defines one XML-serializable record of stock-held fixed-asset data and a list type for many of
 * them. Each property of the record is written as an XML attribute, and the list serializes under
 * the root element ElementyStNaStanieMagazynu.
 */
using System;
using System.Xml.Serialization;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Element klasy ElementST z wymaganymi właściwościami
    /// </summary>
    [Serializable]
    public class ElementStNaStanieMagazynu
    {
        /// <summary>
        /// Because every property is an attribute, each record becomes a single XML element;
        /// XmlSerializer leaves out the attribute of a string property that is null.
        /// </summary>
        [XmlAttribute]
        public Guid IdZakupu { get; set; }
        [XmlAttribute]
        public string Symbol { get; set; }
        [XmlAttribute]
        public string Nazwa { get; set; }
        [XmlAttribute]
        public string Charakterystyka { get; set; }
        [XmlAttribute]
        public Guid IdOrganizacjiLok { get; set; }
        [XmlAttribute]
        public string LokalizacjaPelna { get; set; }
        [XmlAttribute]
        public string MPZ { get; set; }
    }

    /// <summary>
    /// Zbiór elementów typu ElementStNaStanieMagazynu
    /// </summary>
    [Serializable]
    [XmlRoot("ElementyStNaStanieMagazynu")]
    public class ElementyStNaStanieMagazynu : System.Collections.Generic.List<ElementStNaStanieMagazynu>
    {
    }
}
