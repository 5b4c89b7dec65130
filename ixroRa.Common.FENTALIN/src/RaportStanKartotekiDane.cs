using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// RaportStanKartotekiDane
    /// </summary>
    public class RaportStanKartotekiDane
    {
        /// <summary>
        ///lista wczytanych ST do wydrukowania
        /// </summary>
        public List<SrodekTrwalyIKPDoWydruku> SrodkiTrwaleLista
        {
            // Null until assigned. A report consumer has to set it or tolerate null.
            get;
            set;
        }

        /// <summary>
        ///lista wczytanych elementówm wyposażenia do wydrukowania
        /// </summary>
        public List<ElementWyposazeniaIKPDoWydruku> WyposazenieLista
        {
            // Kept separate from the asset list, so a report can print either one or both.
            get;
            set;
        }
    }
}
