/*
 * A serializable partner record whose two dates travel through XML as strings. The DateTime
 * properties are XmlIgnore'd, and the Str properties carry them under the element names DataRoz
 * and DataZak. They format with FormatST.FORMAT_DATY and parse back with StrToDate.
 */
using System;
using ixroRa.Common.Utils;
using System.Xml.Serialization;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class Partner
    {
        public Guid IdPartneraAlt { get; set; }
        public Guid IdKthAlt { get; set; }

        public String IdKontrahenta { get; set; }

        [XmlIgnore]
        public DateTime DataRoz { get; set; }
        [XmlElement(ElementName = "DataRoz")]
        public String DataRozStr
        {
            get { return DataRoz.ToString(FormatST.FORMAT_DATY); }
            set { DataRoz = value.StrToDate(); }
        }

        [XmlIgnore]
        public DateTime? DataZak { get; set; }
        [XmlElement(ElementName = "DataZak")]
        public String DataZakStr
        {
            get
            {
                if (!DataZak.HasValue)
                { return String.Empty; }
                return DataZak.Value.ToString(FormatST.FORMAT_DATY);
            }
            // An empty string maps to null and null maps back to an empty string, so a missing
            // DataZak round-trips. Any other value, including a null string, is handed to
            // StrToDate.
            set { DataZak = value == String.Empty ? (DateTime?)null : value.StrToDate(); }
        }

        public String Imie { get; set; }
        public String Nazwisko { get; set; }
        public String NazwaSkr { get; set; }

    }
}
