/*
 * Holds first name and surname pairs for the chair, three members and the responsible person, plus
 * optional start and end dates. Each name is trimmed of surrounding whitespace when set. NrArkusza
 * is not stored but rebuilt on every read from NrArkuszaInt and RokSpisuStr.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Dane komisji spisowej.
    /// </summary> 
    public class KomisjaSpisowa
    {
        /// <summary>
        /// Every name setter calls Trim on the incoming value, so assigning null throws
        /// NullReferenceException. A name that was never set reads back as null, while one set to
        /// spaces reads back as an empty string.
        /// </summary>
        string _PrzewodniczacyImie;
        public string PrzewodniczacyImie
        {
            get { return _PrzewodniczacyImie; }
            set { _PrzewodniczacyImie = value.Trim(); }
        }

        string _PrzewodniczacyNazwisko;
        public string PrzewodniczacyNazwisko
        {
            get { return _PrzewodniczacyNazwisko; }
            set { _PrzewodniczacyNazwisko = value.Trim(); }
        }

        string _Czlonek1Imie;
        public string Czlonek1Imie
        {
            get { return _Czlonek1Imie; }
            set { _Czlonek1Imie = value.Trim(); }
        }

        string _Czlonek1Nazwisko;
        public string Czlonek1Nazwisko
        {
            get { return _Czlonek1Nazwisko; }
            set { _Czlonek1Nazwisko = value.Trim(); }
        }

        string _Czlonek2Imie;
        public string Czlonek2Imie
        {
            get { return _Czlonek2Imie; }
            set { _Czlonek2Imie = value.Trim(); }
        }

        string _Czlonek2Nazwisko;
        public string Czlonek2Nazwisko
        {
            get { return _Czlonek2Nazwisko; }
            set { _Czlonek2Nazwisko = value.Trim(); }
        }

        string _Czlonek3Imie;
        public string Czlonek3Imie
        {
            get { return _Czlonek3Imie; }
            set { _Czlonek3Imie = value.Trim(); }
        }

        string _Czlonek3Nazwisko;
        public string Czlonek3Nazwisko
        {
            get { return _Czlonek3Nazwisko; }
            set { _Czlonek3Nazwisko = value.Trim(); }
        }

        string _OdpowiedzialnyImie;
        public string OdpowiedzialnyImie
        {
            get { return _OdpowiedzialnyImie; }
            set { _OdpowiedzialnyImie = value.Trim(); }
        }

        string _OdpowiedzialnyNazwisko;
        public string OdpowiedzialnyNazwisko
        {
            get { return _OdpowiedzialnyNazwisko; }
            set { _OdpowiedzialnyNazwisko = value.Trim(); }
        }

        /// <summary>
        /// Data rozpoczęcia spisu z natury.
        /// </summary> 
        public DateTime? DataRozpoczecia { get; set; }

        /// <summary>
        /// Data zakończenia spisu z natury.
        /// </summary> 
        public DateTime? DataZakonczenia { get; set; }

        public int NrArkuszaInt { get; set; }
        public string RokSpisuStr { get; set; }

        public string NrArkusza
        {
            // Joins the two parts with a slash, so 12 and "B" give "12/B". A null RokSpisuStr
            // formats as empty, giving "12/".
            get { return string.Format("{0}/{1}", NrArkuszaInt, RokSpisuStr); }
        }
    }
}
