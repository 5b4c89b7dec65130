/*
 * Plain serializable classes that carry contractor records and their addresses through XML. A
 * Kontrahenci list holds Kontrahent items. Each item has an UtworzylFirma record and an Adresy
 * list, and each Adres nests small id-and-name records such as Poczta, Miasto, Gmina, Powiat,
 * Wojewodztwo and Kraj. Every property other than these nested records and Adres.Ulica is a
 * string, so filling these objects involves no parsing or validation.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SYNORIX.Klient.WebService.ObiektyXml.Kth
{
    /// <summary>
    /// Deriving from List makes the serializer write each item as an Adres child element. The
    /// empty-namespace XmlRoot matters only when Adresy is itself the document root.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Adresy : List<Adres>
    {
      
    }
    
    [Serializable]
    public class Adres
    {
        public string IuAdresu { get; set; }

        public TypAdresu TypAdresu { get; set; }

        /// <summary>
        /// The Czy fields hold whatever text the XML carries. The code applies no boolean
        /// conversion, so any value passes through unchanged.
        /// </summary>
        public string CzyAdresWolny { get; set; }

        public string CzyAdresTekstZmien { get; set; }

        public string NazwaSkrocona { get; set; }

        public string NazwaPelna { get; set; }

        public string NazwaPelna2 { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Adres2 { get; set; }

        public string OpisLokalu { get; set; }

        public string AdresTekst { get; set; }

        /// <summary>
        /// Coordinates are kept as text, so decimal separators and ranges are never interpreted
        /// here.
        /// </summary>
        public string SzerGeogr { get; set; }

        public string DlugGeogr { get; set; }

        /// <summary>
        /// Nested records stay null when their element is missing, because none of these classes
        /// creates them by default.
        /// </summary>
        public Poczta Poczta { get; set; }

        public Miasto Miasto { get; set; }

        public object Ulica { get; set; }

        public Gmina Gmina { get; set; }

        public Powiat Powiat { get; set; }

        public Wojewodztwo Wojewodztwo { get; set; }

        public Kraj Kraj { get; set; }

        public TypLokalizacji TypLokalizacji { get; set; }
    }

    [Serializable]
    public class TypAdresu
    {
        public string IuTypuAdresu { get; set; }

        public string Nazwa { get; set; }
    }

    [Serializable]
    public class Poczta
    {

        public string IuPoczty { get; set; }

        public string KodPocztowy { get; set; }

        public string Nazwa { get; set; }
    }

    [Serializable]
    public class Miasto
    {
        public string IuMiasta { get; set; }

        public string Nazwa { get; set; }
    }

    [Serializable]
    public class Ulica
    {
        public string IuUlicy { get; set; }

        public string IuMutacji { get; set; }

        public string NazwaUlicy { get; set; }

        public string NazwaMutacji { get; set; }
    }

    [Serializable]
    public class Gmina
    {
        public string IuGminy { get; set; }

        public string Nazwa { get; set; }
    }

    [Serializable]
    public class Powiat
    {
        public string IuPowiatu { get; set; }

        public string Nazwa { get; set; }
    }

    [Serializable]
    public class Wojewodztwo
    {
        public string IuWojewodztwa { get; set; }

        public string Nazwa { get; set; }
    }

    [Serializable]
    public class Kraj
    {
        public string IuKraju { get; set; }

        public string Nazwa { get; set; }
    }

    [Serializable]
    public class TypLokalizacji
    {
        public string IuTypuLokalizacji { get; set; }

        public string Nazwa { get; set; }
    }


    /// <summary>
    /// XmlRoot with an empty namespace lets a single contractor be serialized or read as a document
    /// of its own.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Kontrahent
    {

        public string IdKontrahenta { get; set; }

        public string IuKthAlt { get; set; }

        public string PrzodekIuKthAlt { get; set; }

        public string Typ { get; set; }

        public string Filia { get; set; }

        public string CzyWspolpracownik { get; set; }

        public string CzyPracownik { get; set; }

        public string CzyOdbiorca { get; set; }

        public string CzyDostawca { get; set; }

        public string CzyWydawca { get; set; }

        public string NazwaSkrocona { get; set; }

        public string NazwaPelna { get; set; }

        public string NazwaPelna2 { get; set; }

        public string Regon { get; set; }

        public string Nip { get; set; }

        public string Enip { get; set; }

        public string Iln { get; set; }

        public string Imie { get; set; }

        public string Nazwisko { get; set; }

        public string Pesel { get; set; }

        public string Status { get; set; }

        public string CzyDokumenty { get; set; }

        public string CzyNipTymczasowy { get; set; }

        public string PoprawnySYNORIX { get; set; }

        public string IuHistorii { get; set; }

        public string IuModyfikowal { get; set; }

        /// <summary>
        /// Kept as text, so its format is whatever the XML carries and no culture-dependent date
        /// parsing happens.
        /// </summary>
        public string DataModyfikacji { get; set; }

        public UtworzylFirma UtworzylFirma { get; set; }

        /// <summary>
        /// Unlike ZmianyDanychKth.Kontrahenci, this list is not created on access, so a missing
        /// element leaves it null and callers must check.
        /// </summary>
        public Adresy Adresy { get; set; }
    }

    [Serializable]
    public class UtworzylFirma
    {
        public string IuFirmy { get; set; }

        public string Nazwa { get; set; }
    }

    /// <summary>
    /// Used as the Kontrahenci element of ZmianyDanychKth. Each item is written as a Kontrahent
    /// child element.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Kontrahenci : List<Kontrahent>
    {
    
    }
}
