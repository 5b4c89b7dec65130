using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System.Data.SqlClient;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Asset elements held in stock by an organisation, filtered by XML symbols.
    /// </summary>
    public interface IElementyStNaStanieMagazynuDB : IServiceBazowy
    {
        /// <summary>
        /// Wczytuje elementy ST na stanie magazynu wybranej organizacji.
        /// </summary>
        /// <param name="idOrganizacji">Identyfikator organizacji.</param>
        /// <param name="idOrganizacjiOddzialu">Identyfikator organizacji oddziału.</param>
        /// <param name="kodMPZ">Kod MPZ lokalizacji.</param>
        /// <param name="symboleXML">Filtr z symbolami.</param>
        ElementyStNaStanieMagazynu WczytajElementyStNaStanieMagazynu(Guid? idOrganizacji, Guid? idOrganizacjiOddzialu, string kodMPZ, string symboleXML);
        
    }
    
}
