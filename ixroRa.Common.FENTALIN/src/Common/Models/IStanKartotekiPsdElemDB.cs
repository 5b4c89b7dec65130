/*
 * Declares a single call that takes a PotwierdzenieStanuPsdLista selection and returns a
 * PotwierdzenieStanuPsdElemLista for it.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface IStanKartotekiPsdElemDB : IServiceBazowy, ISupportAppParameters
    {
        PotwierdzenieStanuPsdElemLista WczytajElementyPotwierdzenStanowPSD(PotwierdzenieStanuPsdLista wybranePotwierdzenia);
    }
}
