/*
 * Filter consumed by ElementyWyposazeniaDB. The name and both flags are fixed by the constructor;
 * the code, user and location fields are set afterwards, and any left unset stay null.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Filter for the equipment list.
    /// </summary>
    [Serializable]
    public class WyposazenieFiltrEventArgs : EventArgs
    {
        public WyposazenieFiltrEventArgs(string nazwaWyposazenia, bool pokazZlikwidowane, bool uwzgledniajPodrzedneLok)
        {
            NazwaWyposazenia = nazwaWyposazenia;
            PokazZlikwidowane = pokazZlikwidowane;
            UwzgledniajPodrzedneLok = uwzgledniajPodrzedneLok;
        }

        public string NazwaWyposazenia { get; }

        /// <summary>
        /// When this is null, the loader sends ID_BRAK_LOOKUP instead of IdKodu.
        /// </summary>
        public SKod Kod { get; set; }

        public string NumerKodu { get; set; }

        /// <summary>
        /// Together with NumerKodu, this decides whether code filtering is on. A null or empty
        /// array together with an empty NumerKodu turns it off.
        /// </summary>
        public string[] NumeryKodow { get; set; }

        public bool PokazZlikwidowane { get; }

        public bool UwzgledniajPodrzedneLok { get; }

        public Guid? IdUzytkownikaST { get; set; }

        public Guid? IdOrganizacjiLok { get; set; }
    }
}
