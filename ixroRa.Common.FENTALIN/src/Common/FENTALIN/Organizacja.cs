/*
 * Describes an organisation unit and how it is written to XML. Guid and Boolean values that need a
 * custom text form are hidden with XmlIgnore and exposed through string twin properties that
 * convert in both directions. Organizacje is the list form with root element Organizacje, and
 * WybranaOrganizacja wraps a single selected id.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class Organizacja
    {
        [XmlAttribute]
        public Guid IdOrganizacji { get; set; }

        [XmlIgnore]
        public Guid IdOrganizacjiPrzodka { get; set; }

        /// <summary>
        /// Guid.Empty is written as an empty attribute, and null or an empty string read back as
        /// Guid.Empty, so a unit with no ancestor round-trips. Any other text must parse as a Guid,
        /// or new Guid throws FormatException.
        /// </summary>
        [XmlAttribute(AttributeName = "IdOrganizacjiPrzodka")]
        public String IdOrganizacjiPrzodkaStr
        {
            get
            {
                if (IdOrganizacjiPrzodka == Guid.Empty)
                    return String.Empty;
                else
                    return IdOrganizacjiPrzodka.ToString();
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                    IdOrganizacjiPrzodka = Guid.Empty;
                else
                    IdOrganizacjiPrzodka = new Guid(value);
            }
        }

        /// <summary>
        /// Left out of XML together with NIP, Symbol, ZewnetrznyPSD, NrTrasy, NrPolki and
        /// SalonikMarket, so these values are lost in an XML round trip, although [Serializable]
        /// binary serialization still carries their backing fields.
        /// </summary>
        [XmlIgnore]
        public Guid? IdOrganizacjiOddzialu { get; set; }

        [XmlAttribute]
        public String IdKontrahenta { get; set; }

        [XmlIgnore]
        public String NIP { get; set; }

        [XmlIgnore]
        public String Symbol { get; set; }

        [XmlAttribute]
        public String Nazwa { get; set; }

        [XmlAttribute]
        public String NazwaPelna { get; set; }

        [XmlAttribute]
        public String NazwaSkr { get; set; }

        [XmlAttribute]
        public String Kod { get; set; }

        [XmlIgnore]
        public Boolean Magazyn { get; set; }

        /// <summary>
        /// Written as "T" or "N"; on reading, only the exact string "T" gives true, so "t", "N",
        /// null or any other value all give false.
        /// </summary>
        [XmlAttribute(AttributeName = "Magazyn")]
        public String MagazynStr
        {
            get
            {
                if (Magazyn)
                    return "T";
                else
                    return "N";
            }

            set
            {
                if (value == "T")
                    Magazyn = true;
                else
                    Magazyn = false;
            }
        }

        [XmlIgnore]
        public Boolean MaPotomkow { get; set; }

        /// <summary>
        /// Same T/N convention as MagazynStr: only the exact "T" reads as true.
        /// </summary>
        [XmlAttribute(AttributeName = "MaPotomkow")]
        public String MaPotomkowStr
        {
            get
            {
                if (MaPotomkow)
                    return "T";
                else
                    return "N";
            }

            set
            {
                if (value == "T")
                    MaPotomkow = true;
                else
                    MaPotomkow = false;
            }
        }

        [XmlIgnore]
        public EnumPSD ZewnetrznyPSD { get; set; }

        /// <summary>
        /// Numer trasy. Wartość <b>null</b>, gdy organizacja nie jest etapem PSL.
        /// </summary>
        [XmlIgnore]
        public Int32? NrTrasy { get; set; }

        /// <summary>
        /// Numer półki. Wartość <b>null</b>, gdy organizacja nie jest etapem PSL.
        /// </summary>
        [XmlIgnore]
        public Int32? NrPolki { get; set; }

        /// <summary>
        /// Status salonika marketu.
        /// </summary>
        [XmlIgnore]
        public Boolean SalonikMarket { get; set; }
    }

    public class WybranaOrganizacja
    {
        #region Konstruktory

        public WybranaOrganizacja(Guid id)
        {
            this.Id = id;
        }

        #endregion Konstruktory

        #region Właściwości

        /// <summary>
        /// Id wybranej organizacji.
        /// </summary>
        public Guid Id { get; set; }

        #endregion Właściwości
    }

    /// <summary>
    /// The column-name constants hold Organizacja property names, not database column names.
    /// </summary>
    [Serializable]
    [XmlRoot( ElementName = "Organizacje", IsNullable = false )]
    public class Organizacje
        : List<Organizacja>
    {
        #region Nazwy kolumn

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.Organizacja.IdOrganizacji"/>.
        /// </summary>
        public static readonly string ID_ORGANIZACJI = "IdOrganizacji";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.Organizacja.Kod"/>.
        /// </summary>
        public static readonly string ORG_KOD = "Kod";

        #endregion Nazwy kolumn
    }
}
