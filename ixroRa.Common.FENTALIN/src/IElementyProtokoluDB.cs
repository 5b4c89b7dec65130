/*
 * DB service contract for protocol elements: add, add-ST and edit each come as a pair, one
 * overload with a SqlTransaction (adds also take two optional ids) and one without; a remove and
 * four loaders keyed by protocol Guid complete it.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementyProtokoluDB : IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Taking a SqlTransaction lets a caller group this insert with other commands on the same
        /// connection in one transaction.
        /// </summary>
        void DodajElementy(ElementyProtokolu elementyProtokolu, Guid? idUzytkownika, Guid? idKthAltUzytkownika, SqlTransaction transakcja);

        void DodajElementy(ElementyProtokolu elementyProtokolu);

        void DodajElementyST(ElementyProtokolu elementyProtokolu, Guid? idUzytkownika, Guid? idKthAltUzytkownika, SqlTransaction transakcja);

        void DodajElementyST(ElementyProtokolu elementyProtokolu);

        void EdytujElement(ElementProtokolu elementProtokolu, SqlTransaction transakcja);

        void EdytujElement(ElementProtokolu elementProtokolu);

        void UsunElement(ElementProtokolu elementProtokolu);

        ElementProtokolu WczytajElementProtokolu(Guid idProtokolu, Guid idZakupu, bool wczytajKodyElementowProtokolu);

        /// <summary>
        /// Two independent flags choose whether element codes and ST codes come back with the
        /// elements.
        /// </summary>
        ElementyProtokolu WczytajElementyProtokolu(Guid idProtokolu, bool wczytajKodyElementowProtokolu, bool wczytajKodyST);

        /// <summary>
        /// Returns a plain List of print rows instead of the ElementyProtokolu collection the
        /// loaders above use.
        /// </summary>
        List<ElementProtokoluDoWydruku> WczytajElementyProtokoluDoWydruku(Guid idProtokolu, int? lpOdblokowania, string symbol);

        /// <summary>
        /// Filters by group-number and symbol strings and also returns a plain List.
        /// </summary>
        List<ElementProtokolu> WczytajElementyProtokoluDlaGrupySrodka(Guid idProtokolu, string numerGS, string symbol);
    }
}
