/*
 * Holds a user's asset record in a form XmlSerializer can read and write, and exports it to
 * spreadsheet XML built with ObslugaXls. The presenter in this document rebuilds it from the XML
 * saved with a record confirmation. Both exports first collect the union of code symbols over
 * their objects with WypelnijZbiorSymboliKodow, sort them and turn each into a header column. They
 * then write one row per object, placing its code numbers in the matching columns through a
 * symbol-to-cell dictionary.
 */
using ixroRa.Common.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// The root element name differs from the class name, so stored XML is read and written under
    /// StanKartotekiUzytkownika.
    /// </summary>
    [XmlRoot("StanKartotekiUzytkownika")]
    public class StanKartotekiUzytkownikaIKP
    {
        private SrodkiTrwaleIKP _SrodkiTrwaleIKP;
        private ElementyProtokolowIKP _ElementyProtokolowIKP;
        private ElementyWyposazeniaIKP _ElementyWyposazeniaIKP;

        /// <summary>Identyfikator użytkownika ST</summary>
        public Guid IdKthAltFirmy { get; set;}

        /// <summary>Środki trwałe użytkownika</summary>
        [XmlArray("SrodkiTrwale")]
        [XmlArrayItem("SrodekTrwaly")]
        public SrodkiTrwaleIKP SrodkiTrwaleIKP
        {
            get { return _SrodkiTrwaleIKP; }
            set { _SrodkiTrwaleIKP = value; }
        }

        /// <summary>Dane protokołu (i związane)</summary>
        [XmlArray("ElementyProtokolow")]
        [XmlArrayItem("ElementProtokolu")]
        public ElementyProtokolowIKP ElementyProtokolowIKP
        {
            get { return _ElementyProtokolowIKP; }
            set { _ElementyProtokolowIKP = value; }
        }

        /// <summary>Elementy wyposażenia</summary>
        [XmlArray("ElementyWyposazenia")]
        [XmlArrayItem("ElementWyposazenia")]
        public ElementyWyposazeniaIKP ElementyWyposazeniaIKP
        {
            get { return _ElementyWyposazeniaIKP; }
            set { _ElementyWyposazeniaIKP = value; }
        }

        /// <summary>Generuje z obiektu biznesowego dokument xml w formacie excel</summary>
        /// <returns>Dokument xml w formacie excel gotowy do druku</returns>
        public string ExportStToXls()
        {
            // Przygotowanie danych o kodach
            HashSet<string> zbiorSymboliKodowSt = new HashSet<string>();
            HashSet<string> zbiorSymboliKodowEl = new HashSet<string>();
            // One pass over the assets fills both sets: the callback collects the symbols of each
            // asset's elements, selected or not, so a column can exist for a code that only
            // unselected elements carry.
            WypelnijZbiorSymboliKodow(zbiorSymboliKodowSt, _SrodkiTrwaleIKP, el => WypelnijZbiorSymboliKodow(zbiorSymboliKodowEl, el.ElementyST, null));
            List<string> lstSymboliKodowSt = zbiorSymboliKodowSt.ToList();
            List<string> lstSymboliKodowEl = zbiorSymboliKodowEl.ToList();
            // Columns follow List.Sort order, which for strings uses the current culture's
            // comparison.
            lstSymboliKodowSt.Sort();
            lstSymboliKodowEl.Sort();
            // Generowanie dokumentu
            ObslugaXls xls = new ObslugaXls();
            xls.DodajWiersz();
            xls.DodajPole("Lp. ST");
            xls.DodajPole("Numer inwentarzowy");
            xls.DodajPole("Nazwa ST");
            xls.DodajPole("Charakterystyka ST");
            xls.DodajPole("Nazwa elementu ST");
            xls.DodajPole("Charakterystyka elementu ST");
            foreach (string symbol in lstSymboliKodowSt)
                xls.DodajPole(string.Format("Kod ST: {0}", symbol));
            foreach (string symbol in lstSymboliKodowEl)
                xls.DodajPole(string.Format("Kod elem. ST: {0}", symbol));
            Dictionary<string, XElement> dicKody = new Dictionary<string, XElement>();
            int lp = 0;
            // lp counts the assets with at least one selected element and is printed only on each
            // such asset's first row; assets with nothing selected produce no rows. Example:
            // assets with 2, 0 and 1 selected elements give rows numbered 1, blank, 2.
            foreach (SrodekTrwalyIKP st in _SrodkiTrwaleIKP)
            {
                int iEl = 0;
                foreach (var el in st.ElementyST.Where(el => el.Wybrany))
                {
                    if (iEl == 0)
                        lp++;
                    iEl++;
                    xls.DodajWiersz();
                    xls.DodajPole(iEl == 1 ? Convert.ToString(lp) : string.Empty);
                    xls.DodajPole(st.NumerInwentarzowy);
                    xls.DodajPole(st.Nazwa);
                    xls.DodajPole(st.CharakterystykaST);
                    xls.DodajPole(el.Nazwa);
                    xls.DodajPole(el.Charakterystyka);
                    // Every symbol gets a cell, also for an object without codes (its cells stay
                    // empty), so the element code columns after the asset ones stay in line.
                    Action<List<string>, ElementBazowyIKP> dodajKody = (symboleKodow, obj) =>
                    {
                        if (symboleKodow.Count > 0)
                        {
                            // Fresh cells are created for the row before any value is written, so
                            // dicKody entries left from earlier rows are replaced. A symbol
                            // present in both lists still gets the asset's value in the asset's
                            // column, because that value is written before the element's cells are
                            // created.
                            foreach (string sym in symboleKodow)
                                dicKody[sym] = xls.DodajPole(string.Empty);
                            // Every symbol of this object was collected in the first pass, so the
                            // lookup finds a cell created just above.
                            foreach (var kod in obj.Kody)
                                dicKody[kod.Symbol].Value = kod.Numer;
                        }
                    };
                    dodajKody(lstSymboliKodowSt, st);
                    dodajKody(lstSymboliKodowEl, el);
                }
            }
            return xls.UtworzDokument();
        }

        /// <summary>Generuje z obiektu biznesowego dokument xml w formacie excel</summary>
        /// <returns>Dokument xml w formacie excel gotowy do druku</returns>
        public string ExportWypToXls()
        {
            // Przygotowanie danych o kodach
            HashSet<string> zbiorSymboliKodow = new HashSet<string>();
            // Only equipment codes are collected here, with no nested callback.
            WypelnijZbiorSymboliKodow(zbiorSymboliKodow, _ElementyWyposazeniaIKP, null);
            List<string> lstSymboliKodow = zbiorSymboliKodow.ToList();
            lstSymboliKodow.Sort();
            // Generowanie dokumentu
            ObslugaXls xls = new ObslugaXls();
            xls.DodajWiersz();
            xls.DodajPole("Lp.");
            xls.DodajPole("Nazwa");
            xls.DodajPole("Charakterystyka");
            xls.DodajPole("Lokalizacja");
            xls.DodajPole("Imię użytkownika");
            xls.DodajPole("Nazwisko użytkownika");
            foreach (string symbol in lstSymboliKodow)
                xls.DodajPole(string.Format("Kod: {0}", symbol));
            Dictionary<string, XElement> dicKody = new Dictionary<string, XElement>();
            int lp = 0;
            foreach (ElementWyposazeniaIKP el in _ElementyWyposazeniaIKP)
            {               
                xls.DodajWiersz();
                // Every equipment element gets a row and a running number, with no selection
                // filter.
                xls.DodajPole(++lp);
                xls.DodajPole(el.Nazwa);
                xls.DodajPole(el.Charakterystyka);
                xls.DodajPole(el.LokalizacjaPelna);
                xls.DodajPole(el.ImieUzytkownikaST);
                xls.DodajPole(el.NazwiskoUzytkownikaST);
                // An element without codes gets no code cells at all; one with codes gets a cell
                // for every symbol, left empty where it has no such code.
                if (el.Kody.Count > 0)
                {
                    foreach (string symbol in lstSymboliKodow)
                        dicKody[symbol] = xls.DodajPole(string.Empty);
                    foreach (KodIKP kod in el.Kody)
                        dicKody[kod.Symbol].Value = kod.Numer;
                }
            }
            return xls.UtworzDokument();
        }

        /// <summary>Wypełnia listę symboli kodów podanej listy obiektów</summary>
        /// <typeparam name="T">Typ klasy dziedziczącej po ElementBazowyIKP</typeparam>
        /// <param name="zbior">Zbiór symboli kodów</param>
        /// <param name="listaObj">Lista obiektów klasy T</param>
        /// <param name="akcjaObj">Akcja wykonywana na każdym obiekcie listaObj</param>
        private void WypelnijZbiorSymboliKodow<T>(HashSet<string> zbior, IEnumerable<T> listaObj, Action<T> akcjaObj) where T : ElementBazowyIKP
        {
            // Symbols are added in the order met, the HashSet keeps one copy of each, and the
            // callback runs after the object's own codes.
            foreach (T obj in listaObj)
            {
                foreach (KodIKP kod in obj.Kody)
                {
                    if (!zbior.Contains(kod.Symbol))
                        zbior.Add(kod.Symbol);
                }
                if (akcjaObj != null)
                    akcjaObj(obj);
            }
        }
    }
}
