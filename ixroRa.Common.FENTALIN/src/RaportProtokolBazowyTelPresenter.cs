/*
 * Base for protocol report presenters that list a filtered subset of protocol items and label
 * locations with part of their organization code.
 */
using System;
using System.Collections.Generic;

using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    public abstract class RaportProtokolBazowyTelPresenter : RaportProtokolBazowyPresenter {
        [ServiceDependency]
        public IKontrahenciDB _KontrahenciDB { get; set; }
        [ServiceDependency]
        public IUzytkownicyStDB _UzytkownicyStDB { get; set; }
        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }
        [ServiceDependency]
        public IElementyProtokoluDB _ElementyProtokoluDB { get; set; }

        protected List<ElementProtokolu> ElementyProtokoluTel() {
            return _ElementyProtokoluDB.WczytajElementyProtokoluDlaGrupySrodka(_Protokol.IdProtokolu, "629", "TA");
        }

        protected String LokalizacjaTel(Guid idOrganizacjiLok, String nazwaLok) {
            Organizacja org = _OrganizacjeDB.WczytajOrganizacje(idOrganizacjiLok);

            // Only organizations flagged SalonikMarket with a 10-character code get the suffix,
            // which is taken from the fifth character on. For example, name "Loc" with code
            // "ABCD123456" gives "Loc (123456)".
            return org.SalonikMarket && org.Kod.Length == 10
                ? String.Format("{0} ({1})", nazwaLok, org.Kod.Substring(4))
                : nazwaLok;
        }

    }
}
