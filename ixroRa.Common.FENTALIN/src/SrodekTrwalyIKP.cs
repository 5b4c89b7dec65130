using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// A fixed asset together with its component elements.
    /// </summary>
    [Serializable]
    public class SrodekTrwalyIKP : ElementBazowyIKP
    {
        public Guid IdSrodka { get; set; }
        public String NumerInwentarzowy { get; set; }

        public Guid? IdUzytkownikaST { get; set; }
        /// <summary>
        /// The XmlSerializer ShouldSerialize convention leaves the element out when the value is
        /// null.
        /// </summary>
        public Boolean ShouldSerializeIdUzytkownikaST()
        {
            return IdUzytkownikaST.HasValue;
        }

        public String CharakterystykaST { get; set; }

        [XmlArrayItem("ElementST")]
        public ElementyStIKP ElementyST { get; set; }

        /// <summary>
        /// Po przydzielonym numerze grupy środków trwałych z ISDC
        /// nie można zwolnić środków z użytkownika ST.
        /// </summary>
        public Guid IdGrupySr { get; set; }
    }
}
