/*
 * Declares loading of one commission by id, or of a set filtered by two optional flags.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IKomisjeDB : IServiceBazowy, ISupportAppParameters
    {
        Komisja WczytajKomisje(int idKomisji);
        Komisje WczytajKomisje(bool? spisowe, bool? likwidacyjne);
    }
}
