/*
 * Creates protocols of four kinds. Each public method fixes the kind id from ProtokolyStale and
 * fills only the party fields that kind uses, passing nulls for the rest to the shared private
 * DodajProtokol. That method reads the configuration for the kind and builds a Protokol from the
 * party ids and name fields. It then stores it through IProtokolyDB with the given elements, date,
 * description and system. Callers supply the new protocol's id.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{

    public sealed class ProtokolyService : ServiceBazowy, IProtokolyService
    {
        [ServiceDependency] public IProtokolyDB _ProtokolyDB { get; set; }
        [ServiceDependency] public IKonfiguracjaProtokoluDB _KonfiguracjaProtokoluDB { get; set; }

        public ProtokolyService(ISesjaBazowa sesja)
            : base(sesja) { }

        /// <summary>
        /// Kind PP BZU: a user receives at a receiving location; all handing-over fields and both
        /// virtual warehouses stay null.
        /// </summary>
        void IProtokolyService.DodajProtokolPpBzu(Guid idProtokolu, DateTime? dataProtokolu, Guid idUzytkownikaStPrzyjmujacy, Guid idOrganizacjiLokPrzyjmujacy, ElementyProtokolu elementyStProtokolu,
                                    string opis, EnumSystemDravodor systemDravodor)
        {
            DodajProtokol(idProtokolu, ProtokolyStale.ID_RODZAJU_PP_BZU, dataProtokolu, idUzytkownikaStPrzyjmujacy, null, 
                null, null, idOrganizacjiLokPrzyjmujacy, null, 
                null, null, null, null, 
                null, elementyStProtokolu, 
                opis, systemDravodor);

        }

        /// <summary>
        /// Same party layout as DodajProtokolPpBzu, a receiving user and a receiving location,
        /// differing only in the kind id ID_RODZAJU_PZO_ZUL.
        /// </summary>
        void IProtokolyService.DodajProtokolPzoZul(Guid idProtokolu, DateTime? dataProtokolu, Guid idUzytkownikaStPrzyjmujacy, Guid idOrganizacjiLokPrzyjmujacy, ElementyProtokolu elementyStProtokolu,
                                    string opis, EnumSystemDravodor systemDravodor)
        {
            DodajProtokol(idProtokolu, ProtokolyStale.ID_RODZAJU_PZO_ZUL, dataProtokolu, idUzytkownikaStPrzyjmujacy, null, 
                null, null, idOrganizacjiLokPrzyjmujacy, null, 
                null, null, null, null, 
                null, elementyStProtokolu, 
                opis, systemDravodor);
        }

        void IProtokolyService.DodajProtokolPzoP(Guid idProtokolu, DateTime? dataProtokolu, Guid idWirtualnegoMagazynuPrzyjmujacy, Guid idOrganizacjiLokPrzekazujacy, string przekazujacyNazwisko, string przekazujacyImie, string przekazujacySYNORIX, ElementyProtokolu elementyStProtokolu,
                                    string opis, EnumSystemDravodor systemDravodor)
        {
            // A virtual warehouse receives from a location. The handing-over person is stored as
            // name, first name and SYNORIX text instead of an id.
            DodajProtokol(idProtokolu, ProtokolyStale.ID_RODZAJU_PZO_P, dataProtokolu, null, null,
                idWirtualnegoMagazynuPrzyjmujacy, idOrganizacjiLokPrzekazujacy, null, przekazujacyNazwisko,
                przekazujacyImie, przekazujacySYNORIX, null, null,
                null, elementyStProtokolu,
                opis, systemDravodor);
        }

        /// <summary>
        /// Mirror of DodajProtokolPzoP: a virtual warehouse hands over to a location, and the
        /// receiving person is stored as name, first name and SYNORIX text.
        /// </summary>
        void IProtokolyService.DodajProtokolPzoW(Guid idProtokolu, DateTime? dataProtokolu, Guid idWirtualnegoMagazynuPrzekazujacy, Guid idOrganizacjiLokPrzyjmujacy, string przyjmujacyNazwisko, string przyjmujacyImie, string przyjmujacySYNORIX, ElementyProtokolu elementyStProtokolu,
                                    string opis, EnumSystemDravodor systemDravodor)
        {
            // By position, idWirtualnegoMagazynuPrzekazujacy fills the fifth parameter and the
            // three receiving-person strings fill the twelfth to fourteenth. Neighbouring
            // parameters share types, so a shifted argument would still compile but land in the
            // wrong field.
            DodajProtokol(idProtokolu, ProtokolyStale.ID_RODZAJU_PZO_W, dataProtokolu, null, idWirtualnegoMagazynuPrzekazujacy,
                null, null, idOrganizacjiLokPrzyjmujacy, null,
                null, null, przyjmujacyNazwisko, przyjmujacyImie, przyjmujacySYNORIX, 
                elementyStProtokolu,
                opis, systemDravodor);
        }

        /// <summary>
        /// Takes one argument per party field, so every public variant goes through the same
        /// build-and-store path; a value passed as null here ends up null on the stored Protokol.
        /// </summary>
        private void DodajProtokol(Guid idProtokolu, Guid idRodzaju, DateTime? dataProtokolu, Guid? idUzytkownikaStPrzyjmujacy, Guid? idWirtualnegoMagazynuPrzekazujacy, Guid? idWirtualnegoMagazynuPrzyjmujacy,
                                    Guid? idOrganizacjiLokPrzekazujacy, Guid? idOrganizacjiLokPrzyjmujacy, string przekazujacyNazwisko, string przekazujacyImie, string przekazujacySYNORIX, 
                                    string przyjmujacyNazwisko, string przyjmujacyImie, string przyjmujacySYNORIX, ElementyProtokolu elementyStProtokolu,
                                    string opis, EnumSystemDravodor systemDravodor)
        {
            // The configuration is looked up by kind id and its IdKonfiguracjiProtokolu is stored
            // with the protocol; the code expects a configuration to exist for every kind it is
            // called with.
            KonfiguracjaProtokolu konfiguracjaProtokolu = _KonfiguracjaProtokoluDB.OdczytajKonfiguracjeProtokolu(idRodzaju);

            // IdUzytkownikaStPrzek is null for every kind, since no parameter carries a
            // handing-over user id; the positional literals after the date are the same for all
            // four kinds.
            _ProtokolyDB.DodajProtokol(
                new Protokol
                {
                    IdProtokolu = idProtokolu,
                    IdUzytkownikaStPrzek = null,
                    IdUzytkownikaStPrzyj = idUzytkownikaStPrzyjmujacy,
                    IdWirtualnegoMagazynuPrzek = idWirtualnegoMagazynuPrzekazujacy,
                    IdWirtualnegoMagazynuPrzyj = idWirtualnegoMagazynuPrzyjmujacy,
                    IdOrganizacjiLokPrzek = idOrganizacjiLokPrzekazujacy,
                    IdOrganizacjiLokPrzyj = idOrganizacjiLokPrzyjmujacy,
                    NazwiskoUzytkownikaPrzek = przekazujacyNazwisko,
                    ImieUzytkownikaPrzek = przekazujacyImie,
                    SYNORIXUzytkownikaPrzek = przekazujacySYNORIX,
                    NazwiskoUzytkownikaPrzyj = przyjmujacyNazwisko,
                    ImieUzytkownikaPrzyj = przyjmujacyImie,
                    SYNORIXUzytkownikaPrzyj = przyjmujacySYNORIX
                },
                konfiguracjaProtokolu.IdKonfiguracjiProtokolu,
                dataProtokolu,
                null,
                null,
                elementyStProtokolu,
                true,
                opis,
                systemDravodor,
                null,
                null,
                false
            );
        }
    }
}
