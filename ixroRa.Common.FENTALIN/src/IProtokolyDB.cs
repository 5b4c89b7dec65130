/*
 * Data-access contract for protocols: reading one or a page of them, export, adding and editing,
 * status change, acceptance or rejection, deletion, print and scan flags, SYNORIX update, a report
 * and alerts.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyDB : IServiceBazowy, ISupportAppParameters
  {
    Protokol WczytajProtokol(Guid idProtokolu);
    /// <summary>
    /// Paged read: sortColumns orders the rows, startRowIndex and maximumRows pick the page, and
    /// iloscWszystkichProtokolow returns the total, so 45 rows at 20 per page give 3 pages.
    /// </summary>
    Protokoly WczytajListeProtokolow(ProtokolyFiltrEventArgs e,
                                     string sortColumns, int startRowIndex, int maximumRows, out int iloscWszystkichProtokolow);
    /// <summary>
    /// Builds the export string from a Protokoly list the caller has already loaded.
    /// </summary>
    string WczytajListeProtokolowXls(Protokoly protokoly);
    System.ComponentModel.IListSource WczytajListeProtokolowElementu(Guid idZakupu);
    /// <summary>
    /// Two ElementyProtokolu lists are passed, ordinary and ST items; dataProtokolu, idDostawy,
    /// idUzytkownika and idKthAltUzytkownika may be null.
    /// </summary>
    void DodajProtokol(Protokol protokol, Guid idKonfiguracjiProtokolu, DateTime? dataProtokolu,
      Guid? idDostawy, ElementyProtokolu elementyProtokolu, ElementyProtokolu elementyStProtokolu,
      bool zatwierdzProtokol, string opis, EnumSystemDravodor systemDravodor, Guid? idUzytkownika, Guid? idKthAltUzytkownika,
      bool autoAkceptacja);
    void EdytujProtokol(Protokol protokol, ElementyProtokolu elementyProtokolu, bool zatwierdzProtokol,
      bool autoAkceptacja);
    void UsunProtokol(Protokol protokol);
    void ZmienStatusProtokolu(Protokol protokol, string status, bool alert);
    /// <summary>
    /// Nullable, matching IProtokolyPrzegladPresenter.IdOrganizacjiAkceptacji.
    /// </summary>
    void AkceptujProtokol(Protokol protokol, Guid? idOrganizacjiAkceptacji, EnumSystemDravodor akceptujeSystem);
    void OdrzucProtokol(Protokol protokol, string uwagi);
    string ZalacznikiDoProtokolu(Guid idProtokolu);
    /// <summary>
    /// Paired with OznaczJakoNiewydrukowany, so the print flag can be set either way.
    /// </summary>
    void OznaczJakoWydrukowany(Guid idProtokolu);
    void OznaczJakoNiewydrukowany(Guid idProtokolu);
    void ZapiszStatusSkanu(Guid idProtokolu, bool statusSkanu);
    void AktualizujSYNORIX(Protokol protokol);
    System.ComponentModel.IListSource RaportProtokolyRozliczenie(bool elementy, DateTime dataProtokoluOd, DateTime dataProtokoluDo);
    /// <summary>
    /// Returns object, so callers cast according to the export flag they passed.
    /// </summary>
    object AlertyProtokolyDoAkceptacji(bool export);
  }
}
