/*
 * DB service contract with one loader that takes a required Guid, an optional Guid, string and
 * bool filters, a code-loading flag and sort arguments, and returns ElementyNaStanieWM.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementyNaStanieWMDB : IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        ElementyNaStanieWM WczytajStanWirtualnegoMagazynu(Guid idWirtualnegoMagazynu, Guid? idOrganizacji, string numerProtokolu, bool tylkoElementyDoPrzekazania, bool wczytajKodyElemNaStanieWM, SortowanePoleEventArgs e);
    }
}
