/*
 * Converts dates to and from text in the shared FormatST formats, describes a date range in Polish
 * words, and parses integers with a fallback value.
 */
namespace ixroRa.Common.Framework
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using ixroRa.Common.Utils;

    public class Uzytki
    {
        /// <summary>
        /// Konwersja tylko daty (3 pozycje od lewej formatu).
        /// </summary>
        public static string DateToStr(DateTime data)
        {
            // ToString applies the current culture to any culture-dependent parts of the format,
            // while StrToDate parses with the invariant culture.
            return data.ToString(FormatST.FORMAT_DATY);
        }

        /// <summary>
        /// Konwersja tylko daty (3 pozycje od lewej formatu).
        /// </summary>
        public static DateTime StrToDate(string strData)
        {
            // ParseExact throws FormatException unless the text matches FORMAT_DATY exactly.
            return DateTime.ParseExact(strData, FormatST.FORMAT_DATY, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Konwersja daty i godziny.
        /// </summary>
        public static string DateTimeToStr(DateTime dataCzas)
        {
            return dataCzas.ToString(FormatST.FORMAT_DATA_CZAS);
        }

        /// <summary>
        /// Konwersja daty i godziny.
        /// </summary>
        public static DateTime StrToDateTime(string strDataCzas)
        {
            return DateTime.ParseExact(strDataCzas, FormatST.FORMAT_DATA_CZAS, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Zwraca opis typu "od 1999-12-31 do 2099-12-31".
        /// </summary>
        public static string OpisDatOdDo(DateTime? dataOd, DateTime? dataDo, string opisBrak)
        {
            // Cases traced: both dates missing gives opisBrak, and both on the same day gives just
            // "A" with no prefix. Different days give "od A do B", only dataOd gives "od A", and
            // only dataDo gives "do B".
            if (!dataOd.HasValue && !dataDo.HasValue)
                return opisBrak;

            StringBuilder sb = new StringBuilder();
            if (dataOd.HasValue)
            {
                sb.Append(dataOd.Value.ToString(FormatST.FORMAT_DATY));
                if (dataDo.HasValue)
                {
                    // Returning here skips the "od " insert, so a single-day range has no prefix.
                    // The comparison uses .Date, so differing times on one day still count as the
                    // same day.
                    if (dataOd.Value.Date == dataDo.Value.Date)
                        return sb.ToString();
                    sb.Append(" ");
                }
                // The prefix is inserted after the date and separator are appended, so it lands at
                // the very start.
                sb.Insert(0, "od ");
            }

            if (dataDo.HasValue)
                sb.AppendFormat("do {0}", dataDo.Value.ToString(FormatST.FORMAT_DATY));

            return sb.ToString();
        }

        public static int TryParseInt32(string str, int wartoscZwracanaJesliBlad)
        {
            int iwart;
            // Null, empty, non-numeric or out-of-range text returns the fallback value. Parsing
            // uses the current culture.
            return int.TryParse(str, out iwart) ? iwart : wartoscZwracanaJesliBlad;
        }
    }
}
