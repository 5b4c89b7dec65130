/*
 * Carries the result of the filter command: the latest SW confirmation, the location's row for it,
 * the organisation and the partner's IdKthAlt. It also derives the working mode from the two
 * active flags. StanKartotekiSalonikuPresenter keeps an instance in the view state.
 */
using ixroRa.Common.Models;
using System;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class StanKartotekiSalonikuFiltrEventArgs : EventArgs
    {
        public PotwierdzenieStanuSW PotwierdzenieStanuSW { get; set; }
        public PotwierdzenieStanuSWLokalizacja PotwierdzenieStanuSWLokalizacja { get; set; }
        public Guid IdOrganizacji { get; set; }
        public Guid IdKthAltPartnera { get; set; }

        public StanKartotekiSalonikuFiltrEventArgs() { }

        /// <summary>
        /// An inactive confirmation gives WeryfikacjaZakonczona without reading the location row.
        /// An active confirmation gives PotwierdzanieEdycja with an active row and
        /// PotwierdzaniePrzeglad with an inactive one. So the location row must be set whenever the
        /// confirmation is active.
        /// </summary>
        public StanKartotekiSalonikuTrybPracy TrybPracy()
        {
            if (PotwierdzenieStanuSW.Aktywne)
            {
                if (PotwierdzenieStanuSWLokalizacja.Aktywne)
                    return StanKartotekiSalonikuTrybPracy.PotwierdzanieEdycja;
                else
                    return StanKartotekiSalonikuTrybPracy.PotwierdzaniePrzeglad;
            }
            else
                return StanKartotekiSalonikuTrybPracy.WeryfikacjaZakonczona;
        }
    }
}
