/*
 * Declares access to SElementy entries: a paged filtered load, a string search returning XML,
 * per-Guid byte array and string fetches, and a call returning a Guid.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface ISElementowDB : IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// startRowIndex and maximumRows are the paging pair that callers pass along with the
        /// filter in e.
        /// </summary>
        SElementy WczytajSlownikElementow(SElementowFiltrEventArgs e, int startRowIndex, int maximumRows);

        string WczytajSlownikElementowXML(string symbol, string nazwa);

        byte[] WczytajZdjecie(Guid idSElementu);

        string WczytajOpis(Guid idSElementu);

        /// <summary>
        /// All seven arguments are positional strings, so callers must keep their order exactly,
        /// because swapped values still compile.
        /// </summary>
        Guid OdczytajLubDodajElementDoSlownika(string symbolElementu, string nazwaElementu, string opisElementu, string numerGrupySrodkow, string symbolGrupy, string nazwaGrupy, string opisGrupy);
    }
}
