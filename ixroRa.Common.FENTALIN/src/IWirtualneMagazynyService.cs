/*
 * Service contract that returns one WirtualnyMagazyn for a string id and a
 * RodzajIdentyfikatoraUzytkownika.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWirtualneMagazynyService : IServiceBazowy
    {
        WirtualnyMagazyn WirtualnyMagazynUzytkownika(string id, RodzajIdentyfikatoraUzytkownika rodzajIdentyfikatoraUzytkownika);
    }
}
