/*
 * Carries the name and direction of a sort field and is serializable. For XML the enum property is
 * ignored and written through the string property SortowanePoleKierunekStr.
 */
namespace ixroRa.Common.Utils
{
    using System;
    using System.Xml.Serialization;

    [Serializable()]
    public class SortowanePoleEventArgs : EventArgs
    {
        string _SortowanePoleNazwa;
        EnumSortowaniePola _SortowanePoleKierunek;

        public SortowanePoleEventArgs(string sortowanePoleNazwa, EnumSortowaniePola sortowanePoleKierunek)
        {
            _SortowanePoleNazwa = sortowanePoleNazwa;
            _SortowanePoleKierunek = sortowanePoleKierunek;
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. Here the name stays null and the
        /// direction keeps its enum default.
        /// </summary>
        public SortowanePoleEventArgs()
        {
        }

        public string SortowanePoleNazwa
        {
            get { return _SortowanePoleNazwa; }
            set { _SortowanePoleNazwa = value; }
        }

        [XmlIgnore]
        public EnumSortowaniePola SortowanePoleKierunek
        {
            get { return _SortowanePoleKierunek; }
            set { _SortowanePoleKierunek = value; }
        }

        /// <summary>
        /// Wykorzystywana wyłącznie przy serializacji XML.
        /// </summary>
        [XmlElement(ElementName = "SortowanePoleKierunek")]
        public string SortowanePoleKierunekStr
        {
            // ASC gives "ASC", DESC gives "DESC", and any other value gives an empty string.
            get
            {
                switch (_SortowanePoleKierunek)
                {
                    case EnumSortowaniePola.sortPolaASC: return "ASC";
                    case EnumSortowaniePola.sortPolaDESC: return "DESC";
                    default: return String.Empty;
                }
            }

            // XmlSerializer writes only properties that have a public setter, so this property
            // needs one to appear in the output.
            set
            {
            }
        }
    }
}
