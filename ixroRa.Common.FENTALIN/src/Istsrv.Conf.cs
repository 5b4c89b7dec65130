using System.Configuration;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// One configured database server. Its firms are the unnamed default collection, so firm
    /// entries sit directly inside the element.
    /// </summary>
    public class BazaIXRORA : ConfigurationElement
    {
        /// <summary>
        /// Inicjalizacja obiektu.
        /// </summary>
        public BazaIXRORA()
        {
        }

        /// <summary>
        /// Klucz.
        /// </summary>
        [ConfigurationProperty("key", IsRequired = true)]
        public string Klucz
        {
            get { return (string)this["key"]; }
            set { this["key"] = value; }
        }

        /// <summary>
        /// Nazwa lub IP serwera danych systemu ixroRa.
        /// </summary>
        [ConfigurationProperty("serwer", IsRequired = true)]
        public string Serwer
        {
            get { return (string)this["serwer"]; }
            set { this["serwer"] = value; }
        }

        /// <summary>
        /// Nazwa bazy danych systemu ixroRa.
        /// </summary>
        [ConfigurationProperty("baza", IsRequired = true)]
        public string Baza
        {
            get { return (string)this["baza"]; }
            set { this["baza"] = value; }
        }

        /// <summary>
        /// Lista firm ixroRa w bazie danych systemu.
        /// </summary>
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public FirmyIXRORA FirmyIXRORA
        {
            // The empty property name maps to the default collection declared above.
            get { return (FirmyIXRORA)this[""]; }
            set { this[""] = value; }
        }
    }

    /// <summary>
    /// Dane o bazach danych systemu ixroRa.
    /// </summary>
    public class BazyIXRORA : ConfigurationElementCollection
    {
        /// <summary>
        /// Inicjalizacja obiektu.
        /// </summary>
        public BazyIXRORA()
        {
            // Entries of this collection appear in configuration as srvDb elements.
            base.AddElementName = "srvDb";
        }
                    
        /// <summary>
        /// Tworzenie nowego obiektu danych o serwerze bazy danych systemiST.
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new BazaIXRORA();
        }

        /// <summary>
        /// Zwracanie klucza obiektu z listy srverów rozsnegołych.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // Entries are keyed by Klucz, so two srvDb entries with the same key collide when the
            // configuration is loaded.
            return ((BazaIXRORA)element).Klucz;
        }
    }
}
