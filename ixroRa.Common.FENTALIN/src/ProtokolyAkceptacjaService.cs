/*
 * Decides whether a protocol is accepted automatically once it is approved, based on who receives
 * it and what kind of location receives it.
 */
using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    #region ProtokolyAkceptacjaService

    public sealed class ProtokolyAkceptacjaService : ServiceBazowy, IProtokolyAkceptacjaService {
        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }
        [ServiceDependency]
        public IUzytkownicyStDB _UzytkownicyStDB { get; set; }


        public ProtokolyAkceptacjaService(ISesjaBazowa sesja) : base(sesja) { }

        /// <summary>
        /// True only when the given ST user is the protocol's receiving user and the receiving
        /// location organization is not marked ZawieraPSD. The organization is loaded only after
        /// the cheaper checks pass.
        /// </summary>
        public Boolean AutoAkceptacjaPoZatwierdzeniu(Protokol protokol, Guid? idUzytkownikaST) {
            return idUzytkownikaST.HasValue
                    && (protokol.IdUzytkownikaStPrzyj != null
                        && protokol.IdOrganizacjiLokPrzyj != null
                        && protokol.IdUzytkownikaStPrzyj == idUzytkownikaST.Value
                        && _OrganizacjeDB.WczytajOrganizacje(protokol.IdOrganizacjiLokPrzyj).ZewnetrznyPSD != EnumPSD.ZawieraPSD);
        }

        public Boolean AutoAkceptacjaPoZatwierdzeniu(Protokol protokol) {
            // Uses the protocol's creator as the ST user. If no ST user is found, the answer is
            // false.
            UzytkownikST uzytkownikST = _UzytkownicyStDB.WczytajUzytkownikaStKth(protokol.IdUtworzyl);
            return uzytkownikST != null ? AutoAkceptacjaPoZatwierdzeniu(protokol, uzytkownikST.IdUzytkownikaST) : false;
        }
    }

    #endregion ProtokolyAkceptacjaService
}
