/*
 * Data service contract for PotwierdzenieStanuSWNadwyzka: a filtered collection, DodajNadwyzke and
 * UsunNadwyzke for one item, and ZapiszNadwyzki for a whole collection with two bool flags.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSWNadwyzkiDB : IServiceBazowy
    {
        PotwierdzenieStanuSWNadwyzki WczytajNadwyzki(StanKartotekiSalonikuFiltrEventArgs e);

        void DodajNadwyzke(PotwierdzenieStanuSWNadwyzka nadwyzka);

        void UsunNadwyzke(PotwierdzenieStanuSWNadwyzka nadwyzka);
        
        void ZapiszNadwyzki(PotwierdzenieStanuSWNadwyzki nadwyzki,
                            bool stanDlaPartnera, bool stanDlaMR);
    }
}
