using SYNORIX.Klient.WebService.ObiektyXml;
using SYNORIX.Klient.WebService.ObiektyXml.Kth;
using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Nadpisanie niestandardowego sposobu odwzorowania w postaci XML obiektów danych wysyłanych do SYNORIX obiektami używanymi przez SYNORIX webservice. Mechanizm konieczny do tego aby zapis danych kontrahenta w powyższym informacji w postaci XML był właściwą reprezentacją danych wg.
    /// oczekiwań SYNORIX.
    /// </summary>
    public class SynorixAttributeOverrides
    {
        #region Właściwości

        /// <summary>
        /// Wersja Synorix.
        /// </summary>
        private int _WersjaSYNORIX;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="wersjaSYNORIX">Wersja SYNORIX.</param>
        public SynorixAttributeOverrides(int wersjaSYNORIX)
        {
            // Only values 1 and 2 change the mapping below; any other value just gets the shared
            // Ulica override.
            _WersjaSYNORIX = wersjaSYNORIX;
        }

        #endregion

        #region Definicje atrybutów

        /// <summary>
        /// Definicja nadpisania nieużywanego obiektu XmlAttributes.
        /// </summary>
        /// <returns>Obiekt XmlAttributes.</returns>
        private XmlAttributes XmlIgnoreAttrs()
        {
            return new XmlAttributes { XmlIgnore = true };
        }

        #endregion

        #region XmlAttributeOverrides
        /// <summary>
        /// Zwraca nadpisania atrybutów XML właściwe dla wersji SYNORIX.
        /// </summary>
        public XmlAttributeOverrides XmlAttributeOverrides()
        {
            XmlAttributeOverrides attribOverrides = new XmlAttributeOverrides();
            XmlAttributes attribsIgnore = new XmlAttributes();
            XmlElementAttribute elementAttrib = new XmlElementAttribute();

            elementAttrib.ElementName = "Ulica";
            // In version 1, Ulica is written as plain text; in every other version it is written
            // as a Ulica object.
            elementAttrib.Type = (_WersjaSYNORIX == 1 ? typeof(string) : typeof(Ulica));
            attribsIgnore.XmlElements.Add(elementAttrib);
            // Despite its name, attribsIgnore only renames and retypes Ulica; it does not hide it.
            attribOverrides.Add(typeof(Adres), "Ulica", attribsIgnore);

            // These fields are hidden from the version 1 XML.
            if (_WersjaSYNORIX == 1)
            {
                attribOverrides.Add(typeof(Adres), "CzyAdresTekstZmien", XmlIgnoreAttrs());

                attribOverrides.Add(typeof(Adres), "OpisLokalu", XmlIgnoreAttrs());

                attribOverrides.Add(typeof(Kontrahent), "Status", XmlIgnoreAttrs());
                attribOverrides.Add(typeof(Kontrahent), "CzyDokumenty", XmlIgnoreAttrs());
                attribOverrides.Add(typeof(Kontrahent), "CzyNipTymczasowy", XmlIgnoreAttrs());
                attribOverrides.Add(typeof(Kontrahent), "PoprawnySYNORIX", XmlIgnoreAttrs());
                attribOverrides.Add(typeof(Kontrahent), "IuHistorii", XmlIgnoreAttrs());
            }

            // TypLokalizacji is hidden only for version 2.
            if (_WersjaSYNORIX == 2)
            {
                attribOverrides.Add(typeof(Adres), "TypLokalizacji", XmlIgnoreAttrs());
            }

            return attribOverrides;
        }

        #endregion
    }
}
