using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
  /// <summary>
  /// Creates the protocol types named by the method suffixes. The P and W variants take a virtual
  /// warehouse and name the other person by surname, first name and SYNORIX, not by user id.
  /// </summary>
  public interface IProtokolyService : IServiceBazowy, ISupportAppParameters
  {
    /// <summary>
    /// dataProtokolu is nullable, so the date may be left unset.
    /// </summary>
    void DodajProtokolPpBzu(Guid idProtokolu, DateTime? dataProtokolu,
      Guid idUzytkownikaStPrzyjmujacy, Guid idOrganizacjiLokPrzyjmujacy,
      ElementyProtokolu elementyStProtokolu, string opis, EnumSystemDravodor systemDravodor);
    void DodajProtokolPzoZul(Guid idProtokolu, DateTime? dataProtokolu,
      Guid idUzytkownikaStPrzyjmujacy, Guid idOrganizacjiLokPrzyjmujacy,
      ElementyProtokolu elementyStProtokolu, string opis, EnumSystemDravodor systemDravodor);
    void DodajProtokolPzoP(Guid idProtokolu, DateTime? dataProtokolu,
      Guid idWirtualnegoMagazynuPrzyjmujacy, Guid idOrganizacjiLokPrzekazujacy,
      string przekazujacyNazwisko, string przekazujacyImie, string przekazujacySYNORIX,
      ElementyProtokolu elementyStProtokolu, string opis, EnumSystemDravodor systemDravodor);
    void DodajProtokolPzoW(Guid idProtokolu, DateTime? dataProtokolu,
      Guid idWirtualnegoMagazynuPrzekazujacy, Guid idOrganizacjiLokPrzyjmujacy,
      string przyjmujacyNazwisko, string przyjmujacyImie, string przyjmujacySYNORIX,
      ElementyProtokolu elementyStProtokolu, string opis, EnumSystemDravodor systemDravodor);
  }
}
