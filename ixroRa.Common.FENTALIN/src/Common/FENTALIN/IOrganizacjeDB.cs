using System;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using arr = ixroRa.Common.Models.ParametryArchiwumReader;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Organisation tree and warehouses. The XML methods take their data as an XML string; a null
    /// ancestor id presumably starts from the top.
    /// </summary>
    public interface IOrganizacjeDB : IServiceBazowy
    {
        /// <summary>
        /// Wczytanie Organizacji potomnych
        /// </summary>
        /// <param name="idOrganizacjiPrzodka">Identyfikator organizacji przodka</param>
        /// <returns>Organizacje potomne</returns>
        Organizacje WczytajOrganizacjePotomne(Guid? idOrganizacjiPrzodka, string nazwa, string psd, string idKontrahenta, string nazwaSkr, int? nrTrasy);

        /// <summary>
        /// Wczytanie organizacji potomnych.
        /// </summary>
        /// <param name="idOrganizacjiPrzodka">Identyfikator organizacji przodka.</param>
        /// <returns>Wczytane organizacje.</returns>
        Organizacje WczytajOrganizacjePotomne(Guid? idOrganizacjiPrzodka);

        /// <summary>
        /// With export set, the result type differs, so the return value is object.
        /// </summary>
        object RaportOrganizacje(bool export, Guid idOrganizacji, bool podrzedneLok, Guid? idDokumentuInwentRoot, Guid? idDokumentuInwent, int zakres, bool analizaKodowLok, bool? jednostkaZamknieta);

        /// <summary>
        /// Wczytanie magazynów
        /// </summary>
        /// <param name="idOrganizacjiOddzialu">Identyfikator organizacji oddziału</param>
        /// <returns>Lista magazynów</returns>
        Organizacje WczytajMagazyny(Guid? idOrganizacjiOddzialu, string kodMPZ);

        /// <summary>
        /// Magazyn dla PSD.
        /// </summary>
        /// <param name="idOrganizacjiPSD">Identyfikator organizacji PSD.</param>
        /// <returns>Organizacja stanowiąca magazyn dla PSD.</returns>
        Organizacja MagazynDlaPSD(Guid idOrganizacjiPSD);

        /// <summary>
        /// Reports an error through the out string. Null may be returned.
        /// </summary>
        int? IdFirmyFK(out string blad);

        /// <summary>
        /// Wczytuje lokalizację najniższego stopnia przypisaną
        /// do użytkownika ST.
        /// </summary>
        Organizacja LokalizacjaUzytkownikaST(Guid idUzytkownikaST);

        /// <summary>
        /// Wczytuje organizację.
        /// </summary>
        Organizacja WczytajOrganizacje(Guid? idOrganizacji, string kod, bool? zamknieta);

        /// <summary>
        /// Bulk updates take their input as serialized XML.
        /// </summary>
        void AktualizujOrganizacje(string daneXML);

        void AktualizujPunkty(string daneXML);

        void DodajPSD(string daneXML);

        void ZamknijPSD(string daneXML);

        void ZmienSynorixDlaPsd(string daneXML);
    }

}
