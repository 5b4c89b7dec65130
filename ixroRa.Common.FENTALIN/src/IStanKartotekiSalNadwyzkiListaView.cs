/*
 * View contract raising one event for a nadwyzka and two for a kod; OnUsunNadwyzke has the same
 * signature as the presenter's, so a presenter can forward it unchanged.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalNadwyzkiListaView : IWidokBazowy
    {
        event Action<PotwierdzenieStanuSWNadwyzka> OnUsunNadwyzke;
        event Action<PotwierdzenieStanuSWKod> OnDodajKod;
        event Action<PotwierdzenieStanuSWKod> OnUsunKod;

        /// <summary>
        /// Exposes the shown rows as IEnumerable, while the presenter holds them as
        /// PotwierdzenieStanuSWNadwyzki.
        /// </summary>
        IEnumerable<PotwierdzenieStanuSWNadwyzka> Nadwyzki { get; }

        void WyswietlStanKartotekiSalNadwyzki(PotwierdzenieStanuSWNadwyzki nadwyzki, StanKartotekiSalonikuTrybPracy trybPracy, 
                                              bool stanDlaPartnera, bool stanDlaMR);

        void ProponujDodanieKoduDlaNadwyzki();
    }
}
