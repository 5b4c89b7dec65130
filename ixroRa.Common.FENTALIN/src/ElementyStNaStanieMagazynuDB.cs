using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Klasa odpowiedzialna za dostęp do danych
    /// elementów magazynowych przypisanych do środków trwałych.
    /// </summary>
    public sealed class ElementyStNaStanieMagazynuDB : ObiektDB, IElementyStNaStanieMagazynuDB
    {
        /// <summary>
        /// Konstruktor przyjmujący jako parametr sesję bazową.
        /// </summary>
        public ElementyStNaStanieMagazynuDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        /// <summary>
        /// Wczytuje listę elementów magazynowych przypisanych do środków trwałych.
        /// </summary>
        /// <param name="idOrganizacji">Identyfikator bieżącego magazynu.</param>
        /// <param name="idOrganizacjiOddzialu">Identyfikator oddziału należącego do bieżącego magazynu.</param>
        /// <param name="kodMPZ">Kod magazynu, do którego środek trwały został sprowadzony.</param>
        /// <param name="symboleXML">Dokument XML zawierający listę symboli środków trwałych.</param>
        public ElementyStNaStanieMagazynu WczytajElementyStNaStanieMagazynu(
            Guid? idOrganizacji,
            Guid? idOrganizacjiOddzialu,
            string kodMPZ,
            string symboleXML)
        {
            // An empty XML string is sent as null, so the procedure receives no symbol list
            // instead of an empty document.
            return GetList<ElementStNaStanieMagazynu, ElementyStNaStanieMagazynu>(
                "dbo.www_ELEMENTY_ST_NA_STANIE_MAGAZYNU_LISTA",
                Parametr("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy()),
                Parametr("@P_ID_ORGANIZACJI", idOrganizacji),
                Parametr("@P_ID_ORGANIZACJI_ODDZIALU", idOrganizacjiOddzialu),
                Parametr("@P_KOD_MPZ", kodMPZ),
                Parametr("@P_SYMBOLE_XML", String.IsNullOrEmpty(symboleXML) ? null : symboleXML));
        }
    }
}
