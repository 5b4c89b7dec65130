/*
 * Turns a list of AtrybutDok into an XML form in which each attribute becomes an Atrybut element
 * carrying nazwa and wartosc attributes. XML() then renders the whole object as a string through
 * ObslugaXml.ObiektDoXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixroRa.Common.FENTALIN;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.WinApplication.Models
{
    [Serializable()]
    public class Atrybuty
    {
        public class AtrybutDokNowy
        {
            [XmlAttribute]
            public string nazwa { get; set; }
            [XmlAttribute]
            public string wartosc { get; set; }

            public AtrybutDokNowy()
            {
            }

            public AtrybutDokNowy(AtrybutDok atrybut)
            {
                // Every space is stripped from the name, so "Data wpisu" becomes "Datawpisu"; the
                // value is copied unchanged.
                nazwa = atrybut.Nazwa.Replace(" ", string.Empty);
                wartosc = atrybut.Wartosc;
            }
        }

        [XmlElement(ElementName = "Atrybut", IsNullable = false)]
        public List<AtrybutDokNowy> AtrybutyDok { get; set; }

        public Atrybuty(List<AtrybutDok> atrybuty)
        {
            // A null list makes Select throw, and an empty list gives an empty AtrybutyDok. An
            // attribute with a null Nazwa throws in the AtrybutDokNowy constructor.
            AtrybutyDok = atrybuty.Select(atrybut => new AtrybutDokNowy(atrybut)).ToList();
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; AtrybutyDok stays null when it is
        /// used.
        /// </summary>
        public Atrybuty()
        {
        }

        #region Funkcje

        public string XML()
        {
            return ixroRa.Common.Utils.ObslugaXml.ObiektDoXml<Atrybuty>(this, true);
        }

        #endregion
    }
}
