/*
 * Extends a protocol element with read-only values for printing, each of which stays null or empty
 * instead of throwing when its source is missing. The fixed-asset name, initial value and
 * description are read through SrodekTrwaly. The acceptance date is write-only and can only be
 * read back as a formatted string. Up to five codes from _KodyElementuProtokolu are exposed as
 * numbered name and number pairs through one shared index-checked helper. The remaining properties
 * are plain stored values.
 */
using System;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Models;


namespace ixroRa.Common.FENTALIN
{
    public class ElementProtokoluDoWydruku : ElementProtokolu
    {
        private decimal? _WartoscPoczatkowa;
        private string _ImieUzytkownikaST;
        private string _NazwiskoUzytkownikaST;
        private DateTime? _DataPrzyjecia;

        public decimal? WartoscPoczatkowa
        {
            get { return _WartoscPoczatkowa; }
            set { _WartoscPoczatkowa = value; }
        }
        public string ImieUzytkownikaST
        {
            get { return _ImieUzytkownikaST; }
            set { _ImieUzytkownikaST = value; }
        }
        public string NazwiskoUzytkownikaST
        {
            get { return _NazwiskoUzytkownikaST; }
            set { _NazwiskoUzytkownikaST = value; }
        }
        /// <summary>
        /// Built by string concatenation, which treats null as empty, so with no first or last name
        /// set the result is a single space rather than null.
        /// </summary>
        public string Uzytkownik
        {
            get
            {
                return _ImieUzytkownikaST + " " + _NazwiskoUzytkownikaST;
            }
        }
        /// <summary>
        /// Write-only: the stored date is read back only through StDataPrzyjeciaNaStan, formatted
        /// with Stale.FORMAT_DATY.
        /// </summary>
        public DateTime? DataPrzyjecia
        {
            set { _DataPrzyjecia = value; }
        }

        //wlasciwosci potrzebne do wydruku protokolow dla ST
        public string StNazwa
        {
            get
            {
                if (this.SrodekTrwaly != null)
                {
                    return this.SrodekTrwaly.Nazwa;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns null when no acceptance date has been assigned, so a printed report gets an
        /// empty value rather than a formatted default date.
        /// </summary>
        public string StDataPrzyjeciaNaStan
        {
            get
            {
                if (_DataPrzyjecia != null)
                    return _DataPrzyjecia.Value.ToString(Stale.FORMAT_DATY);
                else
                    return null;
            }
        }

        /// <summary>
        /// Reads the value from the linked SrodekTrwaly, not from this class's own
        /// WartoscPoczatkowa field; the two can differ.
        /// </summary>
        public decimal? StWartoscPoczatkowa
        {
            get
            {
                if (this.SrodekTrwaly != null)
                {
                    return this.SrodekTrwaly.WartoscPoczatkowa;
                }
                else
                {
                    return null;
                }
            }
        }

        public string StCharakterystyka
        {
            get
            {
                if (this.SrodekTrwaly != null)
                {
                    return this.SrodekTrwaly.Charakterystyka;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Looks up the code at zero-based position x and returns its name or its number. It
        /// returns an empty string, not null, when the list is null or has x or fewer entries. For
        /// example, with three codes NazwaKoduX(2) gives the third name, while NazwaKoduX(3) gives
        /// an empty string.
        /// </summary>
        private string NazwaNumerKoduX(int x, bool nazwaKoduX)
        {
            if (_KodyElementuProtokolu != null && _KodyElementuProtokolu.Count > x)
            {
                if (nazwaKoduX)
                    return _KodyElementuProtokolu[x].Nazwa;
                else
                    return _KodyElementuProtokolu[x].Numer;
            }

            return string.Empty;
        }

        private string NazwaKoduX(int x)
        {
            return NazwaNumerKoduX(x, true);
        }

        private string NumerKoduX(int x)
        {
            return NazwaNumerKoduX(x, false);
        }

        /// <summary>
        /// Numbered properties are one-based over a zero-based list: NazwaKodu1 reads index 0, and
        /// so on up to NazwaKodu5 at index 4; codes beyond the fifth are never exposed.
        /// </summary>
        public string NazwaKodu1
        {
            get
            {
                return NazwaKoduX(0);
            }
        }

        public string NumerKodu1
        {
            get 
            {
                return NumerKoduX(0);
            }
        }

        public string NazwaKodu2
        {
            get
            {
                return NazwaKoduX(1);
            }
        }

        public string NumerKodu2
        {
            get
            {
                return NumerKoduX(1);
            }
        }

        public string NazwaKodu3
        {
            get
            {
                return NazwaKoduX(2);
            }
        }

        public string NumerKodu3
        {
            get
            {
                return NumerKoduX(2);
            }
        }

        public string NazwaKodu4
        {
            get
            {
                return NazwaKoduX(3);
            }
        }

        public string NumerKodu4
        {
            get
            {
                return NumerKoduX(3);
            }
        }

        public string NazwaKodu5
        {
            get
            {
                return NazwaKoduX(4);
            }
        }

        public string NumerKodu5
        {
            get
            {
                return NumerKoduX(4);
            }
        }
        
    }
}
