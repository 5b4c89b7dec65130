/*
 * Data access contract for the transport module. It offers entity lists for one SrodekTransportu
 * id, report rows for date ranges, existence checks per id and generic add, edit and delete
 * methods that return a bool.
 */
using System;
using ixroRa.WinApplication.Models;
using System.Collections.Generic;

namespace ixroRa.WinApplication.DAL
{
  public interface IGospodarkaTransportowaDB
  {
    /// <summary>
    /// The id is optional and defaults to null, so callers may omit it.
    /// </summary>
    List<SrodekTransportu> WczytajSrodkiTransportu(Guid? idSrodkaTransportu = null);
    List<PrzydzialKierowcy> WczytajPrzydzialyKierowcy(Guid idSrodkaTransportu);
    List<TowarzystwoUbezpieczeniowe> WczytajTowarzystwaUbezpieczeniowe();
    List<RodzajPolisy> WczytajRodzajePolis();
    List<Polisa> WczytajPolisy();
    List<ElementPolisy> WczytajElementyPolis(Guid idSrodkaTransportu);
    List<ElementPolisyDaneRaportu> WczytajElementyPolis(DateTime? wygasaOd, DateTime? wygasaDo);
    List<RodzajBadania> WczytajRodzajeBadan();
    List<BadanieTechniczne> WczytajBadaniaTechniczne(Guid idSrodkaTransportu);
    List<BadanieTechniczneDaneRaportu> WczytajBadaniaTechniczne(DateTime? dataWaznosciOd, DateTime? dataWaznosciDo);
    List<CelPrzejazdu> WczytajCelePrzejazdow();
    List<KartaDrogowa> WczytajKartyDrogowe(Guid idSrodkaTransportu);
    /// <summary>
    /// Unlike the other report overloads, both date bounds here are required rather than nullable,
    /// and two flags shape the result.
    /// </summary>
    List<KartaDrogowaDaneRaportu> WczytajKartyDrogowe(DateTime dataPrzejazduOd, DateTime dataPrzejazduDo, bool uwzgledniajCele, bool grupujCele);
    /// <summary>
    /// Returns void, so any loaded details can reach the caller only through the KartaDrogowa
    /// passed in.
    /// </summary>
    void WczytajSzczegolyKartyDrogowej(KartaDrogowa kartaDrogowa);
    List<RejestrSzkod> WczytajRejestrSzkod(Guid idSrodkaTransportu);
    List<KilometryDlaDzialu> KilometryDlaDzialow(int rok, int miesiac);
    RozliczenieKosztowDok WczytajRozliczenieKosztowDok(int rok, int miesiac);
    bool IstniejeSrodekTransportu(Guid idSrodkaTransportu);
    bool IstniejePrzydzialKierowcy(Guid idSrodkaTransportu);
    bool IstniejeElementPolisy(Guid idSrodkaTransportu);
    bool IstniejeBadanieTechniczne(Guid idSrodkaTransportu);
    bool IstniejeKartaDrogowa(Guid idSrodkaTransportu);
    bool IstniejeRejestrSzkod(Guid idSrodkaTransportu);
    /// <summary>
    /// Accepts any entity typed as object. The optional callback defaults to null, and the outcome
    /// is reported as a bool.
    /// </summary>
    bool Dodaj(object entity, Func<bool> beforeZapis = null);
    bool Edytuj(object entity, Func<bool> beforeZapis = null);
    bool Usun(object entity);
  }
}
