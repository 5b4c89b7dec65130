/*
 * Contract for the organization tree: loading descendants, warehouses and single units, producing
 * reports, and applying updates. Every update method takes its data as a single XML string.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IOrganizacjeDB : IServiceBazowy
    {
        Organizacje WczytajOrganizacjePotomne(Guid? idOrganizacjiPrzodka, string nazwa, string psd, string idKontrahenta, string nazwaSkr, int? nrTrasy);
        Organizacje WczytajOrganizacjePotomne(Guid? idOrganizacjiPrzodka);
        /// <summary>
        /// Returns object, so callers have to cast the result to whatever the export flag produces.
        /// </summary>
        object RaportOrganizacje(bool export, Guid idOrganizacji, bool podrzedneLok, Guid? idDokumentuInwentRoot, Guid? idDokumentuInwent, int zakres, bool analizaKodowLok, bool? jednostkaZamknieta);
        Organizacje WczytajMagazyny(Guid? idOrganizacjiOddzialu, string kodMPZ);
        Organizacja MagazynDlaPSD(Guid idOrganizacjiPSD);
        /// <summary>
        /// Returns a nullable id and passes any error message back through the out parameter.
        /// </summary>
        int? IdFirmyFK(out string blad);
        Organizacja LokalizacjaUzytkownikaST(Guid idUzytkownikaST);
        /// <summary>
        /// kod and zamknieta are optional and default to null.
        /// </summary>
        Organizacja WczytajOrganizacje(Guid? idOrganizacji, string kod = null, bool? zamknieta = null);
        void AktualizujOrganizacje(string daneXML);
        void AktualizujPunkty(string daneXML);
        void DodajPSD(string daneXML);
        void ZamknijPSD(string daneXML);
        void ZmienSynorixDlaPsd(string daneXML);
    }
}
