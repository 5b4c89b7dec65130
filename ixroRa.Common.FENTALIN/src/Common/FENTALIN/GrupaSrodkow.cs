/*
 * Serializable GrupaSrodkow node that is written to XML as attributes. The parent id and the
 * MaPotomkow flag are ignored in their native types and are serialized instead through string
 * companion properties with the original attribute names.
 */
using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class GrupaSrodkow
    {
        [XmlAttribute]
        public Guid IdGrupySr { get; set; }

        [XmlIgnore]
        public Guid IdGrupySrPrzodka { get; set; }

        [XmlAttribute(AttributeName = "IdGrupySrPrzodka")]
        public String IdGrupySrPrzodkaStr
        {
            get
            {
                // Guid.Empty is written as an empty attribute, and the setter turns an empty or
                // null value back into Guid.Empty, so the round trip holds.
                if (this.IdGrupySrPrzodka == Guid.Empty)
                {
                    return String.Empty;
                }
                else
                {
                    return IdGrupySrPrzodka.ToString();
                }
            }
            set
            {
                // A non-empty value that is not a valid Guid makes new Guid throw a
                // FormatException.
                this.IdGrupySrPrzodka = String.IsNullOrEmpty(value) ? Guid.Empty : new Guid(value);
            }
        }
                
        [XmlIgnore]
        public Guid IdFirmy { get; set; }

        [XmlAttribute]
        public String Numer { get; set; }

        [XmlAttribute]
        public String Nazwa { get; set; }

        [XmlIgnore]
        public Boolean MaPotomkow { get; set; }

        [XmlAttribute(AttributeName = "MaPotomkow")]
        public String MaPotomkowStr
        {
            get
            {
                if (!this.MaPotomkow)
                {
                    return "N";
                }
                else
                {
                    return "T";
                }
            }
            set
            {
                // Only the exact string "T" gives true. Values such as "t", "N", null or any other
                // text all read as false.
                this.MaPotomkow = value == "T" ? true : false;
            }
        }        

        [XmlIgnore]
        public Byte[] Ikona { get; set; }
    }
}
