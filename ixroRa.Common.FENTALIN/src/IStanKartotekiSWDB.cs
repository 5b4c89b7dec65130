/*
 * Declares reading and deleting of state confirmations: the latest one, all of them, and the one
 * before a given confirmation id, which may be null.
 */
namespace ixroRa.Common.FENTALIN
{
    using ixroRa.Common.Framework;
    using ixroRa.Common.Utils;
    using System.Collections.Generic;

    public interface IStanKartotekiSWDB : ixroRa.Common.Framework.IServiceBazowy, ISupportAppParameters
    {
        PotwierdzenieStanuSW PoprzedniePotwierdzenieStanuSW(int? idPotwierdzeniaStanuSW);
        PotwierdzenieStanuSW WczytajOstatniePotwierdzenieStanuSW();
        List<PotwierdzenieStanuSW> WczytajPotwierdzeniaStanuSW();
        void Usun(PotwierdzenieStanuSW potwierdzenie);
    }
}
