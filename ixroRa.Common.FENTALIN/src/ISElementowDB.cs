/*
 * Contract for the element dictionary: paged filtered listing, an XML search, a photo and
 * description by id, and get-or-add of an element.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISElementowDB : IServiceBazowy
    {
        /// <summary>
        /// startRowIndex and maximumRows select one page of the result.
        /// </summary>
        SElementy WczytajSlownikElementow(SElementowFiltrEventArgs e, int startRowIndex, int maximumRows);
        string WczytajSlownikElementowXML(string symbol, string nazwa);
        byte[] WczytajZdjecie(Guid idSElementu);
        string WczytajOpis(Guid idSElementu);
        Guid OdczytajLubDodajElementDoSlownika(string symbolElementu, string nazwaElementu, string opisElementu, string numerGrupySrodkow, string symbolGrupy, string nazwaGrupy, string opisGrupy);
    }
}
