/*
 * Declares loading of virtual warehouses: a filtered list, one warehouse by id, and the warehouse
 * of a given user or of the current session's user.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IWirtualnyMagazynDB : IServiceBazowy, ISupportAppParameters
    {
        WirtualneMagazyny WczytajListeWirtualnychMagazynow(bool sprawdzPrawaDostepu, bool uwzglednijWMUzytkownika, bool nieWybrano, bool wszyskie);

        WirtualnyMagazyn WczytajWirtualnyMagazyn(Guid idWirtualnegoMagazynu);

        WirtualnyMagazyn WczytajWirtualnyMagazynUzytkownika(Guid idUzytkownika);
        WirtualnyMagazyn WczytajWirtualnyMagazynUzytkownika();

    }
}
