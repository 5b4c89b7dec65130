/*
 * Contract for reading stock items, filtered by organization, branch, MPZ code and XML symbols;
 * unlike its neighbours, it does not extend IServiceBazowy.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementyStNaStanieMagazynuDB
    {
        ElementyStNaStanieMagazynu WczytajElementyStNaStanieMagazynu(Guid? idOrganizacji, Guid? idOrganizacjiOddzialu, string kodMPZ, string symboleXML);
    }
}
