/*
 * Declares loading of subordinate users for a given database and company, with extra input passed
 * as an XML string.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IPodwladniDB : IServiceBazowy, ISupportAppParameters
    {
        Uzytkownicy WczytajPodwladnych(BazaDanych bazaDanych, Guid idFirmy, String daneXML);
    }
}
