/*
 * Serializes an array of LogOperacjiWWWPrawo under a PRAWA root element.
 */
using System;
using ixroRa.Common.FENTALIN;
using System.Xml.Serialization;

namespace ixroRa.WinApplication.Models
{
    /// <summary>
    /// Klasa reprezentująca prawa z operacji.
    /// </summary>
    [Serializable()]
    [XmlRootAttribute(ElementName = "PRAWA")]
    public class LogOperacjiWWWPrawa
    {
        /// <summary>
        /// Each array element is written as a P item inside a WA wrapper element.
        /// </summary>
        [XmlArrayItem("P")]
        public LogOperacjiWWWPrawo[] WA { get; set; }
    }
}
