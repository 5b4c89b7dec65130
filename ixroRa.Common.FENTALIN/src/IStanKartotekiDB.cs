/*
 * Service contract that returns PotwierdzenieStanuKartotekiUzytkownika through two
 * PotwierdzStanKartoteki overloads or a long id, lists PotwierdzenieStanuKartoteki by Guid, and
 * answers a Boolean query.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiDB : IServiceBazowy
    {
        /// <summary>
        /// Reports error text through the out parameter blad; idUzytkownika may be null,
        /// idUzytkownikaST may not.
        /// </summary>
        PotwierdzenieStanuKartotekiUzytkownika PotwierdzStanKartoteki(Guid idUzytkownikaST, Guid? idUzytkownika, out string blad);
        PotwierdzenieStanuKartotekiUzytkownika PotwierdzStanKartoteki(out string blad);
        PotwierdzenieStanuKartotekiUzytkownika WczytajPotwierdzenieStanuKartoteki(long idPotwierdzeniaStanu);
        List<PotwierdzenieStanuKartoteki> PotwierdzeniaStanuKartoteki(Guid idUzytkownikaST);
        List<PotwierdzenieStanuKartoteki> PotwierdzeniaStanuKartotekiPSD(Guid idOrganizacji);
        Boolean IstniejeGrupaSrodkowNaStanie(Guid idUzytkownikaST, string numerGS);
    }
}
