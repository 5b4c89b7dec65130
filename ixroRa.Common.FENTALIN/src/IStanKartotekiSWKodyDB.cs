/*
 * Data service contract for PotwierdzenieStanuSWKod: a filtered collection, a single lookup keyed
 * by four values, and DodajKodNadwyzki and UsunKodNadwyzki each taking one object.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSWKodyDB : IServiceBazowy
    {
        PotwierdzenieStanuSWKody WczytajKodyNadwyzek(StanKartotekiSalonikuFiltrEventArgs e);

        PotwierdzenieStanuSWKod WczytajKodNadwyzki(Guid idOrganizacji, int idPotwierdzeniaStanuSW, int lp, Guid idKodu);

        void DodajKodNadwyzki(PotwierdzenieStanuSWKod kod);

        void UsunKodNadwyzki(PotwierdzenieStanuSWKod kod);
    }
}
