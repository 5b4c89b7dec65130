using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Dravodor.Wspolne.IRUA
{
    /// <summary>
    /// Opis aplikacji wysyłany do systemu IRUA: identyfikator i nazwa aplikacji, parametry instalacji
    /// (wersje, baza, NIP) i dowolna informacja dodatkowa.
    /// </summary>
    [Serializable]
    [XmlRoot("APK")]
    public class XmlApk
    {
        /// <summary>
        /// Dla XmlSerializer.
        /// </summary>
        public XmlApk()
        {
        }

        public XmlApk(int idAplikacji, string nazwaAplikacji)
        {
            IdAplikacji = idAplikacji;
            NazwaAplikacji = nazwaAplikacji;
        }

        [XmlAttribute("ID")]
        public int IdAplikacji { get; set; }

        [XmlAttribute("NAZWA")]
        public string NazwaAplikacji { get; set; }

        [XmlElement("PARAMETRY")]
        public List<XmlApkParametry> Parametry { get; set; } = new List<XmlApkParametry>();

        /// <summary>
        /// Informacja dodatkowa, np. &lt;SQL WERSJA="20.02.26"/&gt;.
        /// </summary>
        [XmlElement("INFO_DODATK")]
        public XElement InfoDodatk { get; set; }

        /// <param name="wersjaEXE">Wersja programu</param>
        /// <param name="baza">Nazwa bazy</param>
        /// <param name="wersjaBazy">Wersja struktur bazy</param>
        /// <param name="nip">NIP firmy</param>
        public void DodajParametry(string wersjaEXE, string baza, string wersjaBazy, string nip)
        {
            Parametry.Add(new XmlApkParametry { WersjaEXE = wersjaEXE, Baza = baza, WersjaBazy = wersjaBazy, NIP = nip });
        }

        public string ObiektDoXml(bool pominNaglowekXML = false)
        {
            return Dravodor.Wspolne.Uzytki.Xml.Uzytki.ObiektDoXml(typeof(XmlApk), this, pominNaglowekXML);
        }
    }

    [Serializable]
    public class XmlApkParametry
    {
        [XmlAttribute("WERSJA_EXE")]
        public string WersjaEXE { get; set; }

        [XmlAttribute("BAZA")]
        public string Baza { get; set; }

        [XmlAttribute("WERSJA_BAZY")]
        public string WersjaBazy { get; set; }

        [XmlAttribute("NIP")]
        public string NIP { get; set; }
    }
}
