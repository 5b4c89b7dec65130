/*
 * Holds the XML result of a password-expiry query: a day count, a message text and a flag for a
 * password without a limit. Plain field-backed properties are read and written by XmlSerializer
 * under the type name WynikZapytania, in the schema namespace named by the attributes.
 */
namespace ixroRa.Common.FENTALIN {
    
    
    /// <summary>
    /// XmlType and XmlRoot give the same namespace, so a document whose root element lacks that
    /// namespace fails to deserialize.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WynikZapytania", AnonymousType=false, Namespace="http://tempuri.org/Wynik.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Wynik.xsd", IsNullable=false)]
    public class LiczbaDniDoWygasnieciaHasla_WynikZapytania {
        
        private int liczbaDniWaznosciHaslaField;
        
        private string komunikatField;
        
        private bool nieograniczoneHasloField;
        
        /// <summary>
        /// Left at 0 when the element is missing from the XML, because the serializer only sets
        /// members it finds.
        /// </summary>
        public int LiczbaDniWaznosciHasla {
            get {
                return this.liczbaDniWaznosciHaslaField;
            }
            set {
                this.liczbaDniWaznosciHaslaField = value;
            }
        }
        
        public string Komunikat {
            get {
                return this.komunikatField;
            }
            set {
                this.komunikatField = value;
            }
        }
        
        /// <summary>
        /// Defaults to false when absent. The code does not tie this flag to the day count in
        /// either direction.
        /// </summary>
        public bool NieograniczoneHaslo {
            get {
                return this.nieograniczoneHasloField;
            }
            set {
                this.nieograniczoneHasloField = value;
            }
        }
    }
}
