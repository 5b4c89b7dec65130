/*
 * DB service contract with two ElementyST loaders, one by filter arguments and one by an id set, a
 * single ElementSTExt loader by Guid, and an XML string export taking a Guid and a format.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementySTDB : IServiceBazowy, ISupportAppParameters
    {
        ElementyST WczytajListeElementowST(Guid? idSrodka, SrodkiTrwale srodkiTrwale, Guid? idOrganizacjiLok, Guid? idUzytkownikaST, FiltrPunktowZewnetrznych filtrPunktowZewnetrznych, bool tylkoElementyDoPrzekazania, bool wczytajKody);

        /// <summary>
        /// This overload takes the ids as one ITableValuedParameter instead of the filter arguments
        /// above.
        /// </summary>
        ElementyST WczytajListeElementowST(ITableValuedParameter identyfikatoryElementowST, bool wczytajKody);

        ElementSTExt WczytajElementST(Guid idZakupu);

        string ZwrocElementyStXML(Guid idKthAlt, string format);
    }
}
