/*
 * Describes organisational units for XML serialisation and for passing to SQL Server. Organizacja
 * keeps typed values for code and exposes paired string properties that write Guid.Empty as empty
 * text and booleans as "T" or "N" in XML attributes. Organizacje is a list of units, serves as the
 * XML root element, and streams each unit's id as a one-column table-valued parameter row.
 * Properties marked XmlIgnore, such as NIP, Symbol, NrTrasy and NrPolki, live only in memory and
 * are lost on an XML round trip.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Struktura organizacji
    /// </summary>
    [Serializable]
    public class Organizacja
    {
        private bool _Magazyn;
        private bool _MaPotomkow;

        [XmlAttribute]
        public Guid IdOrganizacji { get; set; }

        /// <summary>
        /// Not serialised directly: XML carries it through IdOrganizacjiPrzodkaStr under the
        /// attribute name IdOrganizacjiPrzodka.
        /// </summary>
        [XmlIgnore]
        public Guid IdOrganizacjiPrzodka { get; set; }

        [XmlAttribute(AttributeName = "IdOrganizacjiPrzodka")]
        public string IdOrganizacjiPrzodkaStr
        {
            get
            {
                if (IdOrganizacjiPrzodka == Guid.Empty) return string.Empty;
                return IdOrganizacjiPrzodka.ToString();
            }
            // An empty or null attribute reads back as Guid.Empty, the same value the getter
            // writes as empty text, so a unit without an ancestor survives a round trip. Any other
            // text goes through new Guid, which throws FormatException if the text is not a valid
            // GUID.
            set
            {
                if (string.IsNullOrEmpty(value))
                    IdOrganizacjiPrzodka = Guid.Empty;
                else
                    IdOrganizacjiPrzodka = new Guid(value);
            }
        }

        /// <summary>
        /// Nullable and ignored by XML, so deserialisation never restores it and it stays null
        /// there.
        /// </summary>
        [XmlIgnore]
        public Guid? IdOrganizacjiOddzialu { get; set; }

        [XmlAttribute]
        public string IdKontrahenta { get; set; }

        [XmlIgnore]
        public string NIP { get; set; }

        [XmlIgnore]
        public string Symbol { get; set; }

        [XmlAttribute]
        public string Nazwa { get; set; }

        [XmlAttribute]
        public string NazwaPelna { get; set; }

        [XmlAttribute]
        public string NazwaSkr { get; set; }

        [XmlAttribute]
        public string Kod { get; set; }

        [XmlIgnore]
        public bool Magazyn
        {
            get
            {
                return _Magazyn;
            }
            set
            {
                _Magazyn = value;
            }
        }

        /// <summary>
        /// Writes Magazyn as "T" or "N". On read, only the exact, case-sensitive "T" gives true, so
        /// "N", "t", an empty string or null all give false.
        /// </summary>
        [XmlAttribute(AttributeName = "Magazyn")]
        public string MagazynStr
        {
            get
            {
                return _Magazyn == false ? "N" : "T";
            }
            set
            {
                _Magazyn = value == "T" ? true : false;
            }
        }

        [XmlIgnore]
        public bool MaPotomkow
        {
            get
            {
                return _MaPotomkow;
            }
            set
            {
                _MaPotomkow = value;
            }
        }

        /// <summary>
        /// Same T/N encoding as MagazynStr, applied to MaPotomkow.
        /// </summary>
        [XmlAttribute(AttributeName = "MaPotomkow")]
        public string MaPotomkowStr
        {
            get
            {
                return _MaPotomkow == false ? "N" : "T";
            }
            set
            {
                _MaPotomkow = value == "T" ? true : false;
            }
        }
        
        /// <summary>
        /// Rodzaj punktu zewnętrznego.
        /// </summary>
        [XmlIgnore]
        public EnumPSD ZewnetrznyPSD { get; set; }

        /// <summary>
        /// Nr trasy dla punktu sprzedaży detalicznej.
        /// </summary>
        [XmlIgnore]
        public int? NrTrasy { get; set; }

        /// <summary>
        /// Nr półki dla punktu sprzedaży detalicznej.
        /// </summary>
        [XmlIgnore]
        public int? NrPolki { get; set; }

        /// <summary>
        /// Czy punkt Salonik Market.
        /// </summary>
        [XmlIgnore]
        public bool SalonikMarket { get; set; }
    }

    /// <summary>
    /// Wraps a single organisation id, which the constructor sets but which remains publicly
    /// settable.
    /// </summary>
    public class WybranaOrganizacja
    {
        public Guid Id { get; set; }

        public WybranaOrganizacja(Guid id)
        {
            Id = id;
        }
    }

    [Serializable]
    [XmlRootAttribute("Organizacje", IsNullable = false)]
    public class Organizacje : List<Organizacja>, ITableValuedParameter
    {
        /// <summary>
        /// These hold the strings "IdOrganizacji" and "Kod", which equal the names of the matching
        /// Organizacja properties.
        /// </summary>
        public static readonly string ID_ORGANIZACJI = "IdOrganizacji";

        public static readonly string ORG_KOD = "Kod";

        /// <summary>
        /// Yields one SqlDataRecord per unit, each with a single uniqueidentifier column
        /// ID_ORGANIZACJI holding IdOrganizacji. The metadata is built once and shared by every
        /// record, and records are produced lazily as the caller enumerates: three units give three
        /// records and an empty list gives none. No other Organizacja field is sent.
        /// </summary>
        public IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> Records()
        {
            var colId = new Microsoft.SqlServer.Server.SqlMetaData("ID_ORGANIZACJI", System.Data.SqlDbType.UniqueIdentifier);
            foreach (var item in this)
            {
                var record = new Microsoft.SqlServer.Server.SqlDataRecord(colId);
                record.SetGuid(0, item.IdOrganizacji);
                yield return record;
            }
        }
    }
}
