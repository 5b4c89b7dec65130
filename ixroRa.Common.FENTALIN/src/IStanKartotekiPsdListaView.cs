/*
 * List view contract that exposes sorting support and holds its selection as
 * IEnumerable<Organizacja>, where the presenter uses Organizacje.
 */
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPsdListaView : IWidokBazowy
    {
        IObslugaSortowania ObslugaSortowania { get; }

        IEnumerable<Organizacja> WybranePSD { get; set; }

        void WyswietlPotwierdzeniaStanowPSD(PotwierdzenieStanuPsdLista potwierdzenieStanuPsdLista);
    }
}
